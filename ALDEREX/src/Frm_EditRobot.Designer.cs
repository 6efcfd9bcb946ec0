using System;
using System.Windows.Forms;
using System.Management;
using System.Drawing;
using System.ComponentModel;

namespace ALDEREX
{
    partial class Frm_EditRobot
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public static Frm_EditRobot frmEditRobot = new Frm_EditRobot();

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_EditRobot));
            this.Lbl_TotalCanales = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.Btn_EliminarAll = new System.Windows.Forms.Button();
            this.PanelCanales = new System.Windows.Forms.Panel();
            this.PanelSetCanales = new System.Windows.Forms.Panel();
            this.Btn_Auto = new System.Windows.Forms.Button();
            this.Btn_RST = new System.Windows.Forms.Button();
            this.Btn_Calido = new System.Windows.Forms.Button();
            this.Btn_White = new System.Windows.Forms.Button();
            this.Btn_Tfine = new System.Windows.Forms.Button();
            this.Btn_Pfine = new System.Windows.Forms.Button();
            this.Btn_Libre = new System.Windows.Forms.Button();
            this.Btn_RGB = new System.Windows.Forms.Button();
            this.Btn_Filtro = new System.Windows.Forms.Button();
            this.Btn_Smoke = new System.Windows.Forms.Button();
            this.Btn_Lamp = new System.Windows.Forms.Button();
            this.Btn_Speed = new System.Windows.Forms.Button();
            this.Btn_RotarPrisma = new System.Windows.Forms.Button();
            this.Btn_Prisma = new System.Windows.Forms.Button();
            this.Btn_Focus = new System.Windows.Forms.Button();
            this.Btn_Frost = new System.Windows.Forms.Button();
            this.Btn_Shutter = new System.Windows.Forms.Button();
            this.Btn_Dimmer = new System.Windows.Forms.Button();
            this.Btn_Zoom = new System.Windows.Forms.Button();
            this.Btn_Iris = new System.Windows.Forms.Button();
            this.Btn_RotarGobo = new System.Windows.Forms.Button();
            this.Btn_GoboRoto = new System.Windows.Forms.Button();
            this.Btn_Gobo = new System.Windows.Forms.Button();
            this.Btn_RotarColor = new System.Windows.Forms.Button();
            this.BtnColors = new System.Windows.Forms.Button();
            this.Btn_PanTilt = new System.Windows.Forms.Button();
            this.Btn_Guardar = new System.Windows.Forms.Button();
            this.Sel_AdressDMX_Init = new System.Windows.Forms.NumericUpDown();
            this.lblDirDMX = new System.Windows.Forms.Label();
            this.lblModel = new System.Windows.Forms.Label();
            this.lblTradeMark = new System.Windows.Forms.Label();
            this.txtModel = new System.Windows.Forms.TextBox();
            this.txtTradeMark = new System.Windows.Forms.TextBox();
            this.ImageRobot = new System.Windows.Forms.PictureBox();
            this.Btn_TestDMX = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.ImageListEditRobotica = new System.Windows.Forms.ImageList(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.Btn_Cerrar = new System.Windows.Forms.Button();
            this.Fader_Canal = new FaderMaster();
            this.RdioBtnGrupo3 = new System.Windows.Forms.RadioButton();
            this.RdioBtnGrupo1 = new System.Windows.Forms.RadioButton();
            this.RdioBtnGrupo4 = new System.Windows.Forms.RadioButton();
            this.RdioBtnGrupo2 = new System.Windows.Forms.RadioButton();
            this.Btn_Motor = new System.Windows.Forms.Button();
            this.PanelSetCanales.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Sel_AdressDMX_Init)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImageRobot)).BeginInit();
            this.SuspendLayout();
            // 
            // Lbl_TotalCanales
            // 
            this.Lbl_TotalCanales.AutoSize = true;
            this.Lbl_TotalCanales.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_TotalCanales.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_TotalCanales.ForeColor = System.Drawing.Color.White;
            this.Lbl_TotalCanales.Location = new System.Drawing.Point(518, 95);
            this.Lbl_TotalCanales.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.Lbl_TotalCanales.Name = "Lbl_TotalCanales";
            this.Lbl_TotalCanales.Size = new System.Drawing.Size(25, 25);
            this.Lbl_TotalCanales.TabIndex = 85;
            this.Lbl_TotalCanales.Text = "0";
            this.Lbl_TotalCanales.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(477, 79);
            this.label5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(125, 13);
            this.label5.TabIndex = 84;
            this.label5.Text = "NUMERO DE CANALES";
            // 
            // Btn_EliminarAll
            // 
            this.Btn_EliminarAll.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_EliminarAll.BackgroundImage")));
            this.Btn_EliminarAll.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_EliminarAll.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_EliminarAll.ForeColor = System.Drawing.Color.White;
            this.Btn_EliminarAll.Location = new System.Drawing.Point(295, 127);
            this.Btn_EliminarAll.Margin = new System.Windows.Forms.Padding(2);
            this.Btn_EliminarAll.Name = "Btn_EliminarAll";
            this.Btn_EliminarAll.Size = new System.Drawing.Size(33, 33);
            this.Btn_EliminarAll.TabIndex = 83;
            this.Btn_EliminarAll.UseVisualStyleBackColor = true;
            this.Btn_EliminarAll.Click += new System.EventHandler(this.Btn_EliminarAll_Click);
            // 
            // PanelCanales
            // 
            this.PanelCanales.AutoScroll = true;
            this.PanelCanales.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("PanelCanales.BackgroundImage")));
            this.PanelCanales.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PanelCanales.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PanelCanales.Location = new System.Drawing.Point(295, 168);
            this.PanelCanales.Name = "PanelCanales";
            this.PanelCanales.Size = new System.Drawing.Size(473, 70);
            this.PanelCanales.TabIndex = 82;
            // 
            // PanelSetCanales
            // 
            this.PanelSetCanales.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("PanelSetCanales.BackgroundImage")));
            this.PanelSetCanales.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PanelSetCanales.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PanelSetCanales.Controls.Add(this.Btn_Motor);
            this.PanelSetCanales.Controls.Add(this.Btn_Auto);
            this.PanelSetCanales.Controls.Add(this.Btn_RST);
            this.PanelSetCanales.Controls.Add(this.Btn_Calido);
            this.PanelSetCanales.Controls.Add(this.Btn_White);
            this.PanelSetCanales.Controls.Add(this.Btn_Tfine);
            this.PanelSetCanales.Controls.Add(this.Btn_Pfine);
            this.PanelSetCanales.Controls.Add(this.Btn_Libre);
            this.PanelSetCanales.Controls.Add(this.Btn_RGB);
            this.PanelSetCanales.Controls.Add(this.Btn_Filtro);
            this.PanelSetCanales.Controls.Add(this.Btn_Smoke);
            this.PanelSetCanales.Controls.Add(this.Btn_Lamp);
            this.PanelSetCanales.Controls.Add(this.Btn_Speed);
            this.PanelSetCanales.Controls.Add(this.Btn_RotarPrisma);
            this.PanelSetCanales.Controls.Add(this.Btn_Prisma);
            this.PanelSetCanales.Controls.Add(this.Btn_Focus);
            this.PanelSetCanales.Controls.Add(this.Btn_Frost);
            this.PanelSetCanales.Controls.Add(this.Btn_Shutter);
            this.PanelSetCanales.Controls.Add(this.Btn_Dimmer);
            this.PanelSetCanales.Controls.Add(this.Btn_Zoom);
            this.PanelSetCanales.Controls.Add(this.Btn_Iris);
            this.PanelSetCanales.Controls.Add(this.Btn_RotarGobo);
            this.PanelSetCanales.Controls.Add(this.Btn_GoboRoto);
            this.PanelSetCanales.Controls.Add(this.Btn_Gobo);
            this.PanelSetCanales.Controls.Add(this.Btn_RotarColor);
            this.PanelSetCanales.Controls.Add(this.BtnColors);
            this.PanelSetCanales.Controls.Add(this.Btn_PanTilt);
            this.PanelSetCanales.Location = new System.Drawing.Point(21, 191);
            this.PanelSetCanales.Name = "PanelSetCanales";
            this.PanelSetCanales.Size = new System.Drawing.Size(268, 152);
            this.PanelSetCanales.TabIndex = 81;
            // 
            // Btn_Auto
            // 
            this.Btn_Auto.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_Auto.BackgroundImage")));
            this.Btn_Auto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Auto.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Auto.ForeColor = System.Drawing.Color.White;
            this.Btn_Auto.Location = new System.Drawing.Point(150, 112);
            this.Btn_Auto.Margin = new System.Windows.Forms.Padding(2);
            this.Btn_Auto.Name = "Btn_Auto";
            this.Btn_Auto.Size = new System.Drawing.Size(33, 33);
            this.Btn_Auto.TabIndex = 74;
            this.Btn_Auto.UseVisualStyleBackColor = true;
            this.Btn_Auto.Click += new System.EventHandler(this.Btn_Auto_Click);
            this.Btn_Auto.MouseHover += new System.EventHandler(this.Btn_Auto_MouseHover);
            this.Btn_Auto.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Btn_Auto_MouseMove);
            // 
            // Btn_RST
            // 
            this.Btn_RST.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_RST.BackgroundImage")));
            this.Btn_RST.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_RST.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_RST.ForeColor = System.Drawing.Color.White;
            this.Btn_RST.Location = new System.Drawing.Point(113, 112);
            this.Btn_RST.Margin = new System.Windows.Forms.Padding(2);
            this.Btn_RST.Name = "Btn_RST";
            this.Btn_RST.Size = new System.Drawing.Size(33, 33);
            this.Btn_RST.TabIndex = 73;
            this.Btn_RST.UseVisualStyleBackColor = true;
            this.Btn_RST.Click += new System.EventHandler(this.Btn_RST_Click);
            this.Btn_RST.MouseHover += new System.EventHandler(this.Btn_RST_MouseHover);
            this.Btn_RST.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Btn_RST_MouseMove);
            // 
            // Btn_Calido
            // 
            this.Btn_Calido.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_Calido.BackgroundImage")));
            this.Btn_Calido.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Calido.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Calido.ForeColor = System.Drawing.Color.White;
            this.Btn_Calido.Location = new System.Drawing.Point(39, 113);
            this.Btn_Calido.Margin = new System.Windows.Forms.Padding(2);
            this.Btn_Calido.Name = "Btn_Calido";
            this.Btn_Calido.Size = new System.Drawing.Size(33, 33);
            this.Btn_Calido.TabIndex = 71;
            this.Btn_Calido.UseVisualStyleBackColor = true;
            this.Btn_Calido.Click += new System.EventHandler(this.Btn_Calido_Click);
            this.Btn_Calido.MouseHover += new System.EventHandler(this.Btn_Calido_MouseHover);
            this.Btn_Calido.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Btn_Calido_MouseMove);
            // 
            // Btn_White
            // 
            this.Btn_White.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_White.BackgroundImage")));
            this.Btn_White.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_White.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_White.ForeColor = System.Drawing.Color.White;
            this.Btn_White.Location = new System.Drawing.Point(2, 113);
            this.Btn_White.Margin = new System.Windows.Forms.Padding(2);
            this.Btn_White.Name = "Btn_White";
            this.Btn_White.Size = new System.Drawing.Size(33, 33);
            this.Btn_White.TabIndex = 70;
            this.Btn_White.UseVisualStyleBackColor = true;
            this.Btn_White.Click += new System.EventHandler(this.Btn_White_Click);
            this.Btn_White.MouseHover += new System.EventHandler(this.Btn_White_MouseHover);
            this.Btn_White.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Btn_White_MouseMove);
            // 
            // Btn_Tfine
            // 
            this.Btn_Tfine.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_Tfine.BackgroundImage")));
            this.Btn_Tfine.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Tfine.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Tfine.ForeColor = System.Drawing.Color.White;
            this.Btn_Tfine.Location = new System.Drawing.Point(76, 2);
            this.Btn_Tfine.Margin = new System.Windows.Forms.Padding(2);
            this.Btn_Tfine.Name = "Btn_Tfine";
            this.Btn_Tfine.Size = new System.Drawing.Size(33, 33);
            this.Btn_Tfine.TabIndex = 69;
            this.Btn_Tfine.UseVisualStyleBackColor = true;
            this.Btn_Tfine.Click += new System.EventHandler(this.Btn_Tfine_Click);
            this.Btn_Tfine.MouseHover += new System.EventHandler(this.Btn_Tfine_MouseHover);
            this.Btn_Tfine.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Btn_Tfine_MouseMove);
            // 
            // Btn_Pfine
            // 
            this.Btn_Pfine.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_Pfine.BackgroundImage")));
            this.Btn_Pfine.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Pfine.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Pfine.ForeColor = System.Drawing.Color.White;
            this.Btn_Pfine.Location = new System.Drawing.Point(39, 2);
            this.Btn_Pfine.Margin = new System.Windows.Forms.Padding(2);
            this.Btn_Pfine.Name = "Btn_Pfine";
            this.Btn_Pfine.Size = new System.Drawing.Size(33, 33);
            this.Btn_Pfine.TabIndex = 68;
            this.Btn_Pfine.UseVisualStyleBackColor = true;
            this.Btn_Pfine.Click += new System.EventHandler(this.Btn_Pfine_Click);
            this.Btn_Pfine.MouseHover += new System.EventHandler(this.Btn_Pfine_MouseHover);
            this.Btn_Pfine.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Btn_Pfine_MouseMove);
            // 
            // Btn_Libre
            // 
            this.Btn_Libre.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_Libre.BackgroundImage")));
            this.Btn_Libre.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Libre.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Libre.ForeColor = System.Drawing.Color.White;
            this.Btn_Libre.Location = new System.Drawing.Point(76, 113);
            this.Btn_Libre.Margin = new System.Windows.Forms.Padding(2);
            this.Btn_Libre.Name = "Btn_Libre";
            this.Btn_Libre.Size = new System.Drawing.Size(33, 33);
            this.Btn_Libre.TabIndex = 67;
            this.Btn_Libre.UseVisualStyleBackColor = true;
            this.Btn_Libre.Click += new System.EventHandler(this.Btn_Libre_Click);
            this.Btn_Libre.MouseHover += new System.EventHandler(this.Btn_Libre_MouseHover);
            this.Btn_Libre.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Btn_Libre_MouseMove);
            // 
            // Btn_RGB
            // 
            this.Btn_RGB.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_RGB.BackgroundImage")));
            this.Btn_RGB.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_RGB.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_RGB.ForeColor = System.Drawing.Color.White;
            this.Btn_RGB.Location = new System.Drawing.Point(224, 76);
            this.Btn_RGB.Margin = new System.Windows.Forms.Padding(2);
            this.Btn_RGB.Name = "Btn_RGB";
            this.Btn_RGB.Size = new System.Drawing.Size(33, 33);
            this.Btn_RGB.TabIndex = 66;
            this.Btn_RGB.UseVisualStyleBackColor = true;
            this.Btn_RGB.Click += new System.EventHandler(this.Btn_RGB_Click);
            this.Btn_RGB.MouseHover += new System.EventHandler(this.Btn_RGB_MouseHover);
            this.Btn_RGB.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Btn_RGB_MouseMove);
            // 
            // Btn_Filtro
            // 
            this.Btn_Filtro.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_Filtro.BackgroundImage")));
            this.Btn_Filtro.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Filtro.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Filtro.ForeColor = System.Drawing.Color.White;
            this.Btn_Filtro.Location = new System.Drawing.Point(187, 76);
            this.Btn_Filtro.Margin = new System.Windows.Forms.Padding(2);
            this.Btn_Filtro.Name = "Btn_Filtro";
            this.Btn_Filtro.Size = new System.Drawing.Size(33, 33);
            this.Btn_Filtro.TabIndex = 65;
            this.Btn_Filtro.UseVisualStyleBackColor = true;
            this.Btn_Filtro.Click += new System.EventHandler(this.Btn_Filtro_Click);
            this.Btn_Filtro.MouseHover += new System.EventHandler(this.Btn_Filtro_MouseHover);
            this.Btn_Filtro.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Btn_Filtro_MouseMove);
            // 
            // Btn_Smoke
            // 
            this.Btn_Smoke.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_Smoke.BackgroundImage")));
            this.Btn_Smoke.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Smoke.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Smoke.ForeColor = System.Drawing.Color.White;
            this.Btn_Smoke.Location = new System.Drawing.Point(150, 76);
            this.Btn_Smoke.Margin = new System.Windows.Forms.Padding(2);
            this.Btn_Smoke.Name = "Btn_Smoke";
            this.Btn_Smoke.Size = new System.Drawing.Size(33, 33);
            this.Btn_Smoke.TabIndex = 64;
            this.Btn_Smoke.UseVisualStyleBackColor = true;
            this.Btn_Smoke.Click += new System.EventHandler(this.Btn_Smoke_Click);
            this.Btn_Smoke.MouseHover += new System.EventHandler(this.Btn_Smoke_MouseHover);
            this.Btn_Smoke.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Btn_Smoke_MouseMove);
            // 
            // Btn_Lamp
            // 
            this.Btn_Lamp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_Lamp.BackgroundImage")));
            this.Btn_Lamp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Lamp.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Lamp.ForeColor = System.Drawing.Color.White;
            this.Btn_Lamp.Location = new System.Drawing.Point(39, 77);
            this.Btn_Lamp.Margin = new System.Windows.Forms.Padding(2);
            this.Btn_Lamp.Name = "Btn_Lamp";
            this.Btn_Lamp.Size = new System.Drawing.Size(33, 33);
            this.Btn_Lamp.TabIndex = 63;
            this.Btn_Lamp.UseVisualStyleBackColor = true;
            this.Btn_Lamp.Click += new System.EventHandler(this.Btn_Lamp_Click);
            this.Btn_Lamp.MouseHover += new System.EventHandler(this.Btn_Lamp_MouseHover);
            this.Btn_Lamp.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Btn_Lamp_MouseMove);
            // 
            // Btn_Speed
            // 
            this.Btn_Speed.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_Speed.BackgroundImage")));
            this.Btn_Speed.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Speed.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Speed.ForeColor = System.Drawing.Color.White;
            this.Btn_Speed.Location = new System.Drawing.Point(2, 77);
            this.Btn_Speed.Margin = new System.Windows.Forms.Padding(2);
            this.Btn_Speed.Name = "Btn_Speed";
            this.Btn_Speed.Size = new System.Drawing.Size(33, 33);
            this.Btn_Speed.TabIndex = 62;
            this.Btn_Speed.UseVisualStyleBackColor = true;
            this.Btn_Speed.Click += new System.EventHandler(this.Btn_Speed_Click);
            this.Btn_Speed.MouseHover += new System.EventHandler(this.Btn_Speed_MouseHover);
            this.Btn_Speed.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Btn_Speed_MouseMove);
            // 
            // Btn_RotarPrisma
            // 
            this.Btn_RotarPrisma.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_RotarPrisma.BackgroundImage")));
            this.Btn_RotarPrisma.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_RotarPrisma.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_RotarPrisma.ForeColor = System.Drawing.Color.White;
            this.Btn_RotarPrisma.Location = new System.Drawing.Point(224, 39);
            this.Btn_RotarPrisma.Margin = new System.Windows.Forms.Padding(2);
            this.Btn_RotarPrisma.Name = "Btn_RotarPrisma";
            this.Btn_RotarPrisma.Size = new System.Drawing.Size(33, 33);
            this.Btn_RotarPrisma.TabIndex = 61;
            this.Btn_RotarPrisma.UseVisualStyleBackColor = true;
            this.Btn_RotarPrisma.Click += new System.EventHandler(this.Btn_RotarPrisma_Click);
            this.Btn_RotarPrisma.MouseHover += new System.EventHandler(this.Btn_RotarPrisma_MouseHover);
            this.Btn_RotarPrisma.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Btn_RotarPrisma_MouseMove);
            // 
            // Btn_Prisma
            // 
            this.Btn_Prisma.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_Prisma.BackgroundImage")));
            this.Btn_Prisma.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Prisma.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Prisma.ForeColor = System.Drawing.Color.White;
            this.Btn_Prisma.Location = new System.Drawing.Point(187, 39);
            this.Btn_Prisma.Margin = new System.Windows.Forms.Padding(2);
            this.Btn_Prisma.Name = "Btn_Prisma";
            this.Btn_Prisma.Size = new System.Drawing.Size(33, 33);
            this.Btn_Prisma.TabIndex = 60;
            this.Btn_Prisma.UseVisualStyleBackColor = true;
            this.Btn_Prisma.Click += new System.EventHandler(this.Btn_Prisma_Click);
            this.Btn_Prisma.MouseHover += new System.EventHandler(this.Btn_Prisma_MouseHover);
            this.Btn_Prisma.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Btn_Prisma_MouseMove);
            // 
            // Btn_Focus
            // 
            this.Btn_Focus.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_Focus.BackgroundImage")));
            this.Btn_Focus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Focus.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Focus.ForeColor = System.Drawing.Color.White;
            this.Btn_Focus.Location = new System.Drawing.Point(150, 39);
            this.Btn_Focus.Margin = new System.Windows.Forms.Padding(2);
            this.Btn_Focus.Name = "Btn_Focus";
            this.Btn_Focus.Size = new System.Drawing.Size(33, 33);
            this.Btn_Focus.TabIndex = 59;
            this.Btn_Focus.UseVisualStyleBackColor = true;
            this.Btn_Focus.Click += new System.EventHandler(this.Btn_Focus_Click);
            this.Btn_Focus.MouseHover += new System.EventHandler(this.Btn_Focus_MouseHover);
            this.Btn_Focus.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Btn_Focus_MouseMove);
            // 
            // Btn_Frost
            // 
            this.Btn_Frost.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_Frost.BackgroundImage")));
            this.Btn_Frost.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Frost.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Frost.ForeColor = System.Drawing.Color.White;
            this.Btn_Frost.Location = new System.Drawing.Point(113, 39);
            this.Btn_Frost.Margin = new System.Windows.Forms.Padding(2);
            this.Btn_Frost.Name = "Btn_Frost";
            this.Btn_Frost.Size = new System.Drawing.Size(33, 33);
            this.Btn_Frost.TabIndex = 58;
            this.Btn_Frost.UseVisualStyleBackColor = true;
            this.Btn_Frost.Click += new System.EventHandler(this.Btn_Frost_Click);
            this.Btn_Frost.MouseHover += new System.EventHandler(this.Btn_Frost_MouseHover);
            this.Btn_Frost.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Btn_Frost_MouseMove);
            // 
            // Btn_Shutter
            // 
            this.Btn_Shutter.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_Shutter.BackgroundImage")));
            this.Btn_Shutter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Shutter.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Shutter.ForeColor = System.Drawing.Color.White;
            this.Btn_Shutter.Location = new System.Drawing.Point(76, 39);
            this.Btn_Shutter.Margin = new System.Windows.Forms.Padding(2);
            this.Btn_Shutter.Name = "Btn_Shutter";
            this.Btn_Shutter.Size = new System.Drawing.Size(33, 33);
            this.Btn_Shutter.TabIndex = 57;
            this.Btn_Shutter.UseVisualStyleBackColor = true;
            this.Btn_Shutter.Click += new System.EventHandler(this.Btn_Shutter_Click);
            this.Btn_Shutter.MouseHover += new System.EventHandler(this.Btn_Shutter_MouseHover);
            this.Btn_Shutter.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Btn_Shutter_MouseMove);
            // 
            // Btn_Dimmer
            // 
            this.Btn_Dimmer.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_Dimmer.BackgroundImage")));
            this.Btn_Dimmer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Dimmer.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Dimmer.ForeColor = System.Drawing.Color.White;
            this.Btn_Dimmer.Location = new System.Drawing.Point(113, 76);
            this.Btn_Dimmer.Margin = new System.Windows.Forms.Padding(2);
            this.Btn_Dimmer.Name = "Btn_Dimmer";
            this.Btn_Dimmer.Size = new System.Drawing.Size(33, 33);
            this.Btn_Dimmer.TabIndex = 56;
            this.Btn_Dimmer.UseVisualStyleBackColor = true;
            this.Btn_Dimmer.Click += new System.EventHandler(this.Btn_Dimmer_Click);
            this.Btn_Dimmer.MouseHover += new System.EventHandler(this.Btn_Dimmer_MouseHover);
            this.Btn_Dimmer.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Btn_Dimmer_MouseMove);
            // 
            // Btn_Zoom
            // 
            this.Btn_Zoom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_Zoom.BackgroundImage")));
            this.Btn_Zoom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Zoom.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Zoom.ForeColor = System.Drawing.Color.White;
            this.Btn_Zoom.Location = new System.Drawing.Point(76, 76);
            this.Btn_Zoom.Margin = new System.Windows.Forms.Padding(2);
            this.Btn_Zoom.Name = "Btn_Zoom";
            this.Btn_Zoom.Size = new System.Drawing.Size(33, 33);
            this.Btn_Zoom.TabIndex = 55;
            this.Btn_Zoom.UseVisualStyleBackColor = true;
            this.Btn_Zoom.Click += new System.EventHandler(this.Btn_Zoom_Click);
            this.Btn_Zoom.MouseHover += new System.EventHandler(this.Btn_Zoom_MouseHover);
            this.Btn_Zoom.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Btn_Zoom_MouseMove);
            // 
            // Btn_Iris
            // 
            this.Btn_Iris.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_Iris.BackgroundImage")));
            this.Btn_Iris.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Iris.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Iris.ForeColor = System.Drawing.Color.White;
            this.Btn_Iris.Location = new System.Drawing.Point(39, 39);
            this.Btn_Iris.Margin = new System.Windows.Forms.Padding(2);
            this.Btn_Iris.Name = "Btn_Iris";
            this.Btn_Iris.Size = new System.Drawing.Size(33, 33);
            this.Btn_Iris.TabIndex = 54;
            this.Btn_Iris.UseVisualStyleBackColor = true;
            this.Btn_Iris.Click += new System.EventHandler(this.Btn_Iris_Click);
            this.Btn_Iris.MouseHover += new System.EventHandler(this.Btn_Iris_MouseHover);
            this.Btn_Iris.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Btn_Iris_MouseMove);
            // 
            // Btn_RotarGobo
            // 
            this.Btn_RotarGobo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_RotarGobo.BackgroundImage")));
            this.Btn_RotarGobo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_RotarGobo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_RotarGobo.ForeColor = System.Drawing.Color.White;
            this.Btn_RotarGobo.Location = new System.Drawing.Point(2, 39);
            this.Btn_RotarGobo.Margin = new System.Windows.Forms.Padding(2);
            this.Btn_RotarGobo.Name = "Btn_RotarGobo";
            this.Btn_RotarGobo.Size = new System.Drawing.Size(33, 33);
            this.Btn_RotarGobo.TabIndex = 53;
            this.Btn_RotarGobo.UseVisualStyleBackColor = true;
            this.Btn_RotarGobo.Click += new System.EventHandler(this.Btn_RotarGobo_Click);
            this.Btn_RotarGobo.MouseHover += new System.EventHandler(this.Btn_RotarGobo_MouseHover);
            this.Btn_RotarGobo.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Btn_RotarGobo_MouseMove);
            // 
            // Btn_GoboRoto
            // 
            this.Btn_GoboRoto.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_GoboRoto.BackgroundImage")));
            this.Btn_GoboRoto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_GoboRoto.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_GoboRoto.ForeColor = System.Drawing.Color.White;
            this.Btn_GoboRoto.Location = new System.Drawing.Point(224, 3);
            this.Btn_GoboRoto.Margin = new System.Windows.Forms.Padding(2);
            this.Btn_GoboRoto.Name = "Btn_GoboRoto";
            this.Btn_GoboRoto.Size = new System.Drawing.Size(33, 33);
            this.Btn_GoboRoto.TabIndex = 52;
            this.Btn_GoboRoto.UseVisualStyleBackColor = true;
            this.Btn_GoboRoto.Click += new System.EventHandler(this.Btn_GoboRoto_Click);
            this.Btn_GoboRoto.MouseHover += new System.EventHandler(this.Btn_GoboRoto_MouseHover);
            this.Btn_GoboRoto.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Btn_GoboRoto_MouseMove);
            // 
            // Btn_Gobo
            // 
            this.Btn_Gobo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_Gobo.BackgroundImage")));
            this.Btn_Gobo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Gobo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Gobo.ForeColor = System.Drawing.Color.White;
            this.Btn_Gobo.Location = new System.Drawing.Point(187, 2);
            this.Btn_Gobo.Margin = new System.Windows.Forms.Padding(2);
            this.Btn_Gobo.Name = "Btn_Gobo";
            this.Btn_Gobo.Size = new System.Drawing.Size(33, 33);
            this.Btn_Gobo.TabIndex = 51;
            this.Btn_Gobo.UseVisualStyleBackColor = true;
            this.Btn_Gobo.Click += new System.EventHandler(this.Btn_Gobo_Click);
            this.Btn_Gobo.MouseHover += new System.EventHandler(this.Btn_Gobo_MouseHover);
            this.Btn_Gobo.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Btn_Gobo_MouseMove);
            // 
            // Btn_RotarColor
            // 
            this.Btn_RotarColor.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_RotarColor.BackgroundImage")));
            this.Btn_RotarColor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_RotarColor.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_RotarColor.ForeColor = System.Drawing.Color.White;
            this.Btn_RotarColor.Location = new System.Drawing.Point(150, 2);
            this.Btn_RotarColor.Margin = new System.Windows.Forms.Padding(2);
            this.Btn_RotarColor.Name = "Btn_RotarColor";
            this.Btn_RotarColor.Size = new System.Drawing.Size(33, 33);
            this.Btn_RotarColor.TabIndex = 50;
            this.Btn_RotarColor.UseVisualStyleBackColor = true;
            this.Btn_RotarColor.Click += new System.EventHandler(this.Btn_RotarColor_Click);
            this.Btn_RotarColor.MouseHover += new System.EventHandler(this.Btn_RotarColor_MouseHover);
            this.Btn_RotarColor.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Btn_RotarColor_MouseMove);
            // 
            // BtnColors
            // 
            this.BtnColors.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BtnColors.BackgroundImage")));
            this.BtnColors.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnColors.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnColors.ForeColor = System.Drawing.Color.White;
            this.BtnColors.Location = new System.Drawing.Point(113, 2);
            this.BtnColors.Margin = new System.Windows.Forms.Padding(2);
            this.BtnColors.Name = "BtnColors";
            this.BtnColors.Size = new System.Drawing.Size(33, 33);
            this.BtnColors.TabIndex = 49;
            this.BtnColors.UseVisualStyleBackColor = true;
            this.BtnColors.Click += new System.EventHandler(this.BtnColors_Click);
            this.BtnColors.MouseHover += new System.EventHandler(this.BtnColors_MouseHover);
            this.BtnColors.MouseMove += new System.Windows.Forms.MouseEventHandler(this.BtnColors_MouseMove);
            // 
            // Btn_PanTilt
            // 
            this.Btn_PanTilt.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_PanTilt.BackgroundImage")));
            this.Btn_PanTilt.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_PanTilt.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_PanTilt.ForeColor = System.Drawing.Color.White;
            this.Btn_PanTilt.Location = new System.Drawing.Point(2, 2);
            this.Btn_PanTilt.Margin = new System.Windows.Forms.Padding(2);
            this.Btn_PanTilt.Name = "Btn_PanTilt";
            this.Btn_PanTilt.Size = new System.Drawing.Size(33, 33);
            this.Btn_PanTilt.TabIndex = 48;
            this.Btn_PanTilt.UseVisualStyleBackColor = true;
            this.Btn_PanTilt.Click += new System.EventHandler(this.Btn_PanTilt_Click);
            this.Btn_PanTilt.MouseHover += new System.EventHandler(this.Btn_PanTilt_MouseHover);
            this.Btn_PanTilt.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Btn_PanTilt_MouseMove);
            // 
            // Btn_Guardar
            // 
            this.Btn_Guardar.BackgroundImage = global::ALDEREX.Properties.Resources.btn1negro;
            this.Btn_Guardar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Guardar.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Guardar.ForeColor = System.Drawing.Color.White;
            this.Btn_Guardar.Location = new System.Drawing.Point(21, 354);
            this.Btn_Guardar.Margin = new System.Windows.Forms.Padding(2);
            this.Btn_Guardar.Name = "Btn_Guardar";
            this.Btn_Guardar.Size = new System.Drawing.Size(88, 23);
            this.Btn_Guardar.TabIndex = 80;
            this.Btn_Guardar.Text = "Guardar";
            this.Btn_Guardar.UseVisualStyleBackColor = true;
            this.Btn_Guardar.Click += new System.EventHandler(this.Btn_Guardar_Click);
            // 
            // Sel_AdressDMX_Init
            // 
            this.Sel_AdressDMX_Init.BackColor = System.Drawing.SystemColors.InfoText;
            this.Sel_AdressDMX_Init.ForeColor = System.Drawing.Color.Yellow;
            this.Sel_AdressDMX_Init.Location = new System.Drawing.Point(49, 119);
            this.Sel_AdressDMX_Init.Maximum = new decimal(new int[] {
            512,
            0,
            0,
            0});
            this.Sel_AdressDMX_Init.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Sel_AdressDMX_Init.Name = "Sel_AdressDMX_Init";
            this.Sel_AdressDMX_Init.Size = new System.Drawing.Size(68, 20);
            this.Sel_AdressDMX_Init.TabIndex = 91;
            this.Sel_AdressDMX_Init.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Sel_AdressDMX_Init.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Sel_AdressDMX_Init.ValueChanged += new System.EventHandler(this.Sel_AdressDMX_Init_ValueChanged);
            // 
            // lblDirDMX
            // 
            this.lblDirDMX.AutoSize = true;
            this.lblDirDMX.BackColor = System.Drawing.Color.Transparent;
            this.lblDirDMX.ForeColor = System.Drawing.Color.DarkGray;
            this.lblDirDMX.Location = new System.Drawing.Point(38, 103);
            this.lblDirDMX.Name = "lblDirDMX";
            this.lblDirDMX.Size = new System.Drawing.Size(79, 13);
            this.lblDirDMX.TabIndex = 90;
            this.lblDirDMX.Text = "Dirección DMX";
            // 
            // lblModel
            // 
            this.lblModel.AutoSize = true;
            this.lblModel.BackColor = System.Drawing.Color.Transparent;
            this.lblModel.ForeColor = System.Drawing.Color.DarkGray;
            this.lblModel.Location = new System.Drawing.Point(61, 64);
            this.lblModel.Name = "lblModel";
            this.lblModel.Size = new System.Drawing.Size(42, 13);
            this.lblModel.TabIndex = 87;
            this.lblModel.Text = "Modelo";
            // 
            // lblTradeMark
            // 
            this.lblTradeMark.AutoSize = true;
            this.lblTradeMark.BackColor = System.Drawing.Color.Transparent;
            this.lblTradeMark.ForeColor = System.Drawing.Color.DarkGray;
            this.lblTradeMark.Location = new System.Drawing.Point(66, 25);
            this.lblTradeMark.Name = "lblTradeMark";
            this.lblTradeMark.Size = new System.Drawing.Size(37, 13);
            this.lblTradeMark.TabIndex = 86;
            this.lblTradeMark.Text = "Marca";
            // 
            // txtModel
            // 
            this.txtModel.BackColor = System.Drawing.Color.Black;
            this.txtModel.ForeColor = System.Drawing.Color.White;
            this.txtModel.Location = new System.Drawing.Point(32, 80);
            this.txtModel.MaxLength = 50;
            this.txtModel.Name = "txtModel";
            this.txtModel.Size = new System.Drawing.Size(100, 20);
            this.txtModel.TabIndex = 89;
            this.txtModel.Text = "LX100";
            this.txtModel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtTradeMark
            // 
            this.txtTradeMark.BackColor = System.Drawing.Color.Black;
            this.txtTradeMark.ForeColor = System.Drawing.Color.White;
            this.txtTradeMark.Location = new System.Drawing.Point(32, 41);
            this.txtTradeMark.MaxLength = 50;
            this.txtTradeMark.Name = "txtTradeMark";
            this.txtTradeMark.Size = new System.Drawing.Size(100, 20);
            this.txtTradeMark.TabIndex = 88;
            this.txtTradeMark.Text = "Marca Demo";
            this.txtTradeMark.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ImageRobot
            // 
            this.ImageRobot.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.ImageRobot.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ImageRobot.Image = ((System.Drawing.Image)(resources.GetObject("ImageRobot.Image")));
            this.ImageRobot.Location = new System.Drawing.Point(156, 41);
            this.ImageRobot.Name = "ImageRobot";
            this.ImageRobot.Size = new System.Drawing.Size(95, 100);
            this.ImageRobot.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ImageRobot.TabIndex = 92;
            this.ImageRobot.TabStop = false;
            // 
            // Btn_TestDMX
            // 
            this.Btn_TestDMX.BackColor = System.Drawing.SystemColors.Control;
            this.Btn_TestDMX.BackgroundImage = global::ALDEREX.Properties.Resources.btn1negro;
            this.Btn_TestDMX.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_TestDMX.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_TestDMX.ForeColor = System.Drawing.Color.White;
            this.Btn_TestDMX.Location = new System.Drawing.Point(131, 354);
            this.Btn_TestDMX.Name = "Btn_TestDMX";
            this.Btn_TestDMX.Size = new System.Drawing.Size(88, 23);
            this.Btn_TestDMX.TabIndex = 93;
            this.Btn_TestDMX.Text = "Prueba";
            this.Btn_TestDMX.UseVisualStyleBackColor = true;
            this.Btn_TestDMX.Click += new System.EventHandler(this.Btn_TestDMX_Click);
            // 
            // button2
            // 
            this.button2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button2.BackgroundImage")));
            this.button2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button2.ForeColor = System.Drawing.Color.White;
            this.button2.Location = new System.Drawing.Point(352, 128);
            this.button2.Margin = new System.Windows.Forms.Padding(2);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(33, 33);
            this.button2.TabIndex = 94;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Visible = false;
            // 
            // ImageListEditRobotica
            // 
            this.ImageListEditRobotica.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageListEditRobotica.ImageStream")));
            this.ImageListEditRobotica.TransparentColor = System.Drawing.Color.Transparent;
            this.ImageListEditRobotica.Images.SetKeyName(0, "btn1negro.png");
            this.ImageListEditRobotica.Images.SetKeyName(1, "Btn_On.png");
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(421, 123);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(232, 33);
            this.label1.TabIndex = 96;
            this.label1.Text = "CANALES DMX";
            // 
            // Btn_Cerrar
            // 
            this.Btn_Cerrar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_Cerrar.BackgroundImage")));
            this.Btn_Cerrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Cerrar.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Cerrar.ForeColor = System.Drawing.Color.White;
            this.Btn_Cerrar.Location = new System.Drawing.Point(765, 1);
            this.Btn_Cerrar.Margin = new System.Windows.Forms.Padding(2);
            this.Btn_Cerrar.Name = "Btn_Cerrar";
            this.Btn_Cerrar.Size = new System.Drawing.Size(18, 18);
            this.Btn_Cerrar.TabIndex = 97;
            this.Btn_Cerrar.UseVisualStyleBackColor = true;
            this.Btn_Cerrar.Click += new System.EventHandler(this.Btn_Cerrar_Click);
            // 
            // Fader_Canal
            // 
            this.Fader_Canal.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Fader_Canal.ForeColor = System.Drawing.Color.Black;
            this.Fader_Canal.Location = new System.Drawing.Point(309, 197);
            this.Fader_Canal.Maximum = 255;
            this.Fader_Canal.Minimum = 0;
            this.Fader_Canal.Name = "Fader_Canal";
            this.Fader_Canal.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.Fader_Canal.Size = new System.Drawing.Size(63, 182);
            this.Fader_Canal.SizeHeightBtn = 18F;
            this.Fader_Canal.SizeWithBtn = 30F;
            this.Fader_Canal.TabIndex = 95;
            this.Fader_Canal.TextLabel = "Fader";
            this.Fader_Canal.TextValor = "Pan";
            this.Fader_Canal.Visible = false;
            this.Fader_Canal.Scroll += new System.EventHandler(this.Fader_Canal_Scroll);
            // 
            // RdioBtnGrupo3
            // 
            this.RdioBtnGrupo3.AutoSize = true;
            this.RdioBtnGrupo3.BackColor = System.Drawing.Color.Transparent;
            this.RdioBtnGrupo3.Enabled = false;
            this.RdioBtnGrupo3.ForeColor = System.Drawing.Color.DarkGray;
            this.RdioBtnGrupo3.Location = new System.Drawing.Point(295, 75);
            this.RdioBtnGrupo3.Name = "RdioBtnGrupo3";
            this.RdioBtnGrupo3.Size = new System.Drawing.Size(69, 17);
            this.RdioBtnGrupo3.TabIndex = 100;
            this.RdioBtnGrupo3.TabStop = true;
            this.RdioBtnGrupo3.Text = "SALIDA3";
            this.RdioBtnGrupo3.UseVisualStyleBackColor = false;
            this.RdioBtnGrupo3.CheckedChanged += new System.EventHandler(this.RdioBtnGrupo3_CheckedChanged);
            // 
            // RdioBtnGrupo1
            // 
            this.RdioBtnGrupo1.AutoSize = true;
            this.RdioBtnGrupo1.BackColor = System.Drawing.Color.Transparent;
            this.RdioBtnGrupo1.Enabled = false;
            this.RdioBtnGrupo1.ForeColor = System.Drawing.Color.DarkGray;
            this.RdioBtnGrupo1.Location = new System.Drawing.Point(295, 29);
            this.RdioBtnGrupo1.Name = "RdioBtnGrupo1";
            this.RdioBtnGrupo1.Size = new System.Drawing.Size(69, 17);
            this.RdioBtnGrupo1.TabIndex = 98;
            this.RdioBtnGrupo1.TabStop = true;
            this.RdioBtnGrupo1.Text = "SALIDA1";
            this.RdioBtnGrupo1.UseVisualStyleBackColor = false;
            this.RdioBtnGrupo1.CheckedChanged += new System.EventHandler(this.RdioBtnGrupo1_CheckedChanged);
            // 
            // RdioBtnGrupo4
            // 
            this.RdioBtnGrupo4.AutoSize = true;
            this.RdioBtnGrupo4.BackColor = System.Drawing.Color.Transparent;
            this.RdioBtnGrupo4.Enabled = false;
            this.RdioBtnGrupo4.ForeColor = System.Drawing.Color.DarkGray;
            this.RdioBtnGrupo4.Location = new System.Drawing.Point(295, 98);
            this.RdioBtnGrupo4.Name = "RdioBtnGrupo4";
            this.RdioBtnGrupo4.Size = new System.Drawing.Size(69, 17);
            this.RdioBtnGrupo4.TabIndex = 101;
            this.RdioBtnGrupo4.TabStop = true;
            this.RdioBtnGrupo4.Text = "SALIDA4";
            this.RdioBtnGrupo4.UseVisualStyleBackColor = false;
            this.RdioBtnGrupo4.CheckedChanged += new System.EventHandler(this.RdioBtnGrupo4_CheckedChanged);
            // 
            // RdioBtnGrupo2
            // 
            this.RdioBtnGrupo2.AutoSize = true;
            this.RdioBtnGrupo2.BackColor = System.Drawing.Color.Transparent;
            this.RdioBtnGrupo2.Enabled = false;
            this.RdioBtnGrupo2.ForeColor = System.Drawing.Color.DarkGray;
            this.RdioBtnGrupo2.Location = new System.Drawing.Point(295, 52);
            this.RdioBtnGrupo2.Name = "RdioBtnGrupo2";
            this.RdioBtnGrupo2.Size = new System.Drawing.Size(69, 17);
            this.RdioBtnGrupo2.TabIndex = 99;
            this.RdioBtnGrupo2.TabStop = true;
            this.RdioBtnGrupo2.Text = "SALIDA2";
            this.RdioBtnGrupo2.UseVisualStyleBackColor = false;
            this.RdioBtnGrupo2.CheckedChanged += new System.EventHandler(this.RdioBtnGrupo2_CheckedChanged);
            // 
            // Btn_Motor
            // 
            this.Btn_Motor.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_Motor.BackgroundImage")));
            this.Btn_Motor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Motor.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Motor.ForeColor = System.Drawing.Color.White;
            this.Btn_Motor.Location = new System.Drawing.Point(187, 112);
            this.Btn_Motor.Margin = new System.Windows.Forms.Padding(2);
            this.Btn_Motor.Name = "Btn_Motor";
            this.Btn_Motor.Size = new System.Drawing.Size(33, 33);
            this.Btn_Motor.TabIndex = 75;
            this.Btn_Motor.UseVisualStyleBackColor = true;
            this.Btn_Motor.Click += new System.EventHandler(this.Btn_Motor_Click);
            this.Btn_Motor.MouseHover += new System.EventHandler(this.Btn_Motor_MouseHover);
            this.Btn_Motor.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Btn_Motor_MouseMove);
            // 
            // Frm_EditRobot
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(785, 396);
            this.Controls.Add(this.RdioBtnGrupo3);
            this.Controls.Add(this.RdioBtnGrupo1);
            this.Controls.Add(this.RdioBtnGrupo4);
            this.Controls.Add(this.RdioBtnGrupo2);
            this.Controls.Add(this.Btn_Cerrar);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Fader_Canal);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.Btn_TestDMX);
            this.Controls.Add(this.ImageRobot);
            this.Controls.Add(this.Sel_AdressDMX_Init);
            this.Controls.Add(this.lblDirDMX);
            this.Controls.Add(this.lblModel);
            this.Controls.Add(this.lblTradeMark);
            this.Controls.Add(this.txtModel);
            this.Controls.Add(this.txtTradeMark);
            this.Controls.Add(this.Lbl_TotalCanales);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.Btn_EliminarAll);
            this.Controls.Add(this.PanelCanales);
            this.Controls.Add(this.PanelSetCanales);
            this.Controls.Add(this.Btn_Guardar);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_EditRobot";
            this.RightToLeftLayout = true;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Frm_EditRobot_FormClosed);
            this.Load += new System.EventHandler(this.Frm_EditRobot_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Frm_EditRobot_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Frm_EditRobot_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Frm_EditRobot_MouseUp);
            this.PanelSetCanales.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Sel_AdressDMX_Init)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImageRobot)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Label Lbl_TotalCanales;
        private Label label5;
        private Button Btn_EliminarAll;
        private Panel PanelCanales;
        private Panel PanelSetCanales;
        private Button Btn_Libre;
        private Button Btn_RGB;
        private Button Btn_Filtro;
        private Button Btn_Smoke;
        private Button Btn_Lamp;
        private Button Btn_Speed;
        private Button Btn_RotarPrisma;
        private Button Btn_Prisma;
        private Button Btn_Focus;
        private Button Btn_Frost;
        private Button Btn_Shutter;
        private Button Btn_Dimmer;
        private Button Btn_Zoom;
        private Button Btn_Iris;
        private Button Btn_RotarGobo;
        private Button Btn_GoboRoto;
        private Button Btn_Gobo;
        private Button Btn_RotarColor;
        private Button BtnColors;
        private Button Btn_PanTilt;
        private Button Btn_Guardar;
        private NumericUpDown Sel_AdressDMX_Init;
        private Label lblDirDMX;
        private Label lblModel;
        private Label lblTradeMark;
        private TextBox txtModel;
        private TextBox txtTradeMark;
        private PictureBox ImageRobot;
        private Button Btn_TestDMX;
        private Button button2;
        private Button Btn_Calido;
        private Button Btn_White;
        private Button Btn_Tfine;
        private Button Btn_Pfine;
        private FaderMaster Fader_Canal;
        private ImageList ImageListEditRobotica;
        private Label label1;
        private Button Btn_RST;
        private Button Btn_Cerrar;
        private Button Btn_Auto;
        private RadioButton RdioBtnGrupo3;
        private RadioButton RdioBtnGrupo1;
        private RadioButton RdioBtnGrupo4;
        private RadioButton RdioBtnGrupo2;
        private Button Btn_Motor;
    }
}
