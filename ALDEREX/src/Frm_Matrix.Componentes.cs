/*
 * Builds the matrix editor window: toolbar, status strip, the 800x600 black drawing area, and the
 * edit, library, test and grid panels, with each control's events hooked to its handler.
 */
namespace ALDEREX
{
    partial class Frm_Matrix
    {
        private System.Windows.Forms.ToolStripButton toolPegar;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ToolHerramientas = new System.Windows.Forms.ToolStrip();
            this.toolNuevo = new System.Windows.Forms.ToolStripButton();
            this.toolSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolAbrir = new System.Windows.Forms.ToolStripButton();
            this.toolSep2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolGuardar = new System.Windows.Forms.ToolStripButton();
            this.toolSep3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolCopiar = new System.Windows.Forms.ToolStripButton();
            this.toolPegar = new System.Windows.Forms.ToolStripButton();
            this.toolSep4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolArrastrar = new System.Windows.Forms.ToolStripButton();
            this.toolVerTodo = new System.Windows.Forms.ToolStripButton();
            this.tool100 = new System.Windows.Forms.ToolStripButton();
            this.toolSep5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolDeshacer = new System.Windows.Forms.ToolStripButton();
            this.toolRehacer = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolMultiplica = new System.Windows.Forms.ToolStripButton();
            this.toolBorrar = new System.Windows.Forms.ToolStripButton();
            this.toolRejilla = new System.Windows.Forms.ToolStripButton();
            this.toolUnion = new System.Windows.Forms.ToolStripButton();
            this.toolConexion = new System.Windows.Forms.ToolStripButton();
            this.toolMoverPixel = new System.Windows.Forms.ToolStripButton();
            this.toolEdit = new System.Windows.Forms.ToolStripButton();
            this.tool_InitPixel = new System.Windows.Forms.ToolStripButton();
            this.toolRobotica = new System.Windows.Forms.ToolStripButton();
            this.StatusDown = new System.Windows.Forms.StatusStrip();
            this.lbLocationMouse = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblSizeMatriz = new System.Windows.Forms.ToolStripStatusLabel();
            this.lbl_total = new System.Windows.Forms.ToolStripStatusLabel();
            this.Lbl_PixelesTotal = new System.Windows.Forms.ToolStripStatusLabel();
            this.Lbl_Inte = new System.Windows.Forms.ToolStripStatusLabel();
            this.Lbl_Pixel = new System.Windows.Forms.ToolStripStatusLabel();
            this.Lbl_SalidaShow = new System.Windows.Forms.ToolStripStatusLabel();
            this.Lbl_TipoChipShow = new System.Windows.Forms.ToolStripStatusLabel();
            this.Lbl_CombinacionShow = new System.Windows.Forms.ToolStripStatusLabel();
            this.Lbl_PixOUT1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.Lbl_PixOUT2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.Lbl_PixOUT3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.Lbl_PixOUT4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.LblPosX = new System.Windows.Forms.Label();
            this.Sel_PosX = new System.Windows.Forms.NumericUpDown();
            this.LblPosY = new System.Windows.Forms.Label();
            this.Sel_PosY = new System.Windows.Forms.NumericUpDown();
            this.Btn_Zoom = new System.Windows.Forms.Button();
            this.lbl_LocMouseX = new System.Windows.Forms.Label();
            this.lbl_LocMouseY = new System.Windows.Forms.Label();
            this.Lbl_PosicionPixel = new System.Windows.Forms.Label();
            this.DrawMasterBack = new System.Windows.Forms.PictureBox();
            this.GrupEditarMatriz = new System.Windows.Forms.GroupBox();
            this.btnPixel = new System.Windows.Forms.Button();
            this.btnRobotic = new System.Windows.Forms.Button();
            this.Btn_PixelRobot = new System.Windows.Forms.Button();
            this.Grupopixtotal = new System.Windows.Forms.GroupBox();
            this.Lbl_X = new System.Windows.Forms.Label();
            this.ColumX = new System.Windows.Forms.NumericUpDown();
            this.Lbl_Y = new System.Windows.Forms.Label();
            this.FilaY = new System.Windows.Forms.NumericUpDown();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.Lbl_Interfase = new System.Windows.Forms.Label();
            this.No_Universe = new System.Windows.Forms.NumericUpDown();
            this.Color_Inter = new System.Windows.Forms.Label();
            this.Lbl_No_Pixeles = new System.Windows.Forms.Label();
            this.Lbl_Chip = new System.Windows.Forms.Label();
            this.Cb_TipoChip = new System.Windows.Forms.ComboBox();
            this.Lbl_Combi = new System.Windows.Forms.Label();
            this.Cb_CombinacionRgb = new System.Windows.Forms.ComboBox();
            this.Lbl_Modo = new System.Windows.Forms.Label();
            this.Cb_Modo_Conexion = new System.Windows.Forms.ComboBox();
            this.grupoBox3 = new System.Windows.Forms.GroupBox();
            this.RdioBtnGrupo1 = new System.Windows.Forms.RadioButton();
            this.Lbl_SizeG1 = new System.Windows.Forms.Label();
            this.RdioBtnGrupo2 = new System.Windows.Forms.RadioButton();
            this.Lbl_SizeG2 = new System.Windows.Forms.Label();
            this.RdioBtnGrupo3 = new System.Windows.Forms.RadioButton();
            this.Lbl_SizeG3 = new System.Windows.Forms.Label();
            this.RdioBtnGrupo4 = new System.Windows.Forms.RadioButton();
            this.Lbl_SizeG4 = new System.Windows.Forms.Label();
            this.RdioBtnGrupo5 = new System.Windows.Forms.RadioButton();
            this.Lbl_SizeG5 = new System.Windows.Forms.Label();
            this.RdioBtnGrupo6 = new System.Windows.Forms.RadioButton();
            this.Lbl_SizeG6 = new System.Windows.Forms.Label();
            this.RdioBtnGrupo7 = new System.Windows.Forms.RadioButton();
            this.Lbl_SizeG7 = new System.Windows.Forms.Label();
            this.RdioBtnGrupo8 = new System.Windows.Forms.RadioButton();
            this.Lbl_SizeG8 = new System.Windows.Forms.Label();
            this.RdioBtnGrupo9 = new System.Windows.Forms.RadioButton();
            this.Lbl_SizeG9 = new System.Windows.Forms.Label();
            this.RdioBtnGrupo10 = new System.Windows.Forms.RadioButton();
            this.Lbl_SizeG10 = new System.Windows.Forms.Label();
            this.RdioBtnGrupo11 = new System.Windows.Forms.RadioButton();
            this.Lbl_SizeG11 = new System.Windows.Forms.Label();
            this.RdioBtnGrupo12 = new System.Windows.Forms.RadioButton();
            this.Lbl_SizeG12 = new System.Windows.Forms.Label();
            this.RdioBtnGrupo13 = new System.Windows.Forms.RadioButton();
            this.Lbl_SizeG13 = new System.Windows.Forms.Label();
            this.RdioBtnGrupo14 = new System.Windows.Forms.RadioButton();
            this.Lbl_SizeG14 = new System.Windows.Forms.Label();
            this.RdioBtnGrupo15 = new System.Windows.Forms.RadioButton();
            this.Lbl_SizeG15 = new System.Windows.Forms.Label();
            this.RdioBtnGrupo16 = new System.Windows.Forms.RadioButton();
            this.Lbl_SizeG16 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.Rdo400khz = new System.Windows.Forms.RadioButton();
            this.Rdo800khz = new System.Windows.Forms.RadioButton();
            this.btnEncimarPixel = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Lbl_FactoryLibrary = new System.Windows.Forms.Label();
            this.Sel_LibraryFact = new System.Windows.Forms.ComboBox();
            this.Lbl_LibraryUser = new System.Windows.Forms.Label();
            this.Sel_LibraryUser = new System.Windows.Forms.ComboBox();
            this.lblRoboticFact = new System.Windows.Forms.Label();
            this.Sel_RoboticFact = new System.Windows.Forms.ComboBox();
            this.lblRoboticUser = new System.Windows.Forms.Label();
            this.Sel_RoboticUser = new System.Windows.Forms.ComboBox();
            this.lblQEs = new System.Windows.Forms.Label();
            this.lblAddress = new System.Windows.Forms.Label();
            this.lblOUT = new System.Windows.Forms.Label();
            this.lblNoPix = new System.Windows.Forms.Label();
            this.lblPixTot = new System.Windows.Forms.Label();
            this.Btn_Guardar = new System.Windows.Forms.Button();
            this.Btn_BorraUno = new System.Windows.Forms.Button();
            this.Btn_ClearAll = new System.Windows.Forms.Button();
            this.Btn_LoadLibUser = new System.Windows.Forms.Button();
            this.Btn_Load = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.grptest = new System.Windows.Forms.GroupBox();
            this.Btn_Test = new System.Windows.Forms.Button();
            this.BtnAuto_Man = new System.Windows.Forms.Button();
            this.BtnUp_Test = new System.Windows.Forms.Button();
            this.BtnDwnTest = new System.Windows.Forms.Button();
            this.Sel_InitTest = new System.Windows.Forms.NumericUpDown();
            this.Sel_EndTest = new System.Windows.Forms.NumericUpDown();
            this.lbl_rapidez = new System.Windows.Forms.Label();
            this.SelTimeTest = new System.Windows.Forms.NumericUpDown();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.rdioBtn1_1 = new System.Windows.Forms.RadioButton();
            this.rdioBtnR = new System.Windows.Forms.RadioButton();
            this.rdioBtnG = new System.Windows.Forms.RadioButton();
            this.rdioBtnB = new System.Windows.Forms.RadioButton();
            this.rdioBtnRGB = new System.Windows.Forms.RadioButton();
            this.grpRejilla = new System.Windows.Forms.GroupBox();
            this.SelRejX = new System.Windows.Forms.NumericUpDown();
            this.SelRejY = new System.Windows.Forms.NumericUpDown();
            this.Tmr_Test = new System.Windows.Forms.Timer(this.components);
            this.imageListMatrix = new System.Windows.Forms.ImageList(this.components);
            this.ToolHerramientas.SuspendLayout();
            this.StatusDown.SuspendLayout();
            this.GrupEditarMatriz.SuspendLayout();
            this.Grupopixtotal.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.grupoBox3.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.grptest.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.grpRejilla.SuspendLayout();
            this.SuspendLayout();
            // 
            // ToolHerramientas
            // 
            this.ToolHerramientas.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolNuevo,
            this.toolSep1,
            this.toolAbrir,
            this.toolSep2,
            this.toolGuardar,
            this.toolSep3,
            this.toolCopiar,
            this.toolPegar,
            this.toolSep4,
            this.toolArrastrar,
            this.toolVerTodo,
            this.tool100,
            this.toolSep5,
            this.toolDeshacer,
            this.toolRehacer,
            this.toolStripSeparator1,
            this.toolMultiplica,
            this.toolBorrar,
            this.toolRejilla,
            this.toolUnion,
            this.toolConexion,
            this.toolMoverPixel,
            this.toolEdit,
            this.tool_InitPixel,
            this.toolRobotica});
            this.ToolHerramientas.Name = "ToolHerramientas";
            // 
            // toolNuevo
            // 
            this.toolNuevo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolNuevo.Name = "toolNuevo";
            this.toolNuevo.Text = "Nuevo";
            this.toolNuevo.Click += new System.EventHandler(this.toolNuevo_Click);
            // 
            // toolSep1
            // 
            this.toolSep1.Name = "toolSep1";
            // 
            // toolAbrir
            // 
            this.toolAbrir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolAbrir.Name = "toolAbrir";
            this.toolAbrir.Text = "Abrir";
            this.toolAbrir.Click += new System.EventHandler(this.toolAbrir_Click);
            // 
            // toolSep2
            // 
            this.toolSep2.Name = "toolSep2";
            // 
            // toolGuardar
            // 
            this.toolGuardar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolGuardar.Name = "toolGuardar";
            this.toolGuardar.Text = "Guardar";
            this.toolGuardar.Click += new System.EventHandler(this.toolGuardar_Click);
            // 
            // toolSep3
            // 
            this.toolSep3.Name = "toolSep3";
            // 
            // toolCopiar
            // 
            this.toolCopiar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolCopiar.Name = "toolCopiar";
            this.toolCopiar.Text = "Copiar";
            this.toolCopiar.Click += new System.EventHandler(this.toolCopiar_Click);
            // 
            // toolPegar
            // 
            this.toolPegar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolPegar.Name = "toolPegar";
            this.toolPegar.Text = "Pegar";
            this.toolPegar.Click += new System.EventHandler(this.toolPegar_Click);
            // 
            // toolSep4
            // 
            this.toolSep4.Name = "toolSep4";
            // 
            // toolArrastrar
            // 
            this.toolArrastrar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolArrastrar.Name = "toolArrastrar";
            this.toolArrastrar.Text = "Arrastrar";
            this.toolArrastrar.Click += new System.EventHandler(this.toolArrastrar_Click);
            // 
            // toolVerTodo
            // 
            this.toolVerTodo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolVerTodo.Name = "toolVerTodo";
            this.toolVerTodo.Text = "Ver todo";
            this.toolVerTodo.Click += new System.EventHandler(this.toolVerTodo_Click);
            // 
            // tool100
            // 
            this.tool100.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tool100.Name = "tool100";
            this.tool100.Text = "100%";
            this.tool100.Click += new System.EventHandler(this.tool100_Click);
            // 
            // toolSep5
            // 
            this.toolSep5.Name = "toolSep5";
            // 
            // toolDeshacer
            // 
            this.toolDeshacer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolDeshacer.Name = "toolDeshacer";
            this.toolDeshacer.Text = "Deshacer";
            this.toolDeshacer.Click += new System.EventHandler(this.toolDeshacer_Click);
            // 
            // toolRehacer
            // 
            this.toolRehacer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolRehacer.Name = "toolRehacer";
            this.toolRehacer.Text = "Rehacer";
            this.toolRehacer.Click += new System.EventHandler(this.toolRehacer_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // toolMultiplica
            // 
            this.toolMultiplica.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolMultiplica.Name = "toolMultiplica";
            this.toolMultiplica.Text = "Multiplicar";
            this.toolMultiplica.Click += new System.EventHandler(this.toolMultiplica_Click);
            // 
            // toolBorrar
            // 
            this.toolBorrar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolBorrar.Name = "toolBorrar";
            this.toolBorrar.Text = "Borrar";
            this.toolBorrar.Click += new System.EventHandler(this.toolBorrar_Click);
            // 
            // toolRejilla
            // 
            this.toolRejilla.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolRejilla.Name = "toolRejilla";
            this.toolRejilla.Text = "Rejilla";
            this.toolRejilla.Click += new System.EventHandler(this.toolRejilla_Click);
            // 
            // toolUnion
            // 
            this.toolUnion.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolUnion.Name = "toolUnion";
            this.toolUnion.Text = "Union";
            this.toolUnion.Click += new System.EventHandler(this.toolUnion_Click);
            // 
            // toolConexion
            // 
            this.toolConexion.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolConexion.Name = "toolConexion";
            this.toolConexion.Text = "Conexion";
            this.toolConexion.Click += new System.EventHandler(this.toolConexion_Click);
            // 
            // toolMoverPixel
            // 
            this.toolMoverPixel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolMoverPixel.Name = "toolMoverPixel";
            this.toolMoverPixel.Text = "Mover pixel";
            this.toolMoverPixel.Click += new System.EventHandler(this.toolMoverPixel_Click);
            // 
            // toolEdit
            // 
            this.toolEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolEdit.Name = "toolEdit";
            this.toolEdit.Text = "Editar";
            this.toolEdit.Click += new System.EventHandler(this.toolEdit_Click);
            // 
            // tool_InitPixel
            // 
            this.tool_InitPixel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tool_InitPixel.Name = "tool_InitPixel";
            this.tool_InitPixel.Text = "Pixel inicial";
            this.tool_InitPixel.Click += new System.EventHandler(this.tool_InitPixel_Click);
            // 
            // toolRobotica
            // 
            this.toolRobotica.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolRobotica.Name = "toolRobotica";
            this.toolRobotica.Text = "Robotica";
            this.toolRobotica.Click += new System.EventHandler(this.toolRobotica_Click);
            // 
            // StatusDown
            // 
            this.StatusDown.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lbLocationMouse,
            this.lblSizeMatriz,
            this.lbl_total,
            this.Lbl_PixelesTotal,
            this.Lbl_Inte,
            this.Lbl_Pixel,
            this.Lbl_SalidaShow,
            this.Lbl_TipoChipShow,
            this.Lbl_CombinacionShow,
            this.Lbl_PixOUT1,
            this.Lbl_PixOUT2,
            this.Lbl_PixOUT3,
            this.Lbl_PixOUT4});
            this.StatusDown.Name = "StatusDown";
            // 
            // lbLocationMouse
            // 
            this.lbLocationMouse.Name = "lbLocationMouse";
            this.lbLocationMouse.Text = "";
            // 
            // lblSizeMatriz
            // 
            this.lblSizeMatriz.Name = "lblSizeMatriz";
            this.lblSizeMatriz.Text = "";
            // 
            // lbl_total
            // 
            this.lbl_total.Name = "lbl_total";
            this.lbl_total.Text = "";
            // 
            // Lbl_PixelesTotal
            // 
            this.Lbl_PixelesTotal.Name = "Lbl_PixelesTotal";
            this.Lbl_PixelesTotal.Text = "";
            // 
            // Lbl_Inte
            // 
            this.Lbl_Inte.Name = "Lbl_Inte";
            this.Lbl_Inte.Text = "";
            // 
            // Lbl_Pixel
            // 
            this.Lbl_Pixel.Name = "Lbl_Pixel";
            this.Lbl_Pixel.Text = "";
            // 
            // Lbl_SalidaShow
            // 
            this.Lbl_SalidaShow.Name = "Lbl_SalidaShow";
            this.Lbl_SalidaShow.Text = "";
            // 
            // Lbl_TipoChipShow
            // 
            this.Lbl_TipoChipShow.Name = "Lbl_TipoChipShow";
            this.Lbl_TipoChipShow.Text = "";
            // 
            // Lbl_CombinacionShow
            // 
            this.Lbl_CombinacionShow.Name = "Lbl_CombinacionShow";
            this.Lbl_CombinacionShow.Text = "";
            // 
            // Lbl_PixOUT1
            // 
            this.Lbl_PixOUT1.Name = "Lbl_PixOUT1";
            this.Lbl_PixOUT1.Text = "";
            // 
            // Lbl_PixOUT2
            // 
            this.Lbl_PixOUT2.Name = "Lbl_PixOUT2";
            this.Lbl_PixOUT2.Text = "";
            // 
            // Lbl_PixOUT3
            // 
            this.Lbl_PixOUT3.Name = "Lbl_PixOUT3";
            this.Lbl_PixOUT3.Text = "";
            // 
            // Lbl_PixOUT4
            // 
            this.Lbl_PixOUT4.Name = "Lbl_PixOUT4";
            this.Lbl_PixOUT4.Text = "";
            // 
            // LblPosX
            // 
            this.LblPosX.AutoSize = true;
            this.LblPosX.Location = new System.Drawing.Point(900, 32);
            this.LblPosX.Name = "LblPosX";
            this.LblPosX.Size = new System.Drawing.Size(30, 15);
            this.LblPosX.Text = "X";
            // 
            // Sel_PosX
            // 
            this.Sel_PosX.Location = new System.Drawing.Point(935, 28);
            this.Sel_PosX.Name = "Sel_PosX";
            this.Sel_PosX.Size = new System.Drawing.Size(60, 20);
            // 
            // LblPosY
            // 
            this.LblPosY.AutoSize = true;
            this.LblPosY.Location = new System.Drawing.Point(1005, 32);
            this.LblPosY.Name = "LblPosY";
            this.LblPosY.Size = new System.Drawing.Size(30, 15);
            this.LblPosY.Text = "Y";
            // 
            // Sel_PosY
            // 
            this.Sel_PosY.Location = new System.Drawing.Point(1040, 28);
            this.Sel_PosY.Name = "Sel_PosY";
            this.Sel_PosY.Size = new System.Drawing.Size(60, 20);
            // 
            // Btn_Zoom
            // 
            this.Btn_Zoom.Location = new System.Drawing.Point(1100, 26);
            this.Btn_Zoom.Name = "Btn_Zoom";
            this.Btn_Zoom.Size = new System.Drawing.Size(60, 24);
            this.Btn_Zoom.Text = "Zoom";
            // 
            // lbl_LocMouseX
            // 
            this.lbl_LocMouseX.AutoSize = true;
            this.lbl_LocMouseX.Location = new System.Drawing.Point(280, 32);
            this.lbl_LocMouseX.Name = "lbl_LocMouseX";
            this.lbl_LocMouseX.Size = new System.Drawing.Size(70, 15);
            this.lbl_LocMouseX.Text = "X : ";
            // 
            // lbl_LocMouseY
            // 
            this.lbl_LocMouseY.AutoSize = true;
            this.lbl_LocMouseY.Location = new System.Drawing.Point(350, 32);
            this.lbl_LocMouseY.Name = "lbl_LocMouseY";
            this.lbl_LocMouseY.Size = new System.Drawing.Size(70, 15);
            this.lbl_LocMouseY.Text = "Y : ";
            // 
            // Lbl_PosicionPixel
            // 
            this.Lbl_PosicionPixel.AutoSize = true;
            this.Lbl_PosicionPixel.Location = new System.Drawing.Point(430, 32);
            this.Lbl_PosicionPixel.Name = "Lbl_PosicionPixel";
            this.Lbl_PosicionPixel.Size = new System.Drawing.Size(150, 15);
            this.Lbl_PosicionPixel.Text = "";
            // 
            // DrawMasterBack
            // 
            this.DrawMasterBack.BackColor = System.Drawing.Color.Black;
            this.DrawMasterBack.Location = new System.Drawing.Point(280, 57);
            this.DrawMasterBack.Name = "DrawMasterBack";
            this.DrawMasterBack.Size = new System.Drawing.Size(800, 600);
            // 
            // GrupEditarMatriz
            // 
            this.GrupEditarMatriz.Controls.Add(this.btnPixel);
            this.GrupEditarMatriz.Controls.Add(this.btnRobotic);
            this.GrupEditarMatriz.Controls.Add(this.Btn_PixelRobot);
            this.GrupEditarMatriz.Controls.Add(this.Grupopixtotal);
            this.GrupEditarMatriz.Controls.Add(this.groupBox3);
            this.GrupEditarMatriz.Controls.Add(this.grupoBox3);
            this.GrupEditarMatriz.Controls.Add(this.groupBox5);
            this.GrupEditarMatriz.Controls.Add(this.btnEncimarPixel);
            this.GrupEditarMatriz.Location = new System.Drawing.Point(5, 57);
            this.GrupEditarMatriz.Name = "GrupEditarMatriz";
            this.GrupEditarMatriz.Size = new System.Drawing.Size(260, 620);
            this.GrupEditarMatriz.Text = "Editar Matriz";
            // 
            // btnPixel
            // 
            this.btnPixel.Location = new System.Drawing.Point(6, 18);
            this.btnPixel.Name = "btnPixel";
            this.btnPixel.Size = new System.Drawing.Size(78, 28);
            this.btnPixel.Text = "Pixel";
            this.btnPixel.Click += new System.EventHandler(this.btnPixel_Click);
            // 
            // btnRobotic
            // 
            this.btnRobotic.Location = new System.Drawing.Point(90, 18);
            this.btnRobotic.Name = "btnRobotic";
            this.btnRobotic.Size = new System.Drawing.Size(78, 28);
            this.btnRobotic.Text = "Robotica";
            this.btnRobotic.Click += new System.EventHandler(this.btnRobotic_Click);
            // 
            // Btn_PixelRobot
            // 
            this.Btn_PixelRobot.Location = new System.Drawing.Point(174, 18);
            this.Btn_PixelRobot.Name = "Btn_PixelRobot";
            this.Btn_PixelRobot.Size = new System.Drawing.Size(78, 28);
            this.Btn_PixelRobot.Text = "Pixel Rob.";
            this.Btn_PixelRobot.Click += new System.EventHandler(this.Btn_PixelRobot_Click);
            // 
            // Grupopixtotal
            // 
            this.Grupopixtotal.Controls.Add(this.Lbl_X);
            this.Grupopixtotal.Controls.Add(this.ColumX);
            this.Grupopixtotal.Controls.Add(this.Lbl_Y);
            this.Grupopixtotal.Controls.Add(this.FilaY);
            this.Grupopixtotal.Location = new System.Drawing.Point(6, 50);
            this.Grupopixtotal.Name = "Grupopixtotal";
            this.Grupopixtotal.Size = new System.Drawing.Size(248, 48);
            this.Grupopixtotal.Text = "Tamaño";
            // 
            // Lbl_X
            // 
            this.Lbl_X.AutoSize = true;
            this.Lbl_X.Location = new System.Drawing.Point(8, 22);
            this.Lbl_X.Name = "Lbl_X";
            this.Lbl_X.Size = new System.Drawing.Size(20, 15);
            this.Lbl_X.Text = "X";
            // 
            // ColumX
            // 
            this.ColumX.Maximum = new decimal(new int[] {2500, 0, 0, 0});
            this.ColumX.Location = new System.Drawing.Point(30, 19);
            this.ColumX.Name = "ColumX";
            this.ColumX.Size = new System.Drawing.Size(80, 20);
            this.ColumX.ValueChanged += new System.EventHandler(this.ColumX_ValueChanged);
            this.ColumX.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ColumX_KeyUp);
            // 
            // Lbl_Y
            // 
            this.Lbl_Y.AutoSize = true;
            this.Lbl_Y.Location = new System.Drawing.Point(124, 22);
            this.Lbl_Y.Name = "Lbl_Y";
            this.Lbl_Y.Size = new System.Drawing.Size(20, 15);
            this.Lbl_Y.Text = "Y";
            // 
            // FilaY
            // 
            this.FilaY.Maximum = new decimal(new int[] {2500, 0, 0, 0});
            this.FilaY.Location = new System.Drawing.Point(146, 19);
            this.FilaY.Name = "FilaY";
            this.FilaY.Size = new System.Drawing.Size(80, 20);
            this.FilaY.ValueChanged += new System.EventHandler(this.FilaY_ValueChanged);
            this.FilaY.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FilaY_KeyUp);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.Lbl_Interfase);
            this.groupBox3.Controls.Add(this.No_Universe);
            this.groupBox3.Controls.Add(this.Color_Inter);
            this.groupBox3.Controls.Add(this.Lbl_No_Pixeles);
            this.groupBox3.Controls.Add(this.Lbl_Chip);
            this.groupBox3.Controls.Add(this.Cb_TipoChip);
            this.groupBox3.Controls.Add(this.Lbl_Combi);
            this.groupBox3.Controls.Add(this.Cb_CombinacionRgb);
            this.groupBox3.Controls.Add(this.Lbl_Modo);
            this.groupBox3.Controls.Add(this.Cb_Modo_Conexion);
            this.groupBox3.Location = new System.Drawing.Point(6, 100);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(248, 178);
            this.groupBox3.Text = "Interfase";
            // 
            // Lbl_Interfase
            // 
            this.Lbl_Interfase.AutoSize = true;
            this.Lbl_Interfase.Location = new System.Drawing.Point(8, 22);
            this.Lbl_Interfase.Name = "Lbl_Interfase";
            this.Lbl_Interfase.Size = new System.Drawing.Size(70, 15);
            this.Lbl_Interfase.Text = "Interfase";
            // 
            // No_Universe
            // 
            this.No_Universe.Minimum = new decimal(new int[] {1, 0, 0, 0});
            this.No_Universe.Location = new System.Drawing.Point(80, 19);
            this.No_Universe.Name = "No_Universe";
            this.No_Universe.Size = new System.Drawing.Size(60, 20);
            this.No_Universe.ValueChanged += new System.EventHandler(this.No_Universe_ValueChanged);
            // 
            // Color_Inter
            // 
            this.Color_Inter.AutoSize = false;
            this.Color_Inter.Location = new System.Drawing.Point(146, 19);
            this.Color_Inter.Name = "Color_Inter";
            this.Color_Inter.Size = new System.Drawing.Size(24, 20);
            this.Color_Inter.Text = "";
            // 
            // Lbl_No_Pixeles
            // 
            this.Lbl_No_Pixeles.AutoSize = true;
            this.Lbl_No_Pixeles.Location = new System.Drawing.Point(180, 22);
            this.Lbl_No_Pixeles.Name = "Lbl_No_Pixeles";
            this.Lbl_No_Pixeles.Size = new System.Drawing.Size(60, 15);
            this.Lbl_No_Pixeles.Text = "0";
            // 
            // Lbl_Chip
            // 
            this.Lbl_Chip.AutoSize = true;
            this.Lbl_Chip.Location = new System.Drawing.Point(8, 44);
            this.Lbl_Chip.Name = "Lbl_Chip";
            this.Lbl_Chip.Size = new System.Drawing.Size(232, 15);
            this.Lbl_Chip.Text = "";
            // 
            // Cb_TipoChip
            // 
            this.Cb_TipoChip.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cb_TipoChip.Items.AddRange(System.Enum.GetNames(typeof(LAYERDATOS.Numerador.ChipType)));
            this.Cb_TipoChip.Location = new System.Drawing.Point(8, 60);
            this.Cb_TipoChip.Name = "Cb_TipoChip";
            this.Cb_TipoChip.Size = new System.Drawing.Size(232, 21);
            // 
            // Lbl_Combi
            // 
            this.Lbl_Combi.AutoSize = true;
            this.Lbl_Combi.Location = new System.Drawing.Point(8, 84);
            this.Lbl_Combi.Name = "Lbl_Combi";
            this.Lbl_Combi.Size = new System.Drawing.Size(232, 15);
            this.Lbl_Combi.Text = "";
            // 
            // Cb_CombinacionRgb
            // 
            this.Cb_CombinacionRgb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cb_CombinacionRgb.Items.AddRange(System.Enum.GetNames(typeof(LAYERDATOS.Numerador.CombinacionType)));
            this.Cb_CombinacionRgb.Location = new System.Drawing.Point(8, 100);
            this.Cb_CombinacionRgb.Name = "Cb_CombinacionRgb";
            this.Cb_CombinacionRgb.Size = new System.Drawing.Size(232, 21);
            this.Cb_CombinacionRgb.MouseHover += new System.EventHandler(this.Cb_CombinacionRgb_MouseHover);
            this.Cb_CombinacionRgb.MouseLeave += new System.EventHandler(this.Cb_CombinacionRgb_MouseLeave);
            // 
            // Lbl_Modo
            // 
            this.Lbl_Modo.AutoSize = true;
            this.Lbl_Modo.Location = new System.Drawing.Point(8, 126);
            this.Lbl_Modo.Name = "Lbl_Modo";
            this.Lbl_Modo.Size = new System.Drawing.Size(232, 15);
            this.Lbl_Modo.Text = "";
            this.Lbl_Modo.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Lbl_Modo_MouseMove);
            // 
            // Cb_Modo_Conexion
            // 
            this.Cb_Modo_Conexion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cb_Modo_Conexion.Items.AddRange(new object[] {
            "Linea",
            "Linea Snake",
            "Columna",
            "Columna Snake"});
            this.Cb_Modo_Conexion.Location = new System.Drawing.Point(8, 142);
            this.Cb_Modo_Conexion.Name = "Cb_Modo_Conexion";
            this.Cb_Modo_Conexion.Size = new System.Drawing.Size(232, 21);
            this.Cb_Modo_Conexion.MouseHover += new System.EventHandler(this.Cb_Modo_Conexion_MouseHover);
            this.Cb_Modo_Conexion.MouseLeave += new System.EventHandler(this.Cb_Modo_Conexion_MouseLeave);
            // 
            // grupoBox3
            // 
            this.grupoBox3.Controls.Add(this.RdioBtnGrupo1);
            this.grupoBox3.Controls.Add(this.Lbl_SizeG1);
            this.grupoBox3.Controls.Add(this.RdioBtnGrupo2);
            this.grupoBox3.Controls.Add(this.Lbl_SizeG2);
            this.grupoBox3.Controls.Add(this.RdioBtnGrupo3);
            this.grupoBox3.Controls.Add(this.Lbl_SizeG3);
            this.grupoBox3.Controls.Add(this.RdioBtnGrupo4);
            this.grupoBox3.Controls.Add(this.Lbl_SizeG4);
            this.grupoBox3.Controls.Add(this.RdioBtnGrupo5);
            this.grupoBox3.Controls.Add(this.Lbl_SizeG5);
            this.grupoBox3.Controls.Add(this.RdioBtnGrupo6);
            this.grupoBox3.Controls.Add(this.Lbl_SizeG6);
            this.grupoBox3.Controls.Add(this.RdioBtnGrupo7);
            this.grupoBox3.Controls.Add(this.Lbl_SizeG7);
            this.grupoBox3.Controls.Add(this.RdioBtnGrupo8);
            this.grupoBox3.Controls.Add(this.Lbl_SizeG8);
            this.grupoBox3.Controls.Add(this.RdioBtnGrupo9);
            this.grupoBox3.Controls.Add(this.Lbl_SizeG9);
            this.grupoBox3.Controls.Add(this.RdioBtnGrupo10);
            this.grupoBox3.Controls.Add(this.Lbl_SizeG10);
            this.grupoBox3.Controls.Add(this.RdioBtnGrupo11);
            this.grupoBox3.Controls.Add(this.Lbl_SizeG11);
            this.grupoBox3.Controls.Add(this.RdioBtnGrupo12);
            this.grupoBox3.Controls.Add(this.Lbl_SizeG12);
            this.grupoBox3.Controls.Add(this.RdioBtnGrupo13);
            this.grupoBox3.Controls.Add(this.Lbl_SizeG13);
            this.grupoBox3.Controls.Add(this.RdioBtnGrupo14);
            this.grupoBox3.Controls.Add(this.Lbl_SizeG14);
            this.grupoBox3.Controls.Add(this.RdioBtnGrupo15);
            this.grupoBox3.Controls.Add(this.Lbl_SizeG15);
            this.grupoBox3.Controls.Add(this.RdioBtnGrupo16);
            this.grupoBox3.Controls.Add(this.Lbl_SizeG16);
            this.grupoBox3.Location = new System.Drawing.Point(6, 282);
            this.grupoBox3.Name = "grupoBox3";
            this.grupoBox3.Size = new System.Drawing.Size(248, 230);
            this.grupoBox3.Text = "Salidas";
            // 
            // RdioBtnGrupo1
            // 
            this.RdioBtnGrupo1.Checked = true;
            this.RdioBtnGrupo1.Location = new System.Drawing.Point(8, 18);
            this.RdioBtnGrupo1.Name = "RdioBtnGrupo1";
            this.RdioBtnGrupo1.Size = new System.Drawing.Size(62, 20);
            this.RdioBtnGrupo1.Text = "OUT 1";
            // 
            // Lbl_SizeG1
            // 
            this.Lbl_SizeG1.AutoSize = true;
            this.Lbl_SizeG1.Location = new System.Drawing.Point(72, 21);
            this.Lbl_SizeG1.Name = "Lbl_SizeG1";
            this.Lbl_SizeG1.Size = new System.Drawing.Size(48, 15);
            this.Lbl_SizeG1.Text = "0";
            // 
            // RdioBtnGrupo2
            // 
            this.RdioBtnGrupo2.Location = new System.Drawing.Point(8, 44);
            this.RdioBtnGrupo2.Name = "RdioBtnGrupo2";
            this.RdioBtnGrupo2.Size = new System.Drawing.Size(62, 20);
            this.RdioBtnGrupo2.Text = "OUT 2";
            // 
            // Lbl_SizeG2
            // 
            this.Lbl_SizeG2.AutoSize = true;
            this.Lbl_SizeG2.Location = new System.Drawing.Point(72, 47);
            this.Lbl_SizeG2.Name = "Lbl_SizeG2";
            this.Lbl_SizeG2.Size = new System.Drawing.Size(48, 15);
            this.Lbl_SizeG2.Text = "0";
            // 
            // RdioBtnGrupo3
            // 
            this.RdioBtnGrupo3.Location = new System.Drawing.Point(8, 70);
            this.RdioBtnGrupo3.Name = "RdioBtnGrupo3";
            this.RdioBtnGrupo3.Size = new System.Drawing.Size(62, 20);
            this.RdioBtnGrupo3.Text = "OUT 3";
            // 
            // Lbl_SizeG3
            // 
            this.Lbl_SizeG3.AutoSize = true;
            this.Lbl_SizeG3.Location = new System.Drawing.Point(72, 73);
            this.Lbl_SizeG3.Name = "Lbl_SizeG3";
            this.Lbl_SizeG3.Size = new System.Drawing.Size(48, 15);
            this.Lbl_SizeG3.Text = "0";
            // 
            // RdioBtnGrupo4
            // 
            this.RdioBtnGrupo4.Location = new System.Drawing.Point(8, 96);
            this.RdioBtnGrupo4.Name = "RdioBtnGrupo4";
            this.RdioBtnGrupo4.Size = new System.Drawing.Size(62, 20);
            this.RdioBtnGrupo4.Text = "OUT 4";
            // 
            // Lbl_SizeG4
            // 
            this.Lbl_SizeG4.AutoSize = true;
            this.Lbl_SizeG4.Location = new System.Drawing.Point(72, 99);
            this.Lbl_SizeG4.Name = "Lbl_SizeG4";
            this.Lbl_SizeG4.Size = new System.Drawing.Size(48, 15);
            this.Lbl_SizeG4.Text = "0";
            // 
            // RdioBtnGrupo5
            // 
            this.RdioBtnGrupo5.Location = new System.Drawing.Point(8, 122);
            this.RdioBtnGrupo5.Name = "RdioBtnGrupo5";
            this.RdioBtnGrupo5.Size = new System.Drawing.Size(62, 20);
            this.RdioBtnGrupo5.Text = "OUT 5";
            // 
            // Lbl_SizeG5
            // 
            this.Lbl_SizeG5.AutoSize = true;
            this.Lbl_SizeG5.Location = new System.Drawing.Point(72, 125);
            this.Lbl_SizeG5.Name = "Lbl_SizeG5";
            this.Lbl_SizeG5.Size = new System.Drawing.Size(48, 15);
            this.Lbl_SizeG5.Text = "0";
            // 
            // RdioBtnGrupo6
            // 
            this.RdioBtnGrupo6.Location = new System.Drawing.Point(8, 148);
            this.RdioBtnGrupo6.Name = "RdioBtnGrupo6";
            this.RdioBtnGrupo6.Size = new System.Drawing.Size(62, 20);
            this.RdioBtnGrupo6.Text = "OUT 6";
            // 
            // Lbl_SizeG6
            // 
            this.Lbl_SizeG6.AutoSize = true;
            this.Lbl_SizeG6.Location = new System.Drawing.Point(72, 151);
            this.Lbl_SizeG6.Name = "Lbl_SizeG6";
            this.Lbl_SizeG6.Size = new System.Drawing.Size(48, 15);
            this.Lbl_SizeG6.Text = "0";
            // 
            // RdioBtnGrupo7
            // 
            this.RdioBtnGrupo7.Location = new System.Drawing.Point(8, 174);
            this.RdioBtnGrupo7.Name = "RdioBtnGrupo7";
            this.RdioBtnGrupo7.Size = new System.Drawing.Size(62, 20);
            this.RdioBtnGrupo7.Text = "OUT 7";
            // 
            // Lbl_SizeG7
            // 
            this.Lbl_SizeG7.AutoSize = true;
            this.Lbl_SizeG7.Location = new System.Drawing.Point(72, 177);
            this.Lbl_SizeG7.Name = "Lbl_SizeG7";
            this.Lbl_SizeG7.Size = new System.Drawing.Size(48, 15);
            this.Lbl_SizeG7.Text = "0";
            // 
            // RdioBtnGrupo8
            // 
            this.RdioBtnGrupo8.Location = new System.Drawing.Point(8, 200);
            this.RdioBtnGrupo8.Name = "RdioBtnGrupo8";
            this.RdioBtnGrupo8.Size = new System.Drawing.Size(62, 20);
            this.RdioBtnGrupo8.Text = "OUT 8";
            // 
            // Lbl_SizeG8
            // 
            this.Lbl_SizeG8.AutoSize = true;
            this.Lbl_SizeG8.Location = new System.Drawing.Point(72, 203);
            this.Lbl_SizeG8.Name = "Lbl_SizeG8";
            this.Lbl_SizeG8.Size = new System.Drawing.Size(48, 15);
            this.Lbl_SizeG8.Text = "0";
            // 
            // RdioBtnGrupo9
            // 
            this.RdioBtnGrupo9.Location = new System.Drawing.Point(128, 18);
            this.RdioBtnGrupo9.Name = "RdioBtnGrupo9";
            this.RdioBtnGrupo9.Size = new System.Drawing.Size(62, 20);
            this.RdioBtnGrupo9.Text = "OUT 9";
            // 
            // Lbl_SizeG9
            // 
            this.Lbl_SizeG9.AutoSize = true;
            this.Lbl_SizeG9.Location = new System.Drawing.Point(192, 21);
            this.Lbl_SizeG9.Name = "Lbl_SizeG9";
            this.Lbl_SizeG9.Size = new System.Drawing.Size(48, 15);
            this.Lbl_SizeG9.Text = "0";
            // 
            // RdioBtnGrupo10
            // 
            this.RdioBtnGrupo10.Location = new System.Drawing.Point(128, 44);
            this.RdioBtnGrupo10.Name = "RdioBtnGrupo10";
            this.RdioBtnGrupo10.Size = new System.Drawing.Size(62, 20);
            this.RdioBtnGrupo10.Text = "OUT 10";
            // 
            // Lbl_SizeG10
            // 
            this.Lbl_SizeG10.AutoSize = true;
            this.Lbl_SizeG10.Location = new System.Drawing.Point(192, 47);
            this.Lbl_SizeG10.Name = "Lbl_SizeG10";
            this.Lbl_SizeG10.Size = new System.Drawing.Size(48, 15);
            this.Lbl_SizeG10.Text = "0";
            // 
            // RdioBtnGrupo11
            // 
            this.RdioBtnGrupo11.Location = new System.Drawing.Point(128, 70);
            this.RdioBtnGrupo11.Name = "RdioBtnGrupo11";
            this.RdioBtnGrupo11.Size = new System.Drawing.Size(62, 20);
            this.RdioBtnGrupo11.Text = "OUT 11";
            // 
            // Lbl_SizeG11
            // 
            this.Lbl_SizeG11.AutoSize = true;
            this.Lbl_SizeG11.Location = new System.Drawing.Point(192, 73);
            this.Lbl_SizeG11.Name = "Lbl_SizeG11";
            this.Lbl_SizeG11.Size = new System.Drawing.Size(48, 15);
            this.Lbl_SizeG11.Text = "0";
            // 
            // RdioBtnGrupo12
            // 
            this.RdioBtnGrupo12.Location = new System.Drawing.Point(128, 96);
            this.RdioBtnGrupo12.Name = "RdioBtnGrupo12";
            this.RdioBtnGrupo12.Size = new System.Drawing.Size(62, 20);
            this.RdioBtnGrupo12.Text = "OUT 12";
            // 
            // Lbl_SizeG12
            // 
            this.Lbl_SizeG12.AutoSize = true;
            this.Lbl_SizeG12.Location = new System.Drawing.Point(192, 99);
            this.Lbl_SizeG12.Name = "Lbl_SizeG12";
            this.Lbl_SizeG12.Size = new System.Drawing.Size(48, 15);
            this.Lbl_SizeG12.Text = "0";
            // 
            // RdioBtnGrupo13
            // 
            this.RdioBtnGrupo13.Location = new System.Drawing.Point(128, 122);
            this.RdioBtnGrupo13.Name = "RdioBtnGrupo13";
            this.RdioBtnGrupo13.Size = new System.Drawing.Size(62, 20);
            this.RdioBtnGrupo13.Text = "OUT 13";
            // 
            // Lbl_SizeG13
            // 
            this.Lbl_SizeG13.AutoSize = true;
            this.Lbl_SizeG13.Location = new System.Drawing.Point(192, 125);
            this.Lbl_SizeG13.Name = "Lbl_SizeG13";
            this.Lbl_SizeG13.Size = new System.Drawing.Size(48, 15);
            this.Lbl_SizeG13.Text = "0";
            // 
            // RdioBtnGrupo14
            // 
            this.RdioBtnGrupo14.Location = new System.Drawing.Point(128, 148);
            this.RdioBtnGrupo14.Name = "RdioBtnGrupo14";
            this.RdioBtnGrupo14.Size = new System.Drawing.Size(62, 20);
            this.RdioBtnGrupo14.Text = "OUT 14";
            // 
            // Lbl_SizeG14
            // 
            this.Lbl_SizeG14.AutoSize = true;
            this.Lbl_SizeG14.Location = new System.Drawing.Point(192, 151);
            this.Lbl_SizeG14.Name = "Lbl_SizeG14";
            this.Lbl_SizeG14.Size = new System.Drawing.Size(48, 15);
            this.Lbl_SizeG14.Text = "0";
            // 
            // RdioBtnGrupo15
            // 
            this.RdioBtnGrupo15.Location = new System.Drawing.Point(128, 174);
            this.RdioBtnGrupo15.Name = "RdioBtnGrupo15";
            this.RdioBtnGrupo15.Size = new System.Drawing.Size(62, 20);
            this.RdioBtnGrupo15.Text = "OUT 15";
            // 
            // Lbl_SizeG15
            // 
            this.Lbl_SizeG15.AutoSize = true;
            this.Lbl_SizeG15.Location = new System.Drawing.Point(192, 177);
            this.Lbl_SizeG15.Name = "Lbl_SizeG15";
            this.Lbl_SizeG15.Size = new System.Drawing.Size(48, 15);
            this.Lbl_SizeG15.Text = "0";
            // 
            // RdioBtnGrupo16
            // 
            this.RdioBtnGrupo16.Location = new System.Drawing.Point(128, 200);
            this.RdioBtnGrupo16.Name = "RdioBtnGrupo16";
            this.RdioBtnGrupo16.Size = new System.Drawing.Size(62, 20);
            this.RdioBtnGrupo16.Text = "OUT 16";
            // 
            // Lbl_SizeG16
            // 
            this.Lbl_SizeG16.AutoSize = true;
            this.Lbl_SizeG16.Location = new System.Drawing.Point(192, 203);
            this.Lbl_SizeG16.Name = "Lbl_SizeG16";
            this.Lbl_SizeG16.Size = new System.Drawing.Size(48, 15);
            this.Lbl_SizeG16.Text = "0";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.Rdo400khz);
            this.groupBox5.Controls.Add(this.Rdo800khz);
            this.groupBox5.Location = new System.Drawing.Point(6, 516);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(248, 46);
            this.groupBox5.Text = "Frecuencia";
            // 
            // Rdo400khz
            // 
            this.Rdo400khz.Location = new System.Drawing.Point(8, 18);
            this.Rdo400khz.Name = "Rdo400khz";
            this.Rdo400khz.Size = new System.Drawing.Size(100, 20);
            this.Rdo400khz.Text = "400 KHz";
            // 
            // Rdo800khz
            // 
            this.Rdo800khz.Location = new System.Drawing.Point(120, 18);
            this.Rdo800khz.Name = "Rdo800khz";
            this.Rdo800khz.Size = new System.Drawing.Size(100, 20);
            this.Rdo800khz.Text = "800 KHz";
            // 
            // btnEncimarPixel
            // 
            this.btnEncimarPixel.Location = new System.Drawing.Point(6, 568);
            this.btnEncimarPixel.Name = "btnEncimarPixel";
            this.btnEncimarPixel.Size = new System.Drawing.Size(120, 28);
            this.btnEncimarPixel.Text = "Encimar pixel";
            this.btnEncimarPixel.Click += new System.EventHandler(this.btnEncimarPixel_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.Lbl_FactoryLibrary);
            this.groupBox1.Controls.Add(this.Sel_LibraryFact);
            this.groupBox1.Controls.Add(this.Lbl_LibraryUser);
            this.groupBox1.Controls.Add(this.Sel_LibraryUser);
            this.groupBox1.Controls.Add(this.lblRoboticFact);
            this.groupBox1.Controls.Add(this.Sel_RoboticFact);
            this.groupBox1.Controls.Add(this.lblRoboticUser);
            this.groupBox1.Controls.Add(this.Sel_RoboticUser);
            this.groupBox1.Controls.Add(this.lblQEs);
            this.groupBox1.Controls.Add(this.lblAddress);
            this.groupBox1.Controls.Add(this.lblOUT);
            this.groupBox1.Controls.Add(this.lblNoPix);
            this.groupBox1.Controls.Add(this.lblPixTot);
            this.groupBox1.Controls.Add(this.Btn_Guardar);
            this.groupBox1.Controls.Add(this.Btn_BorraUno);
            this.groupBox1.Controls.Add(this.Btn_ClearAll);
            this.groupBox1.Controls.Add(this.Btn_LoadLibUser);
            this.groupBox1.Controls.Add(this.Btn_Load);
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Location = new System.Drawing.Point(1101, 57);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(260, 312);
            this.groupBox1.Text = "Librerias";
            // 
            // Lbl_FactoryLibrary
            // 
            this.Lbl_FactoryLibrary.AutoSize = true;
            this.Lbl_FactoryLibrary.Location = new System.Drawing.Point(8, 18);
            this.Lbl_FactoryLibrary.Name = "Lbl_FactoryLibrary";
            this.Lbl_FactoryLibrary.Size = new System.Drawing.Size(240, 15);
            this.Lbl_FactoryLibrary.Text = "";
            // 
            // Sel_LibraryFact
            // 
            this.Sel_LibraryFact.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Sel_LibraryFact.Items.AddRange(new object[] {
            "Ninguna"});
            this.Sel_LibraryFact.Location = new System.Drawing.Point(8, 34);
            this.Sel_LibraryFact.Name = "Sel_LibraryFact";
            this.Sel_LibraryFact.Size = new System.Drawing.Size(240, 21);
            this.Sel_LibraryFact.SelectionChangeCommitted += new System.EventHandler(this.Sel_Fact_SelectionChangeCommitted);
            // 
            // Lbl_LibraryUser
            // 
            this.Lbl_LibraryUser.AutoSize = true;
            this.Lbl_LibraryUser.Location = new System.Drawing.Point(8, 60);
            this.Lbl_LibraryUser.Name = "Lbl_LibraryUser";
            this.Lbl_LibraryUser.Size = new System.Drawing.Size(240, 15);
            this.Lbl_LibraryUser.Text = "";
            // 
            // Sel_LibraryUser
            // 
            this.Sel_LibraryUser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Sel_LibraryUser.Location = new System.Drawing.Point(8, 76);
            this.Sel_LibraryUser.Name = "Sel_LibraryUser";
            this.Sel_LibraryUser.Size = new System.Drawing.Size(240, 21);
            this.Sel_LibraryUser.SelectionChangeCommitted += new System.EventHandler(this.Sel_User_SelectionChangeCommitted);
            // 
            // lblRoboticFact
            // 
            this.lblRoboticFact.AutoSize = true;
            this.lblRoboticFact.Location = new System.Drawing.Point(8, 102);
            this.lblRoboticFact.Name = "lblRoboticFact";
            this.lblRoboticFact.Size = new System.Drawing.Size(240, 15);
            this.lblRoboticFact.Text = "";
            // 
            // Sel_RoboticFact
            // 
            this.Sel_RoboticFact.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Sel_RoboticFact.Location = new System.Drawing.Point(8, 118);
            this.Sel_RoboticFact.Name = "Sel_RoboticFact";
            this.Sel_RoboticFact.Size = new System.Drawing.Size(240, 21);
            this.Sel_RoboticFact.SelectionChangeCommitted += new System.EventHandler(this.Sel_Fact_SelectionChangeCommitted);
            // 
            // lblRoboticUser
            // 
            this.lblRoboticUser.AutoSize = true;
            this.lblRoboticUser.Location = new System.Drawing.Point(8, 144);
            this.lblRoboticUser.Name = "lblRoboticUser";
            this.lblRoboticUser.Size = new System.Drawing.Size(240, 15);
            this.lblRoboticUser.Text = "";
            // 
            // Sel_RoboticUser
            // 
            this.Sel_RoboticUser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Sel_RoboticUser.Location = new System.Drawing.Point(8, 160);
            this.Sel_RoboticUser.Name = "Sel_RoboticUser";
            this.Sel_RoboticUser.Size = new System.Drawing.Size(240, 21);
            this.Sel_RoboticUser.SelectionChangeCommitted += new System.EventHandler(this.Sel_User_SelectionChangeCommitted);
            // 
            // lblQEs
            // 
            this.lblQEs.AutoSize = true;
            this.lblQEs.Location = new System.Drawing.Point(8, 188);
            this.lblQEs.Name = "lblQEs";
            this.lblQEs.Size = new System.Drawing.Size(115, 15);
            this.lblQEs.Text = "";
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Location = new System.Drawing.Point(128, 188);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(115, 15);
            this.lblAddress.Text = "";
            // 
            // lblOUT
            // 
            this.lblOUT.AutoSize = true;
            this.lblOUT.Location = new System.Drawing.Point(8, 206);
            this.lblOUT.Name = "lblOUT";
            this.lblOUT.Size = new System.Drawing.Size(115, 15);
            this.lblOUT.Text = "";
            // 
            // lblNoPix
            // 
            this.lblNoPix.AutoSize = true;
            this.lblNoPix.Location = new System.Drawing.Point(128, 206);
            this.lblNoPix.Name = "lblNoPix";
            this.lblNoPix.Size = new System.Drawing.Size(115, 15);
            this.lblNoPix.Text = "";
            // 
            // lblPixTot
            // 
            this.lblPixTot.AutoSize = true;
            this.lblPixTot.Location = new System.Drawing.Point(8, 224);
            this.lblPixTot.Name = "lblPixTot";
            this.lblPixTot.Size = new System.Drawing.Size(230, 15);
            this.lblPixTot.Text = "";
            // 
            // Btn_Guardar
            // 
            this.Btn_Guardar.Location = new System.Drawing.Point(8, 244);
            this.Btn_Guardar.Name = "Btn_Guardar";
            this.Btn_Guardar.Size = new System.Drawing.Size(78, 28);
            this.Btn_Guardar.Text = "Guardar";
            this.Btn_Guardar.Click += new System.EventHandler(this.Btn_Guardar_Click);
            // 
            // Btn_BorraUno
            // 
            this.Btn_BorraUno.Location = new System.Drawing.Point(91, 244);
            this.Btn_BorraUno.Name = "Btn_BorraUno";
            this.Btn_BorraUno.Size = new System.Drawing.Size(78, 28);
            this.Btn_BorraUno.Text = "Borrar";
            this.Btn_BorraUno.Click += new System.EventHandler(this.Btn_BorraUno_Click);
            // 
            // Btn_ClearAll
            // 
            this.Btn_ClearAll.Location = new System.Drawing.Point(174, 244);
            this.Btn_ClearAll.Name = "Btn_ClearAll";
            this.Btn_ClearAll.Size = new System.Drawing.Size(78, 28);
            this.Btn_ClearAll.Text = "Borrar todo";
            this.Btn_ClearAll.Click += new System.EventHandler(this.Btn_ClearAll_Click);
            // 
            // Btn_LoadLibUser
            // 
            this.Btn_LoadLibUser.Location = new System.Drawing.Point(8, 276);
            this.Btn_LoadLibUser.Name = "Btn_LoadLibUser";
            this.Btn_LoadLibUser.Size = new System.Drawing.Size(120, 28);
            this.Btn_LoadLibUser.Text = "Cargar usuario";
            this.Btn_LoadLibUser.Click += new System.EventHandler(this.Sel_User_SelectionChangeCommitted);
            // 
            // Btn_Load
            // 
            this.Btn_Load.Location = new System.Drawing.Point(132, 276);
            this.Btn_Load.Name = "Btn_Load";
            this.Btn_Load.Size = new System.Drawing.Size(120, 28);
            this.Btn_Load.Text = "Cargar fábrica";
            this.Btn_Load.Click += new System.EventHandler(this.Sel_Fact_SelectionChangeCommitted);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.grptest);
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Location = new System.Drawing.Point(1101, 374);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(260, 232);
            this.groupBox2.Text = "Prueba";
            // 
            // grptest
            // 
            this.grptest.Controls.Add(this.Btn_Test);
            this.grptest.Controls.Add(this.BtnAuto_Man);
            this.grptest.Controls.Add(this.BtnUp_Test);
            this.grptest.Controls.Add(this.BtnDwnTest);
            this.grptest.Controls.Add(this.Sel_InitTest);
            this.grptest.Controls.Add(this.Sel_EndTest);
            this.grptest.Controls.Add(this.lbl_rapidez);
            this.grptest.Controls.Add(this.SelTimeTest);
            this.grptest.Controls.Add(this.groupBox6);
            this.grptest.Location = new System.Drawing.Point(6, 16);
            this.grptest.Name = "grptest";
            this.grptest.Size = new System.Drawing.Size(248, 208);
            this.grptest.Text = "";
            // 
            // Btn_Test
            // 
            this.Btn_Test.Location = new System.Drawing.Point(8, 16);
            this.Btn_Test.Name = "Btn_Test";
            this.Btn_Test.Size = new System.Drawing.Size(70, 28);
            this.Btn_Test.Text = "Test";
            this.Btn_Test.Click += new System.EventHandler(this.Btn_Test_Click);
            // 
            // BtnAuto_Man
            // 
            this.BtnAuto_Man.Location = new System.Drawing.Point(84, 16);
            this.BtnAuto_Man.Name = "BtnAuto_Man";
            this.BtnAuto_Man.Size = new System.Drawing.Size(70, 28);
            this.BtnAuto_Man.Text = "Auto";
            this.BtnAuto_Man.Click += new System.EventHandler(this.BtnAuto_Man_Click);
            // 
            // BtnUp_Test
            // 
            this.BtnUp_Test.Location = new System.Drawing.Point(160, 16);
            this.BtnUp_Test.Name = "BtnUp_Test";
            this.BtnUp_Test.Size = new System.Drawing.Size(40, 28);
            this.BtnUp_Test.Text = "Up";
            this.BtnUp_Test.Click += new System.EventHandler(this.BtnUp_Test_Click);
            // 
            // BtnDwnTest
            // 
            this.BtnDwnTest.Location = new System.Drawing.Point(204, 16);
            this.BtnDwnTest.Name = "BtnDwnTest";
            this.BtnDwnTest.Size = new System.Drawing.Size(40, 28);
            this.BtnDwnTest.Text = "Dwn";
            this.BtnDwnTest.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BtnDwnTest_MouseUp);
            this.BtnDwnTest.Click += new System.EventHandler(this.BtnDwnTest_Click);
            // 
            // Sel_InitTest
            // 
            this.Sel_InitTest.Maximum = new decimal(new int[] {3072, 0, 0, 0});
            this.Sel_InitTest.Location = new System.Drawing.Point(8, 52);
            this.Sel_InitTest.Name = "Sel_InitTest";
            this.Sel_InitTest.Size = new System.Drawing.Size(70, 20);
            // 
            // Sel_EndTest
            // 
            this.Sel_EndTest.Maximum = new decimal(new int[] {3072, 0, 0, 0});
            this.Sel_EndTest.Location = new System.Drawing.Point(84, 52);
            this.Sel_EndTest.Name = "Sel_EndTest";
            this.Sel_EndTest.Size = new System.Drawing.Size(70, 20);
            // 
            // lbl_rapidez
            // 
            this.lbl_rapidez.AutoSize = true;
            this.lbl_rapidez.Location = new System.Drawing.Point(8, 80);
            this.lbl_rapidez.Name = "lbl_rapidez";
            this.lbl_rapidez.Size = new System.Drawing.Size(70, 15);
            this.lbl_rapidez.Text = "Rapidez";
            // 
            // SelTimeTest
            // 
            this.SelTimeTest.Maximum = new decimal(new int[] {10, 0, 0, 0});
            this.SelTimeTest.Location = new System.Drawing.Point(84, 78);
            this.SelTimeTest.Name = "SelTimeTest";
            this.SelTimeTest.Size = new System.Drawing.Size(70, 20);
            // 
            // Tmr_Test
            // 
            this.Tmr_Test.Tick += new System.EventHandler(this.Tmr_Test_Tick);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.rdioBtn1_1);
            this.groupBox6.Controls.Add(this.rdioBtnR);
            this.groupBox6.Controls.Add(this.rdioBtnG);
            this.groupBox6.Controls.Add(this.rdioBtnB);
            this.groupBox6.Controls.Add(this.rdioBtnRGB);
            this.groupBox6.Location = new System.Drawing.Point(8, 104);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(232, 96);
            this.groupBox6.Text = "Color";
            // 
            // rdioBtn1_1
            // 
            this.rdioBtn1_1.Location = new System.Drawing.Point(8, 18);
            this.rdioBtn1_1.Name = "rdioBtn1_1";
            this.rdioBtn1_1.Size = new System.Drawing.Size(56, 20);
            this.rdioBtn1_1.Text = "1:1";
            this.rdioBtn1_1.CheckedChanged += new System.EventHandler(this.rdioBtn1_1_CheckedChanged);
            // 
            // rdioBtnR
            // 
            this.rdioBtnR.Location = new System.Drawing.Point(70, 18);
            this.rdioBtnR.Name = "rdioBtnR";
            this.rdioBtnR.Size = new System.Drawing.Size(40, 20);
            this.rdioBtnR.Text = "R";
            this.rdioBtnR.CheckedChanged += new System.EventHandler(this.rdioBtnR_CheckedChanged);
            // 
            // rdioBtnG
            // 
            this.rdioBtnG.Location = new System.Drawing.Point(112, 18);
            this.rdioBtnG.Name = "rdioBtnG";
            this.rdioBtnG.Size = new System.Drawing.Size(40, 20);
            this.rdioBtnG.Text = "G";
            this.rdioBtnG.CheckedChanged += new System.EventHandler(this.rdioBtnG_CheckedChanged);
            // 
            // rdioBtnB
            // 
            this.rdioBtnB.Location = new System.Drawing.Point(154, 18);
            this.rdioBtnB.Name = "rdioBtnB";
            this.rdioBtnB.Size = new System.Drawing.Size(40, 20);
            this.rdioBtnB.Text = "B";
            this.rdioBtnB.CheckedChanged += new System.EventHandler(this.rdioBtnB_CheckedChanged);
            // 
            // rdioBtnRGB
            // 
            this.rdioBtnRGB.Location = new System.Drawing.Point(8, 44);
            this.rdioBtnRGB.Name = "rdioBtnRGB";
            this.rdioBtnRGB.Size = new System.Drawing.Size(56, 20);
            this.rdioBtnRGB.Text = "RGB";
            this.rdioBtnRGB.CheckedChanged += new System.EventHandler(this.rdioBtnRGB_CheckedChanged);
            // 
            // grpRejilla
            // 
            this.grpRejilla.Controls.Add(this.SelRejX);
            this.grpRejilla.Controls.Add(this.SelRejY);
            this.grpRejilla.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.grpRejilla.Location = new System.Drawing.Point(1101, 611);
            this.grpRejilla.Name = "grpRejilla";
            this.grpRejilla.Size = new System.Drawing.Size(260, 50);
            this.grpRejilla.Text = "Rejilla";
            // 
            // SelRejX
            // 
            this.SelRejX.Location = new System.Drawing.Point(8, 20);
            this.SelRejX.Name = "SelRejX";
            this.SelRejX.Size = new System.Drawing.Size(70, 20);
            // 
            // SelRejY
            // 
            this.SelRejY.Location = new System.Drawing.Point(90, 20);
            this.SelRejY.Name = "SelRejY";
            this.SelRejY.Size = new System.Drawing.Size(70, 20);
            // 
            // imageListMatrix
            // 
            this.imageListMatrix.ImageSize = new System.Drawing.Size(16, 16);
            this.imageListMatrix.Images.Add(ImagenBoton(System.Drawing.Color.DimGray));
            this.imageListMatrix.Images.Add(ImagenBoton(System.Drawing.Color.ForestGreen));
            // 
            // Frm_Matrix
            // 
            this.ClientSize = new System.Drawing.Size(1366, 740);
            this.Controls.Add(this.ToolHerramientas);
            this.Controls.Add(this.StatusDown);
            this.Controls.Add(this.LblPosX);
            this.Controls.Add(this.Sel_PosX);
            this.Controls.Add(this.LblPosY);
            this.Controls.Add(this.Sel_PosY);
            this.Controls.Add(this.Btn_Zoom);
            this.Controls.Add(this.lbl_LocMouseX);
            this.Controls.Add(this.lbl_LocMouseY);
            this.Controls.Add(this.Lbl_PosicionPixel);
            this.Controls.Add(this.DrawMasterBack);
            this.Controls.Add(this.GrupEditarMatriz);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.grpRejilla);
            this.KeyPreview = true;
            this.Name = "Frm_Matrix";
            this.Text = "Matriz";
            this.Load += new System.EventHandler(this.Frm_Matrix_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_Matrix_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_Matrix_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Frm_Matrix_KeyUp);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Frm_Matrix_MouseMove);
            this.ToolHerramientas.ResumeLayout(false);
            this.ToolHerramientas.PerformLayout();
            this.StatusDown.ResumeLayout(false);
            this.StatusDown.PerformLayout();
            this.GrupEditarMatriz.ResumeLayout(false);
            this.GrupEditarMatriz.PerformLayout();
            this.Grupopixtotal.ResumeLayout(false);
            this.Grupopixtotal.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.grupoBox3.ResumeLayout(false);
            this.grupoBox3.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.grptest.ResumeLayout(false);
            this.grptest.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.grpRejilla.ResumeLayout(false);
            this.grpRejilla.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Imagen lisa del color dado para imageListMatrix: la 0 es el boton apagado y la 1 el
        /// boton encendido.
        /// </summary>
        private static System.Drawing.Bitmap ImagenBoton(System.Drawing.Color color)
        {
            System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(16, 16);
            // The Graphics is disposed once painted; the bitmap stays undisposed so the image list
            // can use it.
            using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(bmp))
            {
                g.Clear(color);
            }
            return bmp;
        }
    }
}
