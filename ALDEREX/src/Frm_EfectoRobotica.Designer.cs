using System.Windows.Forms;

namespace ALDEREX
{
    public partial class Frm_EfectoRobotica
    {
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_EfectoRobotica));
            this.Btn_Cerrar = new System.Windows.Forms.Button();
            this.PanelEfx = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.Btn_ResetEfectos = new System.Windows.Forms.Button();
            this.Btn_Agregar = new System.Windows.Forms.Button();
            this.Btn_LimpiarEfectos = new System.Windows.Forms.Button();
            this.Btn_Eliminar = new System.Windows.Forms.Button();
            this.Btn_PlayTestFunction = new System.Windows.Forms.Button();
            this.Display = new System.Windows.Forms.PictureBox();
            this.Btn_Funcion = new System.Windows.Forms.Button();
            this.Grp_Faders = new System.Windows.Forms.Panel();
            this.panelFadersFunciones = new System.Windows.Forms.Panel();
            this.Cb_EfectRobot = new System.Windows.Forms.ComboBox();
            this.button3 = new System.Windows.Forms.Button();
            this.BtnAgregaGrp = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.LblGrp = new System.Windows.Forms.Label();
            this.Btn_DownGrp = new System.Windows.Forms.Button();
            this.Btn_upGrp = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lbl_totalSecuencia = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.BtnSecuencia = new System.Windows.Forms.Button();
            this.Btn_EditSecu = new System.Windows.Forms.Button();
            this.Btn_Loop = new System.Windows.Forms.Button();
            this.BtnLimpiarAll = new System.Windows.Forms.Button();
            this.BtnDownSecuencia = new System.Windows.Forms.Button();
            this.BtnUpSecuencia = new System.Windows.Forms.Button();
            this.lblSecuencia = new System.Windows.Forms.Label();
            this.Btn_PlaySecuencias = new System.Windows.Forms.Button();
            this.PnlSave = new System.Windows.Forms.Panel();
            this.Lbl_monitorciclos = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.Btn_SalvaGrupo = new System.Windows.Forms.Button();
            this.Btn_Downtime = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.TextLoops = new System.Windows.Forms.Label();
            this.Btn_Uptime = new System.Windows.Forms.Button();
            this.panelFX = new System.Windows.Forms.Panel();
            this.panelBtnsSecuencias = new System.Windows.Forms.Panel();
            this.PanelBtnLayer = new System.Windows.Forms.Panel();
            this.panelEscenas = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.Btn_agregarEscena = new System.Windows.Forms.Button();
            this.Btn_eliminarEscena = new System.Windows.Forms.Button();
            this.panelModelos = new System.Windows.Forms.Panel();
            this.Btn_Out1 = new System.Windows.Forms.Button();
            this.Btn_Out4 = new System.Windows.Forms.Button();
            this.Btn_Out3 = new System.Windows.Forms.Button();
            this.Btn_Out2 = new System.Windows.Forms.Button();
            this.AreaDrawRoboticas = new System.Windows.Forms.PictureBox();
            this.Btn_BlackOut = new System.Windows.Forms.Button();
            this.panelGrupos = new System.Windows.Forms.Panel();
            this.lblnameGrp = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.lblTipo = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.LblInterfase = new System.Windows.Forms.Label();
            this.BtnUpInterfase = new System.Windows.Forms.Button();
            this.BtnDownInterfase = new System.Windows.Forms.Button();
            this.Btn_3D = new System.Windows.Forms.Button();
            this.Btn_SelecAll = new System.Windows.Forms.Button();
            this.Btn_DeselectTodo = new System.Windows.Forms.Button();
            this.Btn_guardaSD = new System.Windows.Forms.Button();
            this.Btn_generar = new System.Windows.Forms.Button();
            this.lblFramesRobots = new System.Windows.Forms.Label();
            this.BTtn_agregarFrames = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.SelectTotalFrames = new System.Windows.Forms.NumericUpDown();
            this.FaderWait = new FaderMaster();
            this.Fader_SpdMaster = new FaderMaster();
            this.PanelEfx.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Display)).BeginInit();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.PnlSave.SuspendLayout();
            this.panelFX.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AreaDrawRoboticas)).BeginInit();
            this.panelGrupos.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SelectTotalFrames)).BeginInit();
            this.SuspendLayout();
            // 
            // Btn_Cerrar
            // 
            this.Btn_Cerrar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_Cerrar.BackgroundImage")));
            this.Btn_Cerrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Cerrar.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Cerrar.ForeColor = System.Drawing.Color.White;
            this.Btn_Cerrar.Location = new System.Drawing.Point(1024, 2);
            this.Btn_Cerrar.Margin = new System.Windows.Forms.Padding(2);
            this.Btn_Cerrar.Name = "Btn_Cerrar";
            this.Btn_Cerrar.Size = new System.Drawing.Size(24, 20);
            this.Btn_Cerrar.TabIndex = 97;
            this.Btn_Cerrar.UseVisualStyleBackColor = true;
            this.Btn_Cerrar.Click += new System.EventHandler(this.Btn_Cerrar_Click);
            // 
            // PanelEfx
            // 
            this.PanelEfx.AutoScroll = true;
            this.PanelEfx.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("PanelEfx.BackgroundImage")));
            this.PanelEfx.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PanelEfx.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PanelEfx.Controls.Add(this.label5);
            this.PanelEfx.Controls.Add(this.label3);
            this.PanelEfx.Controls.Add(this.label2);
            this.PanelEfx.Controls.Add(this.panel5);
            this.PanelEfx.Controls.Add(this.Display);
            this.PanelEfx.Controls.Add(this.Btn_Funcion);
            this.PanelEfx.Controls.Add(this.Grp_Faders);
            this.PanelEfx.Controls.Add(this.panelFadersFunciones);
            this.PanelEfx.Controls.Add(this.Cb_EfectRobot);
            this.PanelEfx.Location = new System.Drawing.Point(5, 106);
            this.PanelEfx.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.PanelEfx.Name = "PanelEfx";
            this.PanelEfx.Size = new System.Drawing.Size(921, 311);
            this.PanelEfx.TabIndex = 137;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.DarkGray;
            this.label5.Location = new System.Drawing.Point(195, 95);
            this.label5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(73, 13);
            this.label5.TabIndex = 160;
            this.label5.Text = "Ocupado Man";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.DarkGray;
            this.label3.Location = new System.Drawing.Point(190, 72);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(79, 13);
            this.label3.TabIndex = 159;
            this.label3.Text = "Ocupado Auto";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.DarkGray;
            this.label2.Location = new System.Drawing.Point(220, 49);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 13);
            this.label2.TabIndex = 158;
            this.label2.Text = "Ocupado";
            // 
            // panel5
            // 
            this.panel5.AutoScroll = true;
            this.panel5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel5.BackgroundImage")));
            this.panel5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel5.Controls.Add(this.Btn_ResetEfectos);
            this.panel5.Controls.Add(this.Btn_Agregar);
            this.panel5.Controls.Add(this.Btn_LimpiarEfectos);
            this.panel5.Controls.Add(this.Btn_Eliminar);
            this.panel5.Controls.Add(this.Btn_PlayTestFunction);
            this.panel5.Location = new System.Drawing.Point(281, 3);
            this.panel5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(393, 34);
            this.panel5.TabIndex = 136;
            // 
            // Btn_ResetEfectos
            // 
            this.Btn_ResetEfectos.BackColor = System.Drawing.Color.Black;
            this.Btn_ResetEfectos.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_ResetEfectos.BackgroundImage")));
            this.Btn_ResetEfectos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_ResetEfectos.Enabled = false;
            this.Btn_ResetEfectos.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_ResetEfectos.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_ResetEfectos.ForeColor = System.Drawing.Color.White;
            this.Btn_ResetEfectos.Location = new System.Drawing.Point(310, 6);
            this.Btn_ResetEfectos.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Btn_ResetEfectos.Name = "Btn_ResetEfectos";
            this.Btn_ResetEfectos.Size = new System.Drawing.Size(71, 22);
            this.Btn_ResetEfectos.TabIndex = 158;
            this.Btn_ResetEfectos.Text = "SINCRO";
            this.Btn_ResetEfectos.UseVisualStyleBackColor = false;
            this.Btn_ResetEfectos.Click += new System.EventHandler(this.Btn_ResetEfectos_Click);
            // 
            // Btn_Agregar
            // 
            this.Btn_Agregar.BackColor = System.Drawing.Color.Black;
            this.Btn_Agregar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_Agregar.BackgroundImage")));
            this.Btn_Agregar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Agregar.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Agregar.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Agregar.ForeColor = System.Drawing.Color.White;
            this.Btn_Agregar.Location = new System.Drawing.Point(80, 5);
            this.Btn_Agregar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Btn_Agregar.Name = "Btn_Agregar";
            this.Btn_Agregar.Size = new System.Drawing.Size(71, 22);
            this.Btn_Agregar.TabIndex = 139;
            this.Btn_Agregar.Text = "AGREGAR";
            this.Btn_Agregar.UseVisualStyleBackColor = false;
            this.Btn_Agregar.Click += new System.EventHandler(this.Btn_Agregar_Click);
            // 
            // Btn_LimpiarEfectos
            // 
            this.Btn_LimpiarEfectos.BackColor = System.Drawing.Color.Black;
            this.Btn_LimpiarEfectos.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_LimpiarEfectos.BackgroundImage")));
            this.Btn_LimpiarEfectos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_LimpiarEfectos.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_LimpiarEfectos.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_LimpiarEfectos.ForeColor = System.Drawing.Color.White;
            this.Btn_LimpiarEfectos.Location = new System.Drawing.Point(233, 6);
            this.Btn_LimpiarEfectos.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Btn_LimpiarEfectos.Name = "Btn_LimpiarEfectos";
            this.Btn_LimpiarEfectos.Size = new System.Drawing.Size(71, 22);
            this.Btn_LimpiarEfectos.TabIndex = 143;
            this.Btn_LimpiarEfectos.Text = "LIMPIAR";
            this.Btn_LimpiarEfectos.UseVisualStyleBackColor = false;
            this.Btn_LimpiarEfectos.Click += new System.EventHandler(this.Btn_LimpiarEfectos_Click);
            // 
            // Btn_Eliminar
            // 
            this.Btn_Eliminar.BackColor = System.Drawing.Color.Black;
            this.Btn_Eliminar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_Eliminar.BackgroundImage")));
            this.Btn_Eliminar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Eliminar.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Eliminar.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Eliminar.ForeColor = System.Drawing.Color.White;
            this.Btn_Eliminar.Location = new System.Drawing.Point(156, 5);
            this.Btn_Eliminar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Btn_Eliminar.Name = "Btn_Eliminar";
            this.Btn_Eliminar.Size = new System.Drawing.Size(71, 22);
            this.Btn_Eliminar.TabIndex = 140;
            this.Btn_Eliminar.Text = "ELIMINAR";
            this.Btn_Eliminar.UseVisualStyleBackColor = false;
            this.Btn_Eliminar.Click += new System.EventHandler(this.Btn_Eliminar_Click);
            // 
            // Btn_PlayTestFunction
            // 
            this.Btn_PlayTestFunction.BackColor = System.Drawing.Color.Black;
            this.Btn_PlayTestFunction.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_PlayTestFunction.BackgroundImage")));
            this.Btn_PlayTestFunction.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_PlayTestFunction.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_PlayTestFunction.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_PlayTestFunction.ForeColor = System.Drawing.Color.White;
            this.Btn_PlayTestFunction.Location = new System.Drawing.Point(11, 5);
            this.Btn_PlayTestFunction.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Btn_PlayTestFunction.Name = "Btn_PlayTestFunction";
            this.Btn_PlayTestFunction.Size = new System.Drawing.Size(63, 23);
            this.Btn_PlayTestFunction.TabIndex = 142;
            this.Btn_PlayTestFunction.Text = "PLAY";
            this.Btn_PlayTestFunction.UseVisualStyleBackColor = false;
            this.Btn_PlayTestFunction.Click += new System.EventHandler(this.Btn_PlayTestFunction_Click);
            // 
            // Display
            // 
            this.Display.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Display.Location = new System.Drawing.Point(3, 2);
            this.Display.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Display.Name = "Display";
            this.Display.Size = new System.Drawing.Size(83, 83);
            this.Display.TabIndex = 136;
            this.Display.TabStop = false;
            // 
            // Btn_Funcion
            // 
            this.Btn_Funcion.BackColor = System.Drawing.Color.Black;
            this.Btn_Funcion.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_Funcion.BackgroundImage")));
            this.Btn_Funcion.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Funcion.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Funcion.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Funcion.ForeColor = System.Drawing.Color.White;
            this.Btn_Funcion.Location = new System.Drawing.Point(140, 3);
            this.Btn_Funcion.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Btn_Funcion.Name = "Btn_Funcion";
            this.Btn_Funcion.Size = new System.Drawing.Size(86, 23);
            this.Btn_Funcion.TabIndex = 141;
            this.Btn_Funcion.Text = "Manual";
            this.Btn_Funcion.UseVisualStyleBackColor = false;
            // 
            // Grp_Faders
            // 
            this.Grp_Faders.AutoScroll = true;
            this.Grp_Faders.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Grp_Faders.BackgroundImage")));
            this.Grp_Faders.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Grp_Faders.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Grp_Faders.Location = new System.Drawing.Point(331, 41);
            this.Grp_Faders.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Grp_Faders.Name = "Grp_Faders";
            this.Grp_Faders.Size = new System.Drawing.Size(582, 220);
            this.Grp_Faders.TabIndex = 134;
            this.Grp_Faders.Scroll += new System.Windows.Forms.ScrollEventHandler(this.Grp_Faders_Scroll);
            this.Grp_Faders.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Grp_Faders_MouseDown);
            // 
            // panelFadersFunciones
            // 
            this.panelFadersFunciones.AutoScroll = true;
            this.panelFadersFunciones.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelFadersFunciones.BackgroundImage")));
            this.panelFadersFunciones.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelFadersFunciones.Location = new System.Drawing.Point(3, 117);
            this.panelFadersFunciones.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelFadersFunciones.Name = "panelFadersFunciones";
            this.panelFadersFunciones.Size = new System.Drawing.Size(322, 188);
            this.panelFadersFunciones.TabIndex = 135;
            // 
            // Cb_EfectRobot
            // 
            this.Cb_EfectRobot.BackColor = System.Drawing.Color.Black;
            this.Cb_EfectRobot.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Cb_EfectRobot.ForeColor = System.Drawing.Color.Yellow;
            this.Cb_EfectRobot.FormattingEnabled = true;
            this.Cb_EfectRobot.Items.AddRange(new object[] {
            "Manual",
            "Seno",
            "Pulso",
            "Circulo"});
            this.Cb_EfectRobot.Location = new System.Drawing.Point(140, 4);
            this.Cb_EfectRobot.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Cb_EfectRobot.Name = "Cb_EfectRobot";
            this.Cb_EfectRobot.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Cb_EfectRobot.Size = new System.Drawing.Size(98, 21);
            this.Cb_EfectRobot.TabIndex = 138;
            this.Cb_EfectRobot.Text = "Manual";
            this.Cb_EfectRobot.SelectedIndexChanged += new System.EventHandler(this.Cb_EfectRobot_SelectedIndexChanged);
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.Black;
            this.button3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button3.BackgroundImage")));
            this.button3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button3.ForeColor = System.Drawing.Color.White;
            this.button3.Location = new System.Drawing.Point(119, 16);
            this.button3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(15, 15);
            this.button3.TabIndex = 170;
            this.button3.UseVisualStyleBackColor = false;
            // 
            // BtnAgregaGrp
            // 
            this.BtnAgregaGrp.BackColor = System.Drawing.Color.Black;
            this.BtnAgregaGrp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BtnAgregaGrp.BackgroundImage")));
            this.BtnAgregaGrp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnAgregaGrp.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnAgregaGrp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnAgregaGrp.ForeColor = System.Drawing.Color.White;
            this.BtnAgregaGrp.Location = new System.Drawing.Point(102, 16);
            this.BtnAgregaGrp.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.BtnAgregaGrp.Name = "BtnAgregaGrp";
            this.BtnAgregaGrp.Size = new System.Drawing.Size(15, 15);
            this.BtnAgregaGrp.TabIndex = 169;
            this.BtnAgregaGrp.UseVisualStyleBackColor = false;
            this.BtnAgregaGrp.Click += new System.EventHandler(this.BtnAgregaGrp_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.DarkGray;
            this.label7.Location = new System.Drawing.Point(98, 2);
            this.label7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(37, 13);
            this.label7.TabIndex = 167;
            this.label7.Text = "Grupo";
            // 
            // LblGrp
            // 
            this.LblGrp.AutoSize = true;
            this.LblGrp.BackColor = System.Drawing.Color.Transparent;
            this.LblGrp.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblGrp.ForeColor = System.Drawing.Color.White;
            this.LblGrp.Location = new System.Drawing.Point(23, 3);
            this.LblGrp.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.LblGrp.Name = "LblGrp";
            this.LblGrp.Size = new System.Drawing.Size(27, 29);
            this.LblGrp.TabIndex = 166;
            this.LblGrp.Text = "0";
            // 
            // Btn_DownGrp
            // 
            this.Btn_DownGrp.BackColor = System.Drawing.Color.Black;
            this.Btn_DownGrp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_DownGrp.BackgroundImage")));
            this.Btn_DownGrp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_DownGrp.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_DownGrp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_DownGrp.ForeColor = System.Drawing.Color.White;
            this.Btn_DownGrp.Location = new System.Drawing.Point(3, 18);
            this.Btn_DownGrp.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Btn_DownGrp.Name = "Btn_DownGrp";
            this.Btn_DownGrp.Size = new System.Drawing.Size(15, 15);
            this.Btn_DownGrp.TabIndex = 165;
            this.Btn_DownGrp.UseVisualStyleBackColor = false;
            this.Btn_DownGrp.Click += new System.EventHandler(this.Btn_DownGrp_Click);
            // 
            // Btn_upGrp
            // 
            this.Btn_upGrp.BackColor = System.Drawing.Color.Black;
            this.Btn_upGrp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_upGrp.BackgroundImage")));
            this.Btn_upGrp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_upGrp.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_upGrp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_upGrp.ForeColor = System.Drawing.Color.White;
            this.Btn_upGrp.Location = new System.Drawing.Point(3, 4);
            this.Btn_upGrp.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Btn_upGrp.Name = "Btn_upGrp";
            this.Btn_upGrp.Size = new System.Drawing.Size(15, 15);
            this.Btn_upGrp.TabIndex = 164;
            this.Btn_upGrp.UseVisualStyleBackColor = false;
            this.Btn_upGrp.Click += new System.EventHandler(this.Btn_upGrp_Click);
            // 
            // panel4
            // 
            this.panel4.AutoScroll = true;
            this.panel4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel4.BackgroundImage")));
            this.panel4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel4.Controls.Add(this.lbl_totalSecuencia);
            this.panel4.Controls.Add(this.label4);
            this.panel4.Location = new System.Drawing.Point(705, 8);
            this.panel4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(272, 63);
            this.panel4.TabIndex = 159;
            // 
            // lbl_totalSecuencia
            // 
            this.lbl_totalSecuencia.AutoSize = true;
            this.lbl_totalSecuencia.BackColor = System.Drawing.Color.Transparent;
            this.lbl_totalSecuencia.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_totalSecuencia.ForeColor = System.Drawing.Color.White;
            this.lbl_totalSecuencia.Location = new System.Drawing.Point(116, 21);
            this.lbl_totalSecuencia.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbl_totalSecuencia.Name = "lbl_totalSecuencia";
            this.lbl_totalSecuencia.Size = new System.Drawing.Size(30, 31);
            this.lbl_totalSecuencia.TabIndex = 145;
            this.lbl_totalSecuencia.Text = "0";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.DarkGray;
            this.label4.Location = new System.Drawing.Point(77, 8);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(97, 13);
            this.label4.TabIndex = 144;
            this.label4.Text = "Total Secuencia";
            // 
            // panel3
            // 
            this.panel3.AutoScroll = true;
            this.panel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel3.BackgroundImage")));
            this.panel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel3.Controls.Add(this.BtnSecuencia);
            this.panel3.Controls.Add(this.Btn_EditSecu);
            this.panel3.Controls.Add(this.Btn_Loop);
            this.panel3.Controls.Add(this.BtnLimpiarAll);
            this.panel3.Controls.Add(this.BtnDownSecuencia);
            this.panel3.Controls.Add(this.BtnUpSecuencia);
            this.panel3.Controls.Add(this.lblSecuencia);
            this.panel3.Controls.Add(this.Btn_PlaySecuencias);
            this.panel3.Location = new System.Drawing.Point(327, 8);
            this.panel3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(354, 63);
            this.panel3.TabIndex = 160;
            // 
            // BtnSecuencia
            // 
            this.BtnSecuencia.BackColor = System.Drawing.Color.Black;
            this.BtnSecuencia.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BtnSecuencia.BackgroundImage")));
            this.BtnSecuencia.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnSecuencia.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnSecuencia.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnSecuencia.ForeColor = System.Drawing.Color.White;
            this.BtnSecuencia.Location = new System.Drawing.Point(267, 2);
            this.BtnSecuencia.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.BtnSecuencia.Name = "BtnSecuencia";
            this.BtnSecuencia.Size = new System.Drawing.Size(71, 18);
            this.BtnSecuencia.TabIndex = 161;
            this.BtnSecuencia.Text = "Secuencias";
            this.BtnSecuencia.UseVisualStyleBackColor = false;
            this.BtnSecuencia.Click += new System.EventHandler(this.BtnSecuencia_Click);
            // 
            // Btn_EditSecu
            // 
            this.Btn_EditSecu.BackColor = System.Drawing.Color.Black;
            this.Btn_EditSecu.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_EditSecu.BackgroundImage")));
            this.Btn_EditSecu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_EditSecu.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_EditSecu.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_EditSecu.ForeColor = System.Drawing.Color.White;
            this.Btn_EditSecu.Location = new System.Drawing.Point(86, 2);
            this.Btn_EditSecu.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Btn_EditSecu.Name = "Btn_EditSecu";
            this.Btn_EditSecu.Size = new System.Drawing.Size(63, 18);
            this.Btn_EditSecu.TabIndex = 159;
            this.Btn_EditSecu.Text = "Editar";
            this.Btn_EditSecu.UseVisualStyleBackColor = false;
            this.Btn_EditSecu.Click += new System.EventHandler(this.Btn_EditSecu_Click);
            // 
            // Btn_Loop
            // 
            this.Btn_Loop.BackColor = System.Drawing.Color.Black;
            this.Btn_Loop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_Loop.BackgroundImage")));
            this.Btn_Loop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Loop.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Loop.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Loop.ForeColor = System.Drawing.Color.White;
            this.Btn_Loop.Location = new System.Drawing.Point(267, 23);
            this.Btn_Loop.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Btn_Loop.Name = "Btn_Loop";
            this.Btn_Loop.Size = new System.Drawing.Size(71, 33);
            this.Btn_Loop.TabIndex = 156;
            this.Btn_Loop.Text = "CICLO";
            this.Btn_Loop.UseVisualStyleBackColor = false;
            this.Btn_Loop.Click += new System.EventHandler(this.Btn_Loop_Click);
            // 
            // BtnLimpiarAll
            // 
            this.BtnLimpiarAll.BackColor = System.Drawing.Color.Black;
            this.BtnLimpiarAll.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BtnLimpiarAll.BackgroundImage")));
            this.BtnLimpiarAll.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnLimpiarAll.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnLimpiarAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnLimpiarAll.ForeColor = System.Drawing.Color.White;
            this.BtnLimpiarAll.Location = new System.Drawing.Point(10, 23);
            this.BtnLimpiarAll.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.BtnLimpiarAll.Name = "BtnLimpiarAll";
            this.BtnLimpiarAll.Size = new System.Drawing.Size(71, 33);
            this.BtnLimpiarAll.TabIndex = 151;
            this.BtnLimpiarAll.Text = "NUEVO";
            this.BtnLimpiarAll.UseVisualStyleBackColor = false;
            this.BtnLimpiarAll.Click += new System.EventHandler(this.BtnLimpiarAll_Click);
            // 
            // BtnDownSecuencia
            // 
            this.BtnDownSecuencia.BackColor = System.Drawing.Color.Black;
            this.BtnDownSecuencia.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BtnDownSecuencia.BackgroundImage")));
            this.BtnDownSecuencia.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnDownSecuencia.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnDownSecuencia.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnDownSecuencia.ForeColor = System.Drawing.Color.White;
            this.BtnDownSecuencia.Location = new System.Drawing.Point(156, 35);
            this.BtnDownSecuencia.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.BtnDownSecuencia.Name = "BtnDownSecuencia";
            this.BtnDownSecuencia.Size = new System.Drawing.Size(21, 21);
            this.BtnDownSecuencia.TabIndex = 150;
            this.BtnDownSecuencia.UseVisualStyleBackColor = false;
            this.BtnDownSecuencia.Click += new System.EventHandler(this.BtnDownSecuencia_Click);
            // 
            // BtnUpSecuencia
            // 
            this.BtnUpSecuencia.BackColor = System.Drawing.Color.Black;
            this.BtnUpSecuencia.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BtnUpSecuencia.BackgroundImage")));
            this.BtnUpSecuencia.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnUpSecuencia.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnUpSecuencia.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnUpSecuencia.ForeColor = System.Drawing.Color.White;
            this.BtnUpSecuencia.Location = new System.Drawing.Point(156, 14);
            this.BtnUpSecuencia.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.BtnUpSecuencia.Name = "BtnUpSecuencia";
            this.BtnUpSecuencia.Size = new System.Drawing.Size(21, 21);
            this.BtnUpSecuencia.TabIndex = 149;
            this.BtnUpSecuencia.UseVisualStyleBackColor = false;
            this.BtnUpSecuencia.Click += new System.EventHandler(this.BtnUpSecuencia_Click);
            // 
            // lblSecuencia
            // 
            this.lblSecuencia.AutoSize = true;
            this.lblSecuencia.BackColor = System.Drawing.Color.Transparent;
            this.lblSecuencia.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSecuencia.ForeColor = System.Drawing.Color.White;
            this.lblSecuencia.Location = new System.Drawing.Point(179, 15);
            this.lblSecuencia.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSecuencia.Name = "lblSecuencia";
            this.lblSecuencia.Size = new System.Drawing.Size(36, 37);
            this.lblSecuencia.TabIndex = 148;
            this.lblSecuencia.Text = "0";
            // 
            // Btn_PlaySecuencias
            // 
            this.Btn_PlaySecuencias.BackColor = System.Drawing.Color.Black;
            this.Btn_PlaySecuencias.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_PlaySecuencias.BackgroundImage")));
            this.Btn_PlaySecuencias.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_PlaySecuencias.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_PlaySecuencias.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_PlaySecuencias.ForeColor = System.Drawing.Color.White;
            this.Btn_PlaySecuencias.Location = new System.Drawing.Point(87, 23);
            this.Btn_PlaySecuencias.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Btn_PlaySecuencias.Name = "Btn_PlaySecuencias";
            this.Btn_PlaySecuencias.Size = new System.Drawing.Size(63, 34);
            this.Btn_PlaySecuencias.TabIndex = 147;
            this.Btn_PlaySecuencias.Text = "PLAY";
            this.Btn_PlaySecuencias.UseVisualStyleBackColor = false;
            this.Btn_PlaySecuencias.Click += new System.EventHandler(this.Btn_PlaySecuencias_Click);
            // 
            // PnlSave
            // 
            this.PnlSave.AutoScroll = true;
            this.PnlSave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("PnlSave.BackgroundImage")));
            this.PnlSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PnlSave.Controls.Add(this.Lbl_monitorciclos);
            this.PnlSave.Controls.Add(this.label9);
            this.PnlSave.Controls.Add(this.Btn_SalvaGrupo);
            this.PnlSave.Controls.Add(this.Btn_Downtime);
            this.PnlSave.Controls.Add(this.label1);
            this.PnlSave.Controls.Add(this.TextLoops);
            this.PnlSave.Controls.Add(this.Btn_Uptime);
            this.PnlSave.Location = new System.Drawing.Point(7, 8);
            this.PnlSave.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.PnlSave.Name = "PnlSave";
            this.PnlSave.Size = new System.Drawing.Size(314, 63);
            this.PnlSave.TabIndex = 161;
            // 
            // Lbl_monitorciclos
            // 
            this.Lbl_monitorciclos.AutoSize = true;
            this.Lbl_monitorciclos.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_monitorciclos.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_monitorciclos.ForeColor = System.Drawing.Color.White;
            this.Lbl_monitorciclos.Location = new System.Drawing.Point(236, 19);
            this.Lbl_monitorciclos.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.Lbl_monitorciclos.Name = "Lbl_monitorciclos";
            this.Lbl_monitorciclos.Size = new System.Drawing.Size(27, 37);
            this.Lbl_monitorciclos.TabIndex = 157;
            this.Lbl_monitorciclos.Text = " ";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.DarkGray;
            this.label9.Location = new System.Drawing.Point(229, 4);
            this.label9.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(49, 13);
            this.label9.TabIndex = 156;
            this.label9.Text = "MONITOR";
            // 
            // Btn_SalvaGrupo
            // 
            this.Btn_SalvaGrupo.BackColor = System.Drawing.Color.Black;
            this.Btn_SalvaGrupo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_SalvaGrupo.BackgroundImage")));
            this.Btn_SalvaGrupo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_SalvaGrupo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_SalvaGrupo.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_SalvaGrupo.ForeColor = System.Drawing.Color.DarkGray;
            this.Btn_SalvaGrupo.Location = new System.Drawing.Point(10, 11);
            this.Btn_SalvaGrupo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Btn_SalvaGrupo.Name = "Btn_SalvaGrupo";
            this.Btn_SalvaGrupo.Size = new System.Drawing.Size(71, 40);
            this.Btn_SalvaGrupo.TabIndex = 143;
            this.Btn_SalvaGrupo.Text = "GUARDAR";
            this.Btn_SalvaGrupo.UseVisualStyleBackColor = false;
            this.Btn_SalvaGrupo.Click += new System.EventHandler(this.Btn_SalvaGrupo_Click);
            // 
            // Btn_Downtime
            // 
            this.Btn_Downtime.BackColor = System.Drawing.Color.Black;
            this.Btn_Downtime.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_Downtime.BackgroundImage")));
            this.Btn_Downtime.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Downtime.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Downtime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Downtime.ForeColor = System.Drawing.Color.White;
            this.Btn_Downtime.Location = new System.Drawing.Point(106, 31);
            this.Btn_Downtime.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Btn_Downtime.Name = "Btn_Downtime";
            this.Btn_Downtime.Size = new System.Drawing.Size(21, 21);
            this.Btn_Downtime.TabIndex = 153;
            this.Btn_Downtime.UseVisualStyleBackColor = false;
            this.Btn_Downtime.Click += new System.EventHandler(this.Btn_Downtime_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.DarkGray;
            this.label1.Location = new System.Drawing.Point(131, 4);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 13);
            this.label1.TabIndex = 155;
            this.label1.Text = "CICLOS EFX";
            // 
            // TextLoops
            // 
            this.TextLoops.AutoSize = true;
            this.TextLoops.BackColor = System.Drawing.Color.Transparent;
            this.TextLoops.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextLoops.ForeColor = System.Drawing.Color.White;
            this.TextLoops.Location = new System.Drawing.Point(136, 19);
            this.TextLoops.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.TextLoops.Name = "TextLoops";
            this.TextLoops.Size = new System.Drawing.Size(53, 37);
            this.TextLoops.TabIndex = 154;
            this.TextLoops.Text = "10";
            // 
            // Btn_Uptime
            // 
            this.Btn_Uptime.BackColor = System.Drawing.Color.Black;
            this.Btn_Uptime.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_Uptime.BackgroundImage")));
            this.Btn_Uptime.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Uptime.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Uptime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Uptime.ForeColor = System.Drawing.Color.White;
            this.Btn_Uptime.Location = new System.Drawing.Point(106, 9);
            this.Btn_Uptime.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Btn_Uptime.Name = "Btn_Uptime";
            this.Btn_Uptime.Size = new System.Drawing.Size(21, 21);
            this.Btn_Uptime.TabIndex = 152;
            this.Btn_Uptime.UseVisualStyleBackColor = false;
            this.Btn_Uptime.Click += new System.EventHandler(this.Btn_Uptime_Click);
            // 
            // panelFX
            // 
            this.panelFX.AutoScroll = true;
            this.panelFX.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelFX.BackgroundImage")));
            this.panelFX.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelFX.Controls.Add(this.panelBtnsSecuencias);
            this.panelFX.Controls.Add(this.FaderWait);
            this.panelFX.Controls.Add(this.Fader_SpdMaster);
            this.panelFX.Controls.Add(this.PanelBtnLayer);
            this.panelFX.Controls.Add(this.PanelEfx);
            this.panelFX.Controls.Add(this.panel4);
            this.panelFX.Controls.Add(this.panel3);
            this.panelFX.Controls.Add(this.PnlSave);
            this.panelFX.Location = new System.Drawing.Point(9, 78);
            this.panelFX.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelFX.Name = "panelFX";
            this.panelFX.Size = new System.Drawing.Size(1028, 419);
            this.panelFX.TabIndex = 162;
            // 
            // panelBtnsSecuencias
            // 
            this.panelBtnsSecuencias.AutoScroll = true;
            this.panelBtnsSecuencias.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelBtnsSecuencias.BackgroundImage")));
            this.panelBtnsSecuencias.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelBtnsSecuencias.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelBtnsSecuencias.Location = new System.Drawing.Point(705, 39);
            this.panelBtnsSecuencias.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelBtnsSecuencias.Name = "panelBtnsSecuencias";
            this.panelBtnsSecuencias.Size = new System.Drawing.Size(300, 189);
            this.panelBtnsSecuencias.TabIndex = 177;
            this.panelBtnsSecuencias.Visible = false;
            this.panelBtnsSecuencias.Paint += new System.Windows.Forms.PaintEventHandler(this.panelBtnsSecuencias_Paint);
            this.panelBtnsSecuencias.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelBtnsSecuencias_MouseDown);
            // 
            // PanelBtnLayer
            // 
            this.PanelBtnLayer.AutoScroll = true;
            this.PanelBtnLayer.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("PanelBtnLayer.BackgroundImage")));
            this.PanelBtnLayer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PanelBtnLayer.Location = new System.Drawing.Point(5, 74);
            this.PanelBtnLayer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.PanelBtnLayer.Name = "PanelBtnLayer";
            this.PanelBtnLayer.Size = new System.Drawing.Size(878, 26);
            this.PanelBtnLayer.TabIndex = 162;
            // 
            // panelEscenas
            // 
            this.panelEscenas.AutoScroll = true;
            this.panelEscenas.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelEscenas.BackgroundImage")));
            this.panelEscenas.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelEscenas.Location = new System.Drawing.Point(9, 52);
            this.panelEscenas.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelEscenas.Name = "panelEscenas";
            this.panelEscenas.Size = new System.Drawing.Size(1028, 26);
            this.panelEscenas.TabIndex = 163;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Consolas", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(294, 27);
            this.label6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(140, 22);
            this.label6.TabIndex = 164;
            this.label6.Text = "E S C E N A S";
            // 
            // Btn_agregarEscena
            // 
            this.Btn_agregarEscena.BackColor = System.Drawing.Color.Black;
            this.Btn_agregarEscena.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_agregarEscena.BackgroundImage")));
            this.Btn_agregarEscena.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_agregarEscena.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_agregarEscena.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_agregarEscena.ForeColor = System.Drawing.Color.DarkGray;
            this.Btn_agregarEscena.Location = new System.Drawing.Point(9, 29);
            this.Btn_agregarEscena.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Btn_agregarEscena.Name = "Btn_agregarEscena";
            this.Btn_agregarEscena.Size = new System.Drawing.Size(71, 22);
            this.Btn_agregarEscena.TabIndex = 165;
            this.Btn_agregarEscena.Text = "AGREGAR";
            this.Btn_agregarEscena.UseVisualStyleBackColor = false;
            this.Btn_agregarEscena.Click += new System.EventHandler(this.Btn_agregarEscena_Click);
            // 
            // Btn_eliminarEscena
            // 
            this.Btn_eliminarEscena.BackColor = System.Drawing.Color.Black;
            this.Btn_eliminarEscena.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_eliminarEscena.BackgroundImage")));
            this.Btn_eliminarEscena.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_eliminarEscena.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_eliminarEscena.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_eliminarEscena.ForeColor = System.Drawing.Color.DarkGray;
            this.Btn_eliminarEscena.Location = new System.Drawing.Point(86, 29);
            this.Btn_eliminarEscena.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Btn_eliminarEscena.Name = "Btn_eliminarEscena";
            this.Btn_eliminarEscena.Size = new System.Drawing.Size(71, 22);
            this.Btn_eliminarEscena.TabIndex = 166;
            this.Btn_eliminarEscena.Text = "ELIMINAR";
            this.Btn_eliminarEscena.UseVisualStyleBackColor = false;
            this.Btn_eliminarEscena.Click += new System.EventHandler(this.Btn_eliminarEscena_Click);
            // 
            // panelModelos
            // 
            this.panelModelos.AutoScroll = true;
            this.panelModelos.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelModelos.BackgroundImage")));
            this.panelModelos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelModelos.Location = new System.Drawing.Point(9, 683);
            this.panelModelos.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelModelos.Name = "panelModelos";
            this.panelModelos.Size = new System.Drawing.Size(1028, 26);
            this.panelModelos.TabIndex = 167;
            // 
            // Btn_Out1
            // 
            this.Btn_Out1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_Out1.BackgroundImage")));
            this.Btn_Out1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Out1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Out1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Out1.ForeColor = System.Drawing.Color.LightYellow;
            this.Btn_Out1.Location = new System.Drawing.Point(442, 508);
            this.Btn_Out1.Margin = new System.Windows.Forms.Padding(2);
            this.Btn_Out1.Name = "Btn_Out1";
            this.Btn_Out1.Size = new System.Drawing.Size(73, 18);
            this.Btn_Out1.TabIndex = 168;
            this.Btn_Out1.Text = "UNIVERSO1";
            this.Btn_Out1.UseVisualStyleBackColor = true;
            this.Btn_Out1.Click += new System.EventHandler(this.Btn_Out1_Click);
            // 
            // Btn_Out4
            // 
            this.Btn_Out4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_Out4.BackgroundImage")));
            this.Btn_Out4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Out4.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Out4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Out4.ForeColor = System.Drawing.Color.LightYellow;
            this.Btn_Out4.Location = new System.Drawing.Point(663, 508);
            this.Btn_Out4.Margin = new System.Windows.Forms.Padding(2);
            this.Btn_Out4.Name = "Btn_Out4";
            this.Btn_Out4.Size = new System.Drawing.Size(73, 18);
            this.Btn_Out4.TabIndex = 126;
            this.Btn_Out4.Text = "UNIVERSO4";
            this.Btn_Out4.UseVisualStyleBackColor = true;
            this.Btn_Out4.Click += new System.EventHandler(this.Btn_Out4_Click);
            // 
            // Btn_Out3
            // 
            this.Btn_Out3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_Out3.BackgroundImage")));
            this.Btn_Out3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Out3.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Out3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Out3.ForeColor = System.Drawing.Color.LightYellow;
            this.Btn_Out3.Location = new System.Drawing.Point(590, 508);
            this.Btn_Out3.Margin = new System.Windows.Forms.Padding(2);
            this.Btn_Out3.Name = "Btn_Out3";
            this.Btn_Out3.Size = new System.Drawing.Size(73, 18);
            this.Btn_Out3.TabIndex = 125;
            this.Btn_Out3.Text = "UNIVERSO3";
            this.Btn_Out3.UseVisualStyleBackColor = true;
            this.Btn_Out3.Click += new System.EventHandler(this.Btn_Out3_Click);
            // 
            // Btn_Out2
            // 
            this.Btn_Out2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_Out2.BackgroundImage")));
            this.Btn_Out2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Out2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Out2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Out2.ForeColor = System.Drawing.Color.LightYellow;
            this.Btn_Out2.Location = new System.Drawing.Point(517, 508);
            this.Btn_Out2.Margin = new System.Windows.Forms.Padding(2);
            this.Btn_Out2.Name = "Btn_Out2";
            this.Btn_Out2.Size = new System.Drawing.Size(73, 18);
            this.Btn_Out2.TabIndex = 124;
            this.Btn_Out2.Text = "UNIVERSO2";
            this.Btn_Out2.UseVisualStyleBackColor = true;
            this.Btn_Out2.Click += new System.EventHandler(this.Btn_Out2_Click);
            // 
            // AreaDrawRoboticas
            // 
            this.AreaDrawRoboticas.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(20)))), ((int)(((byte)(20)))));
            this.AreaDrawRoboticas.Location = new System.Drawing.Point(11, 537);
            this.AreaDrawRoboticas.Name = "AreaDrawRoboticas";
            this.AreaDrawRoboticas.Size = new System.Drawing.Size(1028, 145);
            this.AreaDrawRoboticas.TabIndex = 169;
            this.AreaDrawRoboticas.TabStop = false;
            this.AreaDrawRoboticas.MouseDown += new System.Windows.Forms.MouseEventHandler(this.AreaDrawRoboticas_MouseDown);
            this.AreaDrawRoboticas.MouseLeave += new System.EventHandler(this.AreaDrawRoboticas_MouseLeave);
            this.AreaDrawRoboticas.MouseHover += new System.EventHandler(this.AreaDrawRoboticas_MouseHover);
            this.AreaDrawRoboticas.MouseMove += new System.Windows.Forms.MouseEventHandler(this.AreaDrawRoboticas_MouseMove);
            // 
            // Btn_BlackOut
            // 
            this.Btn_BlackOut.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_BlackOut.BackgroundImage")));
            this.Btn_BlackOut.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_BlackOut.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_BlackOut.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_BlackOut.ForeColor = System.Drawing.Color.LightYellow;
            this.Btn_BlackOut.Location = new System.Drawing.Point(12, 713);
            this.Btn_BlackOut.Margin = new System.Windows.Forms.Padding(2);
            this.Btn_BlackOut.Name = "Btn_BlackOut";
            this.Btn_BlackOut.Size = new System.Drawing.Size(73, 22);
            this.Btn_BlackOut.TabIndex = 170;
            this.Btn_BlackOut.Text = "BlackOut";
            this.Btn_BlackOut.UseVisualStyleBackColor = true;
            this.Btn_BlackOut.Click += new System.EventHandler(this.Btn_BlackOut_Click);
            // 
            // panelGrupos
            // 
            this.panelGrupos.AutoScroll = true;
            this.panelGrupos.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelGrupos.BackgroundImage")));
            this.panelGrupos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelGrupos.Controls.Add(this.lblnameGrp);
            this.panelGrupos.Controls.Add(this.button3);
            this.panelGrupos.Controls.Add(this.LblGrp);
            this.panelGrupos.Controls.Add(this.BtnAgregaGrp);
            this.panelGrupos.Controls.Add(this.Btn_upGrp);
            this.panelGrupos.Controls.Add(this.label7);
            this.panelGrupos.Controls.Add(this.Btn_DownGrp);
            this.panelGrupos.Location = new System.Drawing.Point(740, 499);
            this.panelGrupos.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelGrupos.Name = "panelGrupos";
            this.panelGrupos.Size = new System.Drawing.Size(298, 36);
            this.panelGrupos.TabIndex = 171;
            // 
            // lblnameGrp
            // 
            this.lblnameGrp.AutoSize = true;
            this.lblnameGrp.BackColor = System.Drawing.Color.Transparent;
            this.lblnameGrp.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblnameGrp.ForeColor = System.Drawing.Color.DarkGray;
            this.lblnameGrp.Location = new System.Drawing.Point(139, 10);
            this.lblnameGrp.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblnameGrp.Name = "lblnameGrp";
            this.lblnameGrp.Size = new System.Drawing.Size(49, 15);
            this.lblnameGrp.TabIndex = 171;
            this.lblnameGrp.Text = "Grupo1";
            this.lblnameGrp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblnameGrp_MouseDown);
            // 
            // panel6
            // 
            this.panel6.AutoScroll = true;
            this.panel6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel6.BackgroundImage")));
            this.panel6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel6.Controls.Add(this.lblTipo);
            this.panel6.Controls.Add(this.label8);
            this.panel6.Controls.Add(this.LblInterfase);
            this.panel6.Controls.Add(this.BtnUpInterfase);
            this.panel6.Controls.Add(this.BtnDownInterfase);
            this.panel6.Location = new System.Drawing.Point(12, 496);
            this.panel6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(267, 39);
            this.panel6.TabIndex = 172;
            // 
            // lblTipo
            // 
            this.lblTipo.AutoSize = true;
            this.lblTipo.BackColor = System.Drawing.Color.Transparent;
            this.lblTipo.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTipo.ForeColor = System.Drawing.Color.DarkGray;
            this.lblTipo.Location = new System.Drawing.Point(192, 10);
            this.lblTipo.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.Size = new System.Drawing.Size(63, 15);
            this.lblTipo.TabIndex = 172;
            this.lblTipo.Text = "Robotica";
            this.lblTipo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Consolas", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.DarkGray;
            this.label8.Location = new System.Drawing.Point(17, 8);
            this.label8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(100, 22);
            this.label8.TabIndex = 171;
            this.label8.Text = "INTERFASE";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LblInterfase
            // 
            this.LblInterfase.AutoSize = true;
            this.LblInterfase.BackColor = System.Drawing.Color.Transparent;
            this.LblInterfase.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblInterfase.ForeColor = System.Drawing.Color.White;
            this.LblInterfase.Location = new System.Drawing.Point(134, 4);
            this.LblInterfase.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.LblInterfase.Name = "LblInterfase";
            this.LblInterfase.Size = new System.Drawing.Size(27, 29);
            this.LblInterfase.TabIndex = 166;
            this.LblInterfase.Text = "0";
            this.LblInterfase.Click += new System.EventHandler(this.LblInterfase_Click);
            // 
            // BtnUpInterfase
            // 
            this.BtnUpInterfase.BackColor = System.Drawing.Color.Black;
            this.BtnUpInterfase.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BtnUpInterfase.BackgroundImage")));
            this.BtnUpInterfase.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnUpInterfase.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnUpInterfase.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnUpInterfase.ForeColor = System.Drawing.Color.White;
            this.BtnUpInterfase.Location = new System.Drawing.Point(116, 4);
            this.BtnUpInterfase.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.BtnUpInterfase.Name = "BtnUpInterfase";
            this.BtnUpInterfase.Size = new System.Drawing.Size(15, 15);
            this.BtnUpInterfase.TabIndex = 164;
            this.BtnUpInterfase.UseVisualStyleBackColor = false;
            this.BtnUpInterfase.Click += new System.EventHandler(this.BtnUpInterfase_Click);
            // 
            // BtnDownInterfase
            // 
            this.BtnDownInterfase.BackColor = System.Drawing.Color.Black;
            this.BtnDownInterfase.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BtnDownInterfase.BackgroundImage")));
            this.BtnDownInterfase.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnDownInterfase.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnDownInterfase.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnDownInterfase.ForeColor = System.Drawing.Color.White;
            this.BtnDownInterfase.Location = new System.Drawing.Point(116, 18);
            this.BtnDownInterfase.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.BtnDownInterfase.Name = "BtnDownInterfase";
            this.BtnDownInterfase.Size = new System.Drawing.Size(15, 15);
            this.BtnDownInterfase.TabIndex = 165;
            this.BtnDownInterfase.UseVisualStyleBackColor = false;
            this.BtnDownInterfase.Click += new System.EventHandler(this.BtnDownInterfase_Click);
            // 
            // Btn_3D
            // 
            this.Btn_3D.BackColor = System.Drawing.Color.Black;
            this.Btn_3D.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_3D.BackgroundImage")));
            this.Btn_3D.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_3D.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_3D.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_3D.ForeColor = System.Drawing.Color.DarkGray;
            this.Btn_3D.Location = new System.Drawing.Point(163, 28);
            this.Btn_3D.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Btn_3D.Name = "Btn_3D";
            this.Btn_3D.Size = new System.Drawing.Size(71, 22);
            this.Btn_3D.TabIndex = 173;
            this.Btn_3D.Text = "VISTA 3D";
            this.Btn_3D.UseVisualStyleBackColor = false;
            this.Btn_3D.Visible = false;
            this.Btn_3D.Click += new System.EventHandler(this.Btn_3D_Click);
            // 
            // Btn_SelecAll
            // 
            this.Btn_SelecAll.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_SelecAll.BackgroundImage")));
            this.Btn_SelecAll.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_SelecAll.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_SelecAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_SelecAll.ForeColor = System.Drawing.Color.LightYellow;
            this.Btn_SelecAll.Location = new System.Drawing.Point(284, 508);
            this.Btn_SelecAll.Margin = new System.Windows.Forms.Padding(2);
            this.Btn_SelecAll.Name = "Btn_SelecAll";
            this.Btn_SelecAll.Size = new System.Drawing.Size(73, 18);
            this.Btn_SelecAll.TabIndex = 174;
            this.Btn_SelecAll.Text = "Sel. Todo";
            this.Btn_SelecAll.UseVisualStyleBackColor = true;
            this.Btn_SelecAll.Click += new System.EventHandler(this.Btn_SelecAll_Click);
            // 
            // Btn_DeselectTodo
            // 
            this.Btn_DeselectTodo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_DeselectTodo.BackgroundImage")));
            this.Btn_DeselectTodo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_DeselectTodo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_DeselectTodo.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_DeselectTodo.ForeColor = System.Drawing.Color.LightYellow;
            this.Btn_DeselectTodo.Location = new System.Drawing.Point(361, 508);
            this.Btn_DeselectTodo.Margin = new System.Windows.Forms.Padding(2);
            this.Btn_DeselectTodo.Name = "Btn_DeselectTodo";
            this.Btn_DeselectTodo.Size = new System.Drawing.Size(73, 18);
            this.Btn_DeselectTodo.TabIndex = 175;
            this.Btn_DeselectTodo.Text = "Dslec.Todo";
            this.Btn_DeselectTodo.UseVisualStyleBackColor = true;
            this.Btn_DeselectTodo.Click += new System.EventHandler(this.Btn_DeselectTodo_Click);
            // 
            // Btn_guardaSD
            // 
            this.Btn_guardaSD.BackColor = System.Drawing.Color.Black;
            this.Btn_guardaSD.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_guardaSD.BackgroundImage")));
            this.Btn_guardaSD.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_guardaSD.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_guardaSD.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_guardaSD.ForeColor = System.Drawing.Color.DarkGray;
            this.Btn_guardaSD.Location = new System.Drawing.Point(758, 27);
            this.Btn_guardaSD.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Btn_guardaSD.Name = "Btn_guardaSD";
            this.Btn_guardaSD.Size = new System.Drawing.Size(93, 22);
            this.Btn_guardaSD.TabIndex = 176;
            this.Btn_guardaSD.Text = "SALVAR SD";
            this.Btn_guardaSD.UseVisualStyleBackColor = false;
            this.Btn_guardaSD.Click += new System.EventHandler(this.Btn_guardaSD_Click);
            // 
            // Btn_generar
            // 
            this.Btn_generar.BackColor = System.Drawing.Color.Black;
            this.Btn_generar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_generar.BackgroundImage")));
            this.Btn_generar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_generar.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_generar.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_generar.ForeColor = System.Drawing.Color.DarkGray;
            this.Btn_generar.Location = new System.Drawing.Point(566, 27);
            this.Btn_generar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Btn_generar.Name = "Btn_generar";
            this.Btn_generar.Size = new System.Drawing.Size(93, 22);
            this.Btn_generar.TabIndex = 177;
            this.Btn_generar.Text = "GENERAR";
            this.Btn_generar.UseVisualStyleBackColor = false;
            this.Btn_generar.Click += new System.EventHandler(this.Btn_generar_Click);
            // 
            // lblFramesRobots
            // 
            this.lblFramesRobots.AutoSize = true;
            this.lblFramesRobots.BackColor = System.Drawing.Color.Transparent;
            this.lblFramesRobots.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFramesRobots.ForeColor = System.Drawing.Color.White;
            this.lblFramesRobots.Location = new System.Drawing.Point(981, 23);
            this.lblFramesRobots.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblFramesRobots.Name = "lblFramesRobots";
            this.lblFramesRobots.Size = new System.Drawing.Size(27, 29);
            this.lblFramesRobots.TabIndex = 178;
            this.lblFramesRobots.Text = "0";
            // 
            // BTtn_agregarFrames
            // 
            this.BTtn_agregarFrames.BackColor = System.Drawing.Color.Black;
            this.BTtn_agregarFrames.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BTtn_agregarFrames.BackgroundImage")));
            this.BTtn_agregarFrames.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BTtn_agregarFrames.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BTtn_agregarFrames.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTtn_agregarFrames.ForeColor = System.Drawing.Color.DarkGray;
            this.BTtn_agregarFrames.Location = new System.Drawing.Point(662, 27);
            this.BTtn_agregarFrames.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.BTtn_agregarFrames.Name = "BTtn_agregarFrames";
            this.BTtn_agregarFrames.Size = new System.Drawing.Size(93, 22);
            this.BTtn_agregarFrames.TabIndex = 178;
            this.BTtn_agregarFrames.Text = "AGREGAR";
            this.BTtn_agregarFrames.UseVisualStyleBackColor = false;
            this.BTtn_agregarFrames.Click += new System.EventHandler(this.BTtn_agregarFrames_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(939, 30);
            this.label10.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(43, 13);
            this.label10.TabIndex = 176;
            this.label10.Text = "FRAMES";
            // 
            // SelectTotalFrames
            // 
            this.SelectTotalFrames.BackColor = System.Drawing.SystemColors.InfoText;
            this.SelectTotalFrames.ForeColor = System.Drawing.Color.White;
            this.SelectTotalFrames.Location = new System.Drawing.Point(853, 27);
            this.SelectTotalFrames.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.SelectTotalFrames.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.SelectTotalFrames.Name = "SelectTotalFrames";
            this.SelectTotalFrames.Size = new System.Drawing.Size(83, 20);
            this.SelectTotalFrames.TabIndex = 179;
            this.SelectTotalFrames.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.SelectTotalFrames.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.SelectTotalFrames.ValueChanged += new System.EventHandler(this.SelectTotalFrames_ValueChanged);
            // 
            // FaderWait
            // 
            this.FaderWait.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(20)))), ((int)(((byte)(20)))));
            this.FaderWait.Location = new System.Drawing.Point(932, 93);
            this.FaderWait.Margin = new System.Windows.Forms.Padding(4);
            this.FaderWait.Maximum = 10000;
            this.FaderWait.Name = "FaderWait";
            this.FaderWait.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.FaderWait.Size = new System.Drawing.Size(44, 319);
            this.FaderWait.SizeHeightBtn = 25F;
            this.FaderWait.SizeWithBtn = 30F;
            this.FaderWait.TabIndex = 164;
            this.FaderWait.TextLabel = "Espera";
            this.FaderWait.TextValor = "0";
            this.FaderWait.Value = 9999;
            this.FaderWait.Scroll += new System.EventHandler(this.FaderWait_Scroll);
            // 
            // Fader_SpdMaster
            // 
            this.Fader_SpdMaster.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(20)))), ((int)(((byte)(20)))));
            this.Fader_SpdMaster.Location = new System.Drawing.Point(976, 91);
            this.Fader_SpdMaster.Margin = new System.Windows.Forms.Padding(4);
            this.Fader_SpdMaster.Maximum = 300;
            this.Fader_SpdMaster.Minimum = 0;
            this.Fader_SpdMaster.Name = "Fader_SpdMaster";
            this.Fader_SpdMaster.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.Fader_SpdMaster.Size = new System.Drawing.Size(44, 319);
            this.Fader_SpdMaster.SizeHeightBtn = 25F;
            this.Fader_SpdMaster.SizeWithBtn = 30F;
            this.Fader_SpdMaster.TabIndex = 163;
            this.Fader_SpdMaster.TextLabel = "Veloz";
            this.Fader_SpdMaster.TextValor = "0";
            this.Fader_SpdMaster.Value = 30;
            this.Fader_SpdMaster.Scroll += new System.EventHandler(this.Fader_SpdMaster_Scroll);
            // 
            // Frm_EfectoRobotica
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1052, 640);
            this.Controls.Add(this.SelectTotalFrames);
            this.Controls.Add(this.lblFramesRobots);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.Btn_DeselectTodo);
            this.Controls.Add(this.Btn_SelecAll);
            this.Controls.Add(this.Btn_guardaSD);
            this.Controls.Add(this.BTtn_agregarFrames);
            this.Controls.Add(this.Btn_3D);
            this.Controls.Add(this.Btn_generar);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panelGrupos);
            this.Controls.Add(this.Btn_BlackOut);
            this.Controls.Add(this.AreaDrawRoboticas);
            this.Controls.Add(this.Btn_Out4);
            this.Controls.Add(this.Btn_Out1);
            this.Controls.Add(this.Btn_Out3);
            this.Controls.Add(this.Btn_Out2);
            this.Controls.Add(this.panelModelos);
            this.Controls.Add(this.Btn_eliminarEscena);
            this.Controls.Add(this.Btn_agregarEscena);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.panelEscenas);
            this.Controls.Add(this.panelFX);
            this.Controls.Add(this.Btn_Cerrar);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_EfectoRobotica";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " ";
            this.TopMost = true;
            this.VisibleChanged += new System.EventHandler(this.Frm_EfectoRobotica_VisibleChanged);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Frm_EfectoRobotica_KeyPress);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Frm_EfectoRobotica_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Frm_EfectoRobotica_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Frm_EfectoRobotica_MouseUp);
            this.PanelEfx.ResumeLayout(false);
            this.PanelEfx.PerformLayout();
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Display)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.PnlSave.ResumeLayout(false);
            this.PnlSave.PerformLayout();
            this.panelFX.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AreaDrawRoboticas)).EndInit();
            this.panelGrupos.ResumeLayout(false);
            this.panelGrupos.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SelectTotalFrames)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        // Fields for designer-managed controls
        private System.Windows.Forms.Button Btn_Cerrar;
        private System.Windows.Forms.Button Btn_Funcion;
        private System.Windows.Forms.ComboBox Cb_EfectRobot;
        private System.Windows.Forms.PictureBox AreaDrawRoboticas;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button BtnDownSecuencia;
        private System.Windows.Forms.Button BtnUpSecuencia;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button Btn_Downtime;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button Btn_Uptime;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button Btn_agregarEscena;
        private System.Windows.Forms.Button Btn_eliminarEscena;
        private System.Windows.Forms.Button Btn_Out1;
        private System.Windows.Forms.Button Btn_Out4;
        private System.Windows.Forms.Button Btn_Out3;
        private System.Windows.Forms.Button Btn_Out2;
        private System.Windows.Forms.Button Btn_BlackOut;
        private System.Windows.Forms.Button BtnAgregaGrp;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button Btn_DownGrp;
        private System.Windows.Forms.Button Btn_upGrp;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button BtnUpInterfase;
        private System.Windows.Forms.Button BtnDownInterfase;
        private System.Windows.Forms.Label lblTipo;
        private System.Windows.Forms.Button Btn_3D;
        private System.Windows.Forms.Button Btn_SelecAll;
        private System.Windows.Forms.Button Btn_DeselectTodo;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private FaderMaster Fader_SpdMaster;
    }
}
