namespace ALDEREX
{
    partial class Frm_Map
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Map));
            this.Group_Map = new System.Windows.Forms.GroupBox();
            this.Fader_Pos_Y = new Deslizable();
            this.Fader_Pos_X = new Deslizable();
            this.Fader_Size_Y = new Deslizable();
            this.Fader_Size_X = new Deslizable();
            this.Btn_ResetMap1 = new System.Windows.Forms.Button();
            this.BtnCerrar = new System.Windows.Forms.Button();
            this.DrawMap = new System.Windows.Forms.PictureBox();
            this.Btn_CeroAngulo = new System.Windows.Forms.Button();
            this.Btn_Giro = new System.Windows.Forms.Button();
            this.Slider_AnguloDisplay = new Deslizable();
            this.Btn_Image_List_Map = new System.Windows.Forms.ImageList(this.components);
            this.Group_Map.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DrawMap)).BeginInit();
            this.SuspendLayout();
            // 
            // Group_Map
            // 
            this.Group_Map.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Group_Map.BackgroundImage")));
            this.Group_Map.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Group_Map.Controls.Add(this.Fader_Pos_Y);
            this.Group_Map.Controls.Add(this.Fader_Pos_X);
            this.Group_Map.Controls.Add(this.Fader_Size_Y);
            this.Group_Map.Controls.Add(this.Fader_Size_X);
            this.Group_Map.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Group_Map.ForeColor = System.Drawing.Color.White;
            this.Group_Map.Location = new System.Drawing.Point(20, 48);
            this.Group_Map.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Group_Map.Name = "Group_Map";
            this.Group_Map.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Group_Map.Size = new System.Drawing.Size(463, 219);
            this.Group_Map.TabIndex = 4;
            this.Group_Map.TabStop = false;
            this.Group_Map.Text = "Mapear";
            // 
            // Fader_Pos_Y
            // 
            this.Fader_Pos_Y.BackColor = System.Drawing.Color.FromArgb(20, 20, 20);
            this.Fader_Pos_Y.ForeColor = System.Drawing.Color.White;
            this.Fader_Pos_Y.Location = new System.Drawing.Point(19, 160);
            this.Fader_Pos_Y.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Fader_Pos_Y.Name = "Fader_Pos_Y";
            this.Fader_Pos_Y.Size = new System.Drawing.Size(425, 41);
            this.Fader_Pos_Y.SizeHeightBtn = 16F;
            this.Fader_Pos_Y.SizeWithBtn = 35F;
            this.Fader_Pos_Y.TabIndex = 54;
            this.Fader_Pos_Y.TextLabel = "Pos Y";
            this.Fader_Pos_Y.TextValor = "";
            this.Fader_Pos_Y.Value = 1;
            this.Fader_Pos_Y.Scroll += new System.EventHandler(this.Fader_Pos_Y_Scroll);
            // 
            // Fader_Pos_X
            // 
            this.Fader_Pos_X.BackColor = System.Drawing.Color.FromArgb(20, 20, 20);
            this.Fader_Pos_X.ForeColor = System.Drawing.Color.White;
            this.Fader_Pos_X.Location = new System.Drawing.Point(19, 113);
            this.Fader_Pos_X.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Fader_Pos_X.Name = "Fader_Pos_X";
            this.Fader_Pos_X.Size = new System.Drawing.Size(425, 41);
            this.Fader_Pos_X.SizeHeightBtn = 16F;
            this.Fader_Pos_X.SizeWithBtn = 35F;
            this.Fader_Pos_X.TabIndex = 53;
            this.Fader_Pos_X.TextLabel = "Pos X";
            this.Fader_Pos_X.TextValor = "";
            this.Fader_Pos_X.Value = 1;
            this.Fader_Pos_X.Scroll += new System.EventHandler(this.Fader_Pos_X_Scroll);
            // 
            // Fader_Size_Y
            // 
            this.Fader_Size_Y.BackColor = System.Drawing.Color.FromArgb(20, 20, 20);
            this.Fader_Size_Y.ForeColor = System.Drawing.Color.White;
            this.Fader_Size_Y.Location = new System.Drawing.Point(19, 68);
            this.Fader_Size_Y.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Fader_Size_Y.Name = "Fader_Size_Y";
            this.Fader_Size_Y.Size = new System.Drawing.Size(425, 41);
            this.Fader_Size_Y.SizeHeightBtn = 16F;
            this.Fader_Size_Y.SizeWithBtn = 35F;
            this.Fader_Size_Y.TabIndex = 52;
            this.Fader_Size_Y.TextLabel = "H";
            this.Fader_Size_Y.TextValor = "";
            this.Fader_Size_Y.Value = 1;
            this.Fader_Size_Y.Scroll += new System.EventHandler(this.Fader_Size_Y_Scroll);
            // 
            // Fader_Size_X
            // 
            this.Fader_Size_X.BackColor = System.Drawing.Color.FromArgb(20, 20, 20);
            this.Fader_Size_X.ForeColor = System.Drawing.Color.White;
            this.Fader_Size_X.Location = new System.Drawing.Point(19, 22);
            this.Fader_Size_X.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Fader_Size_X.Name = "Fader_Size_X";
            this.Fader_Size_X.Size = new System.Drawing.Size(425, 41);
            this.Fader_Size_X.SizeHeightBtn = 16F;
            this.Fader_Size_X.SizeWithBtn = 35F;
            this.Fader_Size_X.TabIndex = 51;
            this.Fader_Size_X.TextLabel = "W";
            this.Fader_Size_X.TextValor = "";
            this.Fader_Size_X.Value = 1;
            this.Fader_Size_X.Scroll += new System.EventHandler(this.Fader_Size_X_Scroll);
            // 
            // Btn_ResetMap1
            // 
            this.Btn_ResetMap1.BackgroundImage = global::ALDEREX.Properties.Resources.btn1negro;
            this.Btn_ResetMap1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_ResetMap1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_ResetMap1.ForeColor = System.Drawing.Color.White;
            this.Btn_ResetMap1.Location = new System.Drawing.Point(20, 311);
            this.Btn_ResetMap1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Btn_ResetMap1.Name = "Btn_ResetMap1";
            this.Btn_ResetMap1.Size = new System.Drawing.Size(84, 38);
            this.Btn_ResetMap1.TabIndex = 50;
            this.Btn_ResetMap1.Text = "Reset";
            this.Btn_ResetMap1.UseVisualStyleBackColor = true;
            this.Btn_ResetMap1.Click += new System.EventHandler(this.Btn_ResetMap1_Click);
            // 
            // BtnCerrar
            // 
            this.BtnCerrar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BtnCerrar.BackgroundImage")));
            this.BtnCerrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnCerrar.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnCerrar.ForeColor = System.Drawing.Color.White;
            this.BtnCerrar.Location = new System.Drawing.Point(809, 1);
            this.BtnCerrar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.BtnCerrar.Name = "BtnCerrar";
            this.BtnCerrar.Size = new System.Drawing.Size(36, 27);
            this.BtnCerrar.TabIndex = 51;
            this.BtnCerrar.UseVisualStyleBackColor = true;
            this.BtnCerrar.Click += new System.EventHandler(this.BtnCerrar_Click);
            // 
            // DrawMap
            // 
            this.DrawMap.BackColor = System.Drawing.Color.Black;
            this.DrawMap.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DrawMap.Location = new System.Drawing.Point(532, 52);
            this.DrawMap.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.DrawMap.Name = "DrawMap";
            this.DrawMap.Size = new System.Drawing.Size(279, 258);
            this.DrawMap.TabIndex = 52;
            this.DrawMap.TabStop = false;
            this.DrawMap.Paint += new System.Windows.Forms.PaintEventHandler(this.DrawMap_Paint);
            this.DrawMap.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DrawMap_MouseDown);
            this.DrawMap.MouseMove += new System.Windows.Forms.MouseEventHandler(this.DrawMap_MouseMove);
            this.DrawMap.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DrawMap_MouseUp);
            // 
            // Btn_CeroAngulo
            // 
            this.Btn_CeroAngulo.BackColor = System.Drawing.Color.Black;
            this.Btn_CeroAngulo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_CeroAngulo.BackgroundImage")));
            this.Btn_CeroAngulo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_CeroAngulo.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.Btn_CeroAngulo.FlatAppearance.BorderSize = 0;
            this.Btn_CeroAngulo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_CeroAngulo.ForeColor = System.Drawing.Color.White;
            this.Btn_CeroAngulo.Location = new System.Drawing.Point(253, 318);
            this.Btn_CeroAngulo.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Btn_CeroAngulo.Name = "Btn_CeroAngulo";
            this.Btn_CeroAngulo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Btn_CeroAngulo.Size = new System.Drawing.Size(27, 26);
            this.Btn_CeroAngulo.TabIndex = 124;
            this.Btn_CeroAngulo.Text = "X";
            this.Btn_CeroAngulo.UseVisualStyleBackColor = false;
            this.Btn_CeroAngulo.Click += new System.EventHandler(this.Btn_CeroAngulo_Click);
            // 
            // Btn_Giro
            // 
            this.Btn_Giro.BackColor = System.Drawing.Color.Black;
            this.Btn_Giro.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_Giro.BackgroundImage")));
            this.Btn_Giro.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Giro.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.Btn_Giro.FlatAppearance.BorderSize = 0;
            this.Btn_Giro.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Giro.ForeColor = System.Drawing.Color.White;
            this.Btn_Giro.Location = new System.Drawing.Point(127, 284);
            this.Btn_Giro.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Btn_Giro.Name = "Btn_Giro";
            this.Btn_Giro.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Btn_Giro.Size = new System.Drawing.Size(27, 26);
            this.Btn_Giro.TabIndex = 125;
            this.Btn_Giro.Text = "P";
            this.Btn_Giro.UseVisualStyleBackColor = false;
            this.Btn_Giro.Click += new System.EventHandler(this.Btn_Giro_Click);
            // 
            // Slider_AnguloDisplay
            // 
            this.Slider_AnguloDisplay.BackColor = System.Drawing.Color.Transparent;
            this.Slider_AnguloDisplay.Location = new System.Drawing.Point(161, 279);
            this.Slider_AnguloDisplay.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Slider_AnguloDisplay.Maximum = 180;
            this.Slider_AnguloDisplay.Minimum = -180;
            this.Slider_AnguloDisplay.Name = "Slider_AnguloDisplay";
            this.Slider_AnguloDisplay.Size = new System.Drawing.Size(321, 31);
            this.Slider_AnguloDisplay.SizeHeightBtn = 16F;
            this.Slider_AnguloDisplay.SizeWithBtn = 35F;
            this.Slider_AnguloDisplay.TabIndex = 120;
            this.Slider_AnguloDisplay.TextLabel = "Grados";
            this.Slider_AnguloDisplay.TextValor = "Angulo";
            this.Slider_AnguloDisplay.Scroll += new System.EventHandler(this.Slider_AnguloMap_Scroll);
            // 
            // Btn_Image_List_Map
            // 
            this.Btn_Image_List_Map.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("Btn_Image_List_Map.ImageStream")));
            this.Btn_Image_List_Map.TransparentColor = System.Drawing.Color.Transparent;
            this.Btn_Image_List_Map.Images.SetKeyName(0, "btn1negro.png");
            this.Btn_Image_List_Map.Images.SetKeyName(1, "btnverde.png");
            this.Btn_Image_List_Map.Images.SetKeyName(2, "Btn_rojo.png");
            this.Btn_Image_List_Map.Images.SetKeyName(3, "btnazbmp.bmp");
            this.Btn_Image_List_Map.Images.SetKeyName(4, "Btn_Play_Jepg.jpg");
            this.Btn_Image_List_Map.Images.SetKeyName(5, "btnverdepause.bmp");
            this.Btn_Image_List_Map.Images.SetKeyName(6, "celularOff.jpg");
            this.Btn_Image_List_Map.Images.SetKeyName(7, "celularOn.jpg");
            this.Btn_Image_List_Map.Images.SetKeyName(8, "Btn_AzulClaro.jpg");
            // 
            // Frm_Map
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(847, 366);
            this.Controls.Add(this.Btn_Giro);
            this.Controls.Add(this.Btn_CeroAngulo);
            this.Controls.Add(this.Slider_AnguloDisplay);
            this.Controls.Add(this.DrawMap);
            this.Controls.Add(this.BtnCerrar);
            this.Controls.Add(this.Btn_ResetMap1);
            this.Controls.Add(this.Group_Map);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Map";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Mapeo Display 1";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.Frm_Map_Load);
            this.VisibleChanged += new System.EventHandler(this.Frm_Map_VisibleChanged);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Frm_Map_KeyPress);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Frm_Map_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Frm_Map_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Frm_Map_MouseUp);
            this.Group_Map.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DrawMap)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox Group_Map;
        private System.Windows.Forms.Button Btn_ResetMap1;
        public Deslizable Fader_Size_X;
        public Deslizable Fader_Pos_Y;
        public Deslizable Fader_Pos_X;
        public Deslizable Fader_Size_Y;
        private System.Windows.Forms.Button BtnCerrar;
        private System.Windows.Forms.PictureBox DrawMap;
        private Deslizable Slider_AnguloDisplay;
        private System.Windows.Forms.Button Btn_CeroAngulo;
        private System.Windows.Forms.Button Btn_Giro;
        public System.Windows.Forms.ImageList Btn_Image_List_Map;
    }
}
