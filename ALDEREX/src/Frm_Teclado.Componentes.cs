namespace ALDEREX
{
    partial class Frm_Teclado
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Las teclas BtnF6 a BtnF12 eligen las paginas 0 a 6 (BtnF4_Click a BtnF10_Click), las
        /// mismas que F6 a F12 en Main_Form.WndProc y las que ilumina verColorEFE.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Btn_Image_List = new System.Windows.Forms.ImageList(this.components);
            this.dataVerTeclas = new System.Windows.Forms.DataGridView();
            this.grpteclado = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.BtnF1 = new System.Windows.Forms.Button();
            this.BtnF2 = new System.Windows.Forms.Button();
            this.BtnF3 = new System.Windows.Forms.Button();
            this.BtnF4 = new System.Windows.Forms.Button();
            this.BtnF5 = new System.Windows.Forms.Button();
            this.BtnF6 = new System.Windows.Forms.Button();
            this.BtnF7 = new System.Windows.Forms.Button();
            this.BtnF8 = new System.Windows.Forms.Button();
            this.BtnF9 = new System.Windows.Forms.Button();
            this.BtnF10 = new System.Windows.Forms.Button();
            this.BtnF11 = new System.Windows.Forms.Button();
            this.BtnF12 = new System.Windows.Forms.Button();
            this.Btn1 = new System.Windows.Forms.Button();
            this.Btn2 = new System.Windows.Forms.Button();
            this.Btn3 = new System.Windows.Forms.Button();
            this.Btn4 = new System.Windows.Forms.Button();
            this.Btn5 = new System.Windows.Forms.Button();
            this.Btn6 = new System.Windows.Forms.Button();
            this.Btn7 = new System.Windows.Forms.Button();
            this.Btn8 = new System.Windows.Forms.Button();
            this.Btn9 = new System.Windows.Forms.Button();
            this.Btn0 = new System.Windows.Forms.Button();
            this.Btnabreinterr = new System.Windows.Forms.Button();
            this.BtnBack = new System.Windows.Forms.Button();
            this.BtnQ = new System.Windows.Forms.Button();
            this.BtnW = new System.Windows.Forms.Button();
            this.BtnE = new System.Windows.Forms.Button();
            this.BtnR = new System.Windows.Forms.Button();
            this.BtnT = new System.Windows.Forms.Button();
            this.BtnY = new System.Windows.Forms.Button();
            this.BtnU = new System.Windows.Forms.Button();
            this.BtnI = new System.Windows.Forms.Button();
            this.BtnO = new System.Windows.Forms.Button();
            this.BtnP = new System.Windows.Forms.Button();
            this.Btnmas = new System.Windows.Forms.Button();
            this.BtnEnter = new System.Windows.Forms.Button();
            this.BtnA = new System.Windows.Forms.Button();
            this.BtnS = new System.Windows.Forms.Button();
            this.BtnD = new System.Windows.Forms.Button();
            this.BtnF = new System.Windows.Forms.Button();
            this.BtnG = new System.Windows.Forms.Button();
            this.BtnH = new System.Windows.Forms.Button();
            this.BtnJ = new System.Windows.Forms.Button();
            this.BtnK = new System.Windows.Forms.Button();
            this.BtnL = new System.Windows.Forms.Button();
            this.Btnllaveabre = new System.Windows.Forms.Button();
            this.Btnllavecierre = new System.Windows.Forms.Button();
            this.BtnShift = new System.Windows.Forms.Button();
            this.BtnZ = new System.Windows.Forms.Button();
            this.BtnX = new System.Windows.Forms.Button();
            this.BtnC = new System.Windows.Forms.Button();
            this.BtnV = new System.Windows.Forms.Button();
            this.BtnB = new System.Windows.Forms.Button();
            this.BtnN = new System.Windows.Forms.Button();
            this.BtnM = new System.Windows.Forms.Button();
            this.Btncoma = new System.Windows.Forms.Button();
            this.Btnpunto = new System.Windows.Forms.Button();
            this.BtnArriba = new System.Windows.Forms.Button();
            this.BtnEspacio = new System.Windows.Forms.Button();
            this.BtnLeft = new System.Windows.Forms.Button();
            this.BtnAbajo = new System.Windows.Forms.Button();
            this.BtnRight = new System.Windows.Forms.Button();
            this.BtnBlkout = new System.Windows.Forms.Button();
            this.BtnApagarMain = new System.Windows.Forms.Button();
            this.BtnPlayCuePix = new System.Windows.Forms.Button();
            this.BtnBrilloUp = new System.Windows.Forms.Button();
            this.BtnBrilloDown = new System.Windows.Forms.Button();
            this.BtnSpeed1up = new System.Windows.Forms.Button();
            this.BtnSpeed1down = new System.Windows.Forms.Button();
            this.BtnSpeed2up = new System.Windows.Forms.Button();
            this.BtnSpeed2down = new System.Windows.Forms.Button();
            this.Btn_Guardar = new System.Windows.Forms.Button();
            this.Btn_BorraUno = new System.Windows.Forms.Button();
            this.Btn_ClearAll = new System.Windows.Forms.Button();
            this.BtnSalvar = new System.Windows.Forms.Button();
            this.BtnCargar = new System.Windows.Forms.Button();
            this.BtnSalir = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataVerTeclas)).BeginInit();
            this.grpteclado.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // Btn_Image_List
            // 
            this.Btn_Image_List.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.Btn_Image_List.ImageSize = new System.Drawing.Size(16, 16);
            // Sin archivo de recursos: 0 es la tecla libre, 2 la tecla asignada y 3 la tecla que
            // espera su funcion.
            for (int i = 0; i < 4; i++)
            {
                System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(16, 16);
                using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(bmp))
                {
                    g.Clear(i == 2 ? System.Drawing.Color.DarkOrange : (i == 3 ? System.Drawing.Color.Gold : System.Drawing.Color.FromArgb(40, 40, 40)));
                }
                this.Btn_Image_List.Images.Add(bmp);
            }
            // 
            // dataVerTeclas
            // 
            this.dataVerTeclas.AllowUserToAddRows = false;
            this.dataVerTeclas.AllowUserToDeleteRows = false;
            this.dataVerTeclas.Location = new System.Drawing.Point(660, 190);
            this.dataVerTeclas.MultiSelect = false;
            this.dataVerTeclas.Name = "dataVerTeclas";
            this.dataVerTeclas.ReadOnly = true;
            this.dataVerTeclas.RowHeadersVisible = false;
            this.dataVerTeclas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataVerTeclas.Size = new System.Drawing.Size(450, 245);
            this.dataVerTeclas.TabIndex = 0;
            this.dataVerTeclas.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataVerTeclas_CellContentClick);
            // 
            // grpteclado
            // 
            this.grpteclado.Controls.Add(this.BtnF1);
            this.grpteclado.Controls.Add(this.BtnF2);
            this.grpteclado.Controls.Add(this.BtnF3);
            this.grpteclado.Controls.Add(this.BtnF4);
            this.grpteclado.Controls.Add(this.BtnF5);
            this.grpteclado.Controls.Add(this.BtnF6);
            this.grpteclado.Controls.Add(this.BtnF7);
            this.grpteclado.Controls.Add(this.BtnF8);
            this.grpteclado.Controls.Add(this.BtnF9);
            this.grpteclado.Controls.Add(this.BtnF10);
            this.grpteclado.Controls.Add(this.BtnF11);
            this.grpteclado.Controls.Add(this.BtnF12);
            this.grpteclado.Controls.Add(this.Btn1);
            this.grpteclado.Controls.Add(this.Btn2);
            this.grpteclado.Controls.Add(this.Btn3);
            this.grpteclado.Controls.Add(this.Btn4);
            this.grpteclado.Controls.Add(this.Btn5);
            this.grpteclado.Controls.Add(this.Btn6);
            this.grpteclado.Controls.Add(this.Btn7);
            this.grpteclado.Controls.Add(this.Btn8);
            this.grpteclado.Controls.Add(this.Btn9);
            this.grpteclado.Controls.Add(this.Btn0);
            this.grpteclado.Controls.Add(this.Btnabreinterr);
            this.grpteclado.Controls.Add(this.BtnBack);
            this.grpteclado.Controls.Add(this.BtnQ);
            this.grpteclado.Controls.Add(this.BtnW);
            this.grpteclado.Controls.Add(this.BtnE);
            this.grpteclado.Controls.Add(this.BtnR);
            this.grpteclado.Controls.Add(this.BtnT);
            this.grpteclado.Controls.Add(this.BtnY);
            this.grpteclado.Controls.Add(this.BtnU);
            this.grpteclado.Controls.Add(this.BtnI);
            this.grpteclado.Controls.Add(this.BtnO);
            this.grpteclado.Controls.Add(this.BtnP);
            this.grpteclado.Controls.Add(this.Btnmas);
            this.grpteclado.Controls.Add(this.BtnEnter);
            this.grpteclado.Controls.Add(this.BtnA);
            this.grpteclado.Controls.Add(this.BtnS);
            this.grpteclado.Controls.Add(this.BtnD);
            this.grpteclado.Controls.Add(this.BtnF);
            this.grpteclado.Controls.Add(this.BtnG);
            this.grpteclado.Controls.Add(this.BtnH);
            this.grpteclado.Controls.Add(this.BtnJ);
            this.grpteclado.Controls.Add(this.BtnK);
            this.grpteclado.Controls.Add(this.BtnL);
            this.grpteclado.Controls.Add(this.Btnllaveabre);
            this.grpteclado.Controls.Add(this.Btnllavecierre);
            this.grpteclado.Controls.Add(this.BtnShift);
            this.grpteclado.Controls.Add(this.BtnZ);
            this.grpteclado.Controls.Add(this.BtnX);
            this.grpteclado.Controls.Add(this.BtnC);
            this.grpteclado.Controls.Add(this.BtnV);
            this.grpteclado.Controls.Add(this.BtnB);
            this.grpteclado.Controls.Add(this.BtnN);
            this.grpteclado.Controls.Add(this.BtnM);
            this.grpteclado.Controls.Add(this.Btncoma);
            this.grpteclado.Controls.Add(this.Btnpunto);
            this.grpteclado.Controls.Add(this.BtnArriba);
            this.grpteclado.Controls.Add(this.BtnEspacio);
            this.grpteclado.Controls.Add(this.BtnLeft);
            this.grpteclado.Controls.Add(this.BtnAbajo);
            this.grpteclado.Controls.Add(this.BtnRight);
            this.grpteclado.ForeColor = System.Drawing.Color.White;
            this.grpteclado.Location = new System.Drawing.Point(10, 190);
            this.grpteclado.Name = "grpteclado";
            this.grpteclado.Size = new System.Drawing.Size(640, 245);
            this.grpteclado.TabStop = false;
            this.grpteclado.Text = "Teclas";
            this.grpteclado.Enter += new System.EventHandler(this.grpteclado_Enter);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.BtnBlkout);
            this.groupBox1.Controls.Add(this.BtnApagarMain);
            this.groupBox1.Controls.Add(this.BtnPlayCuePix);
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            this.groupBox1.Location = new System.Drawing.Point(10, 445);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(300, 75);
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Master";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.BtnBrilloUp);
            this.groupBox3.Controls.Add(this.BtnBrilloDown);
            this.groupBox3.Controls.Add(this.BtnSpeed1up);
            this.groupBox3.Controls.Add(this.BtnSpeed1down);
            this.groupBox3.Controls.Add(this.BtnSpeed2up);
            this.groupBox3.Controls.Add(this.BtnSpeed2down);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.ForeColor = System.Drawing.Color.White;
            this.groupBox3.Location = new System.Drawing.Point(320, 445);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(330, 75);
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Brillo y velocidad";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.Btn_Guardar);
            this.groupBox2.Controls.Add(this.Btn_BorraUno);
            this.groupBox2.Controls.Add(this.Btn_ClearAll);
            this.groupBox2.Controls.Add(this.BtnSalvar);
            this.groupBox2.Controls.Add(this.BtnCargar);
            this.groupBox2.ForeColor = System.Drawing.Color.White;
            this.groupBox2.Location = new System.Drawing.Point(660, 445);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(450, 75);
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Asignar";
            // 
            // BtnF1
            // 
            this.BtnF1.BackColor = System.Drawing.Color.Black;
            this.BtnF1.BackgroundImage = this.Btn_Image_List.Images[0];
            this.BtnF1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnF1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnF1.ForeColor = System.Drawing.Color.White;
            this.BtnF1.Location = new System.Drawing.Point(10, 20);
            this.BtnF1.Name = "BtnF1";
            this.BtnF1.Size = new System.Drawing.Size(48, 30);
            this.BtnF1.TabIndex = 1;
            this.BtnF1.Text = "F1";
            this.BtnF1.UseVisualStyleBackColor = false;
            this.BtnF1.Click += new System.EventHandler(this.BtnF1_Click);
            // 
            // BtnF2
            // 
            this.BtnF2.BackColor = System.Drawing.Color.Black;
            this.BtnF2.BackgroundImage = this.Btn_Image_List.Images[0];
            this.BtnF2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnF2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnF2.ForeColor = System.Drawing.Color.White;
            this.BtnF2.Location = new System.Drawing.Point(62, 20);
            this.BtnF2.Name = "BtnF2";
            this.BtnF2.Size = new System.Drawing.Size(48, 30);
            this.BtnF2.TabIndex = 2;
            this.BtnF2.Text = "F2";
            this.BtnF2.UseVisualStyleBackColor = false;
            this.BtnF2.Click += new System.EventHandler(this.BtnF2_Click);
            // 
            // BtnF3
            // 
            this.BtnF3.BackColor = System.Drawing.Color.Black;
            this.BtnF3.BackgroundImage = this.Btn_Image_List.Images[0];
            this.BtnF3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnF3.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnF3.ForeColor = System.Drawing.Color.White;
            this.BtnF3.Location = new System.Drawing.Point(114, 20);
            this.BtnF3.Name = "BtnF3";
            this.BtnF3.Size = new System.Drawing.Size(48, 30);
            this.BtnF3.TabIndex = 3;
            this.BtnF3.Text = "F3";
            this.BtnF3.UseVisualStyleBackColor = false;
            this.BtnF3.Click += new System.EventHandler(this.BtnF3_Click);
            // 
            // BtnF4
            // 
            this.BtnF4.BackColor = System.Drawing.Color.Black;
            this.BtnF4.BackgroundImage = this.Btn_Image_List.Images[0];
            this.BtnF4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnF4.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnF4.ForeColor = System.Drawing.Color.White;
            this.BtnF4.Location = new System.Drawing.Point(166, 20);
            this.BtnF4.Name = "BtnF4";
            this.BtnF4.Size = new System.Drawing.Size(48, 30);
            this.BtnF4.TabIndex = 4;
            this.BtnF4.Text = "F4";
            this.BtnF4.UseVisualStyleBackColor = false;
            // 
            // BtnF5
            // 
            this.BtnF5.BackColor = System.Drawing.Color.Black;
            this.BtnF5.BackgroundImage = this.Btn_Image_List.Images[0];
            this.BtnF5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnF5.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnF5.ForeColor = System.Drawing.Color.White;
            this.BtnF5.Location = new System.Drawing.Point(218, 20);
            this.BtnF5.Name = "BtnF5";
            this.BtnF5.Size = new System.Drawing.Size(48, 30);
            this.BtnF5.TabIndex = 5;
            this.BtnF5.Text = "F5";
            this.BtnF5.UseVisualStyleBackColor = false;
            // 
            // BtnF6
            // 
            this.BtnF6.BackColor = System.Drawing.Color.Black;
            this.BtnF6.BackgroundImage = this.Btn_Image_List.Images[0];
            this.BtnF6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnF6.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnF6.ForeColor = System.Drawing.Color.White;
            this.BtnF6.Location = new System.Drawing.Point(270, 20);
            this.BtnF6.Name = "BtnF6";
            this.BtnF6.Size = new System.Drawing.Size(48, 30);
            this.BtnF6.TabIndex = 6;
            this.BtnF6.Text = "F6";
            this.BtnF6.UseVisualStyleBackColor = false;
            this.BtnF6.Click += new System.EventHandler(this.BtnF4_Click);
            // 
            // BtnF7
            // 
            this.BtnF7.BackColor = System.Drawing.Color.Black;
            this.BtnF7.BackgroundImage = this.Btn_Image_List.Images[0];
            this.BtnF7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnF7.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnF7.ForeColor = System.Drawing.Color.White;
            this.BtnF7.Location = new System.Drawing.Point(322, 20);
            this.BtnF7.Name = "BtnF7";
            this.BtnF7.Size = new System.Drawing.Size(48, 30);
            this.BtnF7.TabIndex = 7;
            this.BtnF7.Text = "F7";
            this.BtnF7.UseVisualStyleBackColor = false;
            this.BtnF7.Click += new System.EventHandler(this.BtnF5_Click);
            // 
            // BtnF8
            // 
            this.BtnF8.BackColor = System.Drawing.Color.Black;
            this.BtnF8.BackgroundImage = this.Btn_Image_List.Images[0];
            this.BtnF8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnF8.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnF8.ForeColor = System.Drawing.Color.White;
            this.BtnF8.Location = new System.Drawing.Point(374, 20);
            this.BtnF8.Name = "BtnF8";
            this.BtnF8.Size = new System.Drawing.Size(48, 30);
            this.BtnF8.TabIndex = 8;
            this.BtnF8.Text = "F8";
            this.BtnF8.UseVisualStyleBackColor = false;
            this.BtnF8.Click += new System.EventHandler(this.BtnF6_Click);
            // 
            // BtnF9
            // 
            this.BtnF9.BackColor = System.Drawing.Color.Black;
            this.BtnF9.BackgroundImage = this.Btn_Image_List.Images[0];
            this.BtnF9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnF9.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnF9.ForeColor = System.Drawing.Color.White;
            this.BtnF9.Location = new System.Drawing.Point(426, 20);
            this.BtnF9.Name = "BtnF9";
            this.BtnF9.Size = new System.Drawing.Size(48, 30);
            this.BtnF9.TabIndex = 9;
            this.BtnF9.Text = "F9";
            this.BtnF9.UseVisualStyleBackColor = false;
            this.BtnF9.Click += new System.EventHandler(this.BtnF7_Click);
            // 
            // BtnF10
            // 
            this.BtnF10.BackColor = System.Drawing.Color.Black;
            this.BtnF10.BackgroundImage = this.Btn_Image_List.Images[0];
            this.BtnF10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnF10.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnF10.ForeColor = System.Drawing.Color.White;
            this.BtnF10.Location = new System.Drawing.Point(478, 20);
            this.BtnF10.Name = "BtnF10";
            this.BtnF10.Size = new System.Drawing.Size(48, 30);
            this.BtnF10.TabIndex = 10;
            this.BtnF10.Text = "F10";
            this.BtnF10.UseVisualStyleBackColor = false;
            this.BtnF10.Click += new System.EventHandler(this.BtnF8_Click);
            // 
            // BtnF11
            // 
            this.BtnF11.BackColor = System.Drawing.Color.Black;
            this.BtnF11.BackgroundImage = this.Btn_Image_List.Images[0];
            this.BtnF11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnF11.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnF11.ForeColor = System.Drawing.Color.White;
            this.BtnF11.Location = new System.Drawing.Point(530, 20);
            this.BtnF11.Name = "BtnF11";
            this.BtnF11.Size = new System.Drawing.Size(48, 30);
            this.BtnF11.TabIndex = 11;
            this.BtnF11.Text = "F11";
            this.BtnF11.UseVisualStyleBackColor = false;
            this.BtnF11.Click += new System.EventHandler(this.BtnF9_Click);
            // 
            // BtnF12
            // 
            this.BtnF12.BackColor = System.Drawing.Color.Black;
            this.BtnF12.BackgroundImage = this.Btn_Image_List.Images[0];
            this.BtnF12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnF12.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnF12.ForeColor = System.Drawing.Color.White;
            this.BtnF12.Location = new System.Drawing.Point(582, 20);
            this.BtnF12.Name = "BtnF12";
            this.BtnF12.Size = new System.Drawing.Size(48, 30);
            this.BtnF12.TabIndex = 12;
            this.BtnF12.Text = "F12";
            this.BtnF12.UseVisualStyleBackColor = false;
            this.BtnF12.Click += new System.EventHandler(this.BtnF10_Click);
            // 
            // Btn1
            // 
            this.Btn1.BackColor = System.Drawing.Color.Black;
            this.Btn1.BackgroundImage = this.Btn_Image_List.Images[0];
            this.Btn1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn1.ForeColor = System.Drawing.Color.White;
            this.Btn1.Location = new System.Drawing.Point(10, 55);
            this.Btn1.Name = "Btn1";
            this.Btn1.Size = new System.Drawing.Size(40, 30);
            this.Btn1.TabIndex = 13;
            this.Btn1.Text = "1";
            this.Btn1.UseVisualStyleBackColor = false;
            this.Btn1.Click += new System.EventHandler(this.Btn1_Click);
            // 
            // Btn2
            // 
            this.Btn2.BackColor = System.Drawing.Color.Black;
            this.Btn2.BackgroundImage = this.Btn_Image_List.Images[0];
            this.Btn2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn2.ForeColor = System.Drawing.Color.White;
            this.Btn2.Location = new System.Drawing.Point(55, 55);
            this.Btn2.Name = "Btn2";
            this.Btn2.Size = new System.Drawing.Size(40, 30);
            this.Btn2.TabIndex = 14;
            this.Btn2.Text = "2";
            this.Btn2.UseVisualStyleBackColor = false;
            this.Btn2.Click += new System.EventHandler(this.Btn2_Click);
            // 
            // Btn3
            // 
            this.Btn3.BackColor = System.Drawing.Color.Black;
            this.Btn3.BackgroundImage = this.Btn_Image_List.Images[0];
            this.Btn3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn3.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn3.ForeColor = System.Drawing.Color.White;
            this.Btn3.Location = new System.Drawing.Point(100, 55);
            this.Btn3.Name = "Btn3";
            this.Btn3.Size = new System.Drawing.Size(40, 30);
            this.Btn3.TabIndex = 15;
            this.Btn3.Text = "3";
            this.Btn3.UseVisualStyleBackColor = false;
            this.Btn3.Click += new System.EventHandler(this.Btn3_Click);
            // 
            // Btn4
            // 
            this.Btn4.BackColor = System.Drawing.Color.Black;
            this.Btn4.BackgroundImage = this.Btn_Image_List.Images[0];
            this.Btn4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn4.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn4.ForeColor = System.Drawing.Color.White;
            this.Btn4.Location = new System.Drawing.Point(145, 55);
            this.Btn4.Name = "Btn4";
            this.Btn4.Size = new System.Drawing.Size(40, 30);
            this.Btn4.TabIndex = 16;
            this.Btn4.Text = "4";
            this.Btn4.UseVisualStyleBackColor = false;
            this.Btn4.Click += new System.EventHandler(this.Btn4_Click);
            // 
            // Btn5
            // 
            this.Btn5.BackColor = System.Drawing.Color.Black;
            this.Btn5.BackgroundImage = this.Btn_Image_List.Images[0];
            this.Btn5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn5.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn5.ForeColor = System.Drawing.Color.White;
            this.Btn5.Location = new System.Drawing.Point(190, 55);
            this.Btn5.Name = "Btn5";
            this.Btn5.Size = new System.Drawing.Size(40, 30);
            this.Btn5.TabIndex = 17;
            this.Btn5.Text = "5";
            this.Btn5.UseVisualStyleBackColor = false;
            this.Btn5.Click += new System.EventHandler(this.Btn5_Click);
            // 
            // Btn6
            // 
            this.Btn6.BackColor = System.Drawing.Color.Black;
            this.Btn6.BackgroundImage = this.Btn_Image_List.Images[0];
            this.Btn6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn6.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn6.ForeColor = System.Drawing.Color.White;
            this.Btn6.Location = new System.Drawing.Point(235, 55);
            this.Btn6.Name = "Btn6";
            this.Btn6.Size = new System.Drawing.Size(40, 30);
            this.Btn6.TabIndex = 18;
            this.Btn6.Text = "6";
            this.Btn6.UseVisualStyleBackColor = false;
            this.Btn6.Click += new System.EventHandler(this.Btn6_Click);
            // 
            // Btn7
            // 
            this.Btn7.BackColor = System.Drawing.Color.Black;
            this.Btn7.BackgroundImage = this.Btn_Image_List.Images[0];
            this.Btn7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn7.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn7.ForeColor = System.Drawing.Color.White;
            this.Btn7.Location = new System.Drawing.Point(280, 55);
            this.Btn7.Name = "Btn7";
            this.Btn7.Size = new System.Drawing.Size(40, 30);
            this.Btn7.TabIndex = 19;
            this.Btn7.Text = "7";
            this.Btn7.UseVisualStyleBackColor = false;
            this.Btn7.Click += new System.EventHandler(this.Btn7_Click);
            // 
            // Btn8
            // 
            this.Btn8.BackColor = System.Drawing.Color.Black;
            this.Btn8.BackgroundImage = this.Btn_Image_List.Images[0];
            this.Btn8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn8.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn8.ForeColor = System.Drawing.Color.White;
            this.Btn8.Location = new System.Drawing.Point(325, 55);
            this.Btn8.Name = "Btn8";
            this.Btn8.Size = new System.Drawing.Size(40, 30);
            this.Btn8.TabIndex = 20;
            this.Btn8.Text = "8";
            this.Btn8.UseVisualStyleBackColor = false;
            this.Btn8.Click += new System.EventHandler(this.Btn8_Click);
            // 
            // Btn9
            // 
            this.Btn9.BackColor = System.Drawing.Color.Black;
            this.Btn9.BackgroundImage = this.Btn_Image_List.Images[0];
            this.Btn9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn9.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn9.ForeColor = System.Drawing.Color.White;
            this.Btn9.Location = new System.Drawing.Point(370, 55);
            this.Btn9.Name = "Btn9";
            this.Btn9.Size = new System.Drawing.Size(40, 30);
            this.Btn9.TabIndex = 21;
            this.Btn9.Text = "9";
            this.Btn9.UseVisualStyleBackColor = false;
            this.Btn9.Click += new System.EventHandler(this.Btn9_Click);
            // 
            // Btn0
            // 
            this.Btn0.BackColor = System.Drawing.Color.Black;
            this.Btn0.BackgroundImage = this.Btn_Image_List.Images[0];
            this.Btn0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn0.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn0.ForeColor = System.Drawing.Color.White;
            this.Btn0.Location = new System.Drawing.Point(415, 55);
            this.Btn0.Name = "Btn0";
            this.Btn0.Size = new System.Drawing.Size(40, 30);
            this.Btn0.TabIndex = 22;
            this.Btn0.Text = "0";
            this.Btn0.UseVisualStyleBackColor = false;
            this.Btn0.Click += new System.EventHandler(this.Btn0_Click);
            // 
            // Btnabreinterr
            // 
            this.Btnabreinterr.BackColor = System.Drawing.Color.Black;
            this.Btnabreinterr.BackgroundImage = this.Btn_Image_List.Images[0];
            this.Btnabreinterr.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btnabreinterr.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btnabreinterr.ForeColor = System.Drawing.Color.White;
            this.Btnabreinterr.Location = new System.Drawing.Point(460, 55);
            this.Btnabreinterr.Name = "Btnabreinterr";
            this.Btnabreinterr.Size = new System.Drawing.Size(40, 30);
            this.Btnabreinterr.TabIndex = 23;
            this.Btnabreinterr.Text = "¿";
            this.Btnabreinterr.UseVisualStyleBackColor = false;
            this.Btnabreinterr.Click += new System.EventHandler(this.Btnabreinterr_Click);
            // 
            // BtnBack
            // 
            this.BtnBack.BackColor = System.Drawing.Color.Black;
            this.BtnBack.BackgroundImage = this.Btn_Image_List.Images[0];
            this.BtnBack.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnBack.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnBack.ForeColor = System.Drawing.Color.White;
            this.BtnBack.Location = new System.Drawing.Point(505, 55);
            this.BtnBack.Name = "BtnBack";
            this.BtnBack.Size = new System.Drawing.Size(85, 30);
            this.BtnBack.TabIndex = 24;
            this.BtnBack.Text = "Back";
            this.BtnBack.UseVisualStyleBackColor = false;
            this.BtnBack.Click += new System.EventHandler(this.BtnBack_Click);
            // 
            // BtnQ
            // 
            this.BtnQ.BackColor = System.Drawing.Color.Black;
            this.BtnQ.BackgroundImage = this.Btn_Image_List.Images[0];
            this.BtnQ.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnQ.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnQ.ForeColor = System.Drawing.Color.White;
            this.BtnQ.Location = new System.Drawing.Point(10, 90);
            this.BtnQ.Name = "BtnQ";
            this.BtnQ.Size = new System.Drawing.Size(40, 30);
            this.BtnQ.TabIndex = 25;
            this.BtnQ.Text = "Q";
            this.BtnQ.UseVisualStyleBackColor = false;
            this.BtnQ.Click += new System.EventHandler(this.BtnQ_Click);
            // 
            // BtnW
            // 
            this.BtnW.BackColor = System.Drawing.Color.Black;
            this.BtnW.BackgroundImage = this.Btn_Image_List.Images[0];
            this.BtnW.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnW.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnW.ForeColor = System.Drawing.Color.White;
            this.BtnW.Location = new System.Drawing.Point(55, 90);
            this.BtnW.Name = "BtnW";
            this.BtnW.Size = new System.Drawing.Size(40, 30);
            this.BtnW.TabIndex = 26;
            this.BtnW.Text = "W";
            this.BtnW.UseVisualStyleBackColor = false;
            this.BtnW.Click += new System.EventHandler(this.BtnW_Click);
            // 
            // BtnE
            // 
            this.BtnE.BackColor = System.Drawing.Color.Black;
            this.BtnE.BackgroundImage = this.Btn_Image_List.Images[0];
            this.BtnE.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnE.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnE.ForeColor = System.Drawing.Color.White;
            this.BtnE.Location = new System.Drawing.Point(100, 90);
            this.BtnE.Name = "BtnE";
            this.BtnE.Size = new System.Drawing.Size(40, 30);
            this.BtnE.TabIndex = 27;
            this.BtnE.Text = "E";
            this.BtnE.UseVisualStyleBackColor = false;
            this.BtnE.Click += new System.EventHandler(this.BtnE_Click);
            // 
            // BtnR
            // 
            this.BtnR.BackColor = System.Drawing.Color.Black;
            this.BtnR.BackgroundImage = this.Btn_Image_List.Images[0];
            this.BtnR.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnR.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnR.ForeColor = System.Drawing.Color.White;
            this.BtnR.Location = new System.Drawing.Point(145, 90);
            this.BtnR.Name = "BtnR";
            this.BtnR.Size = new System.Drawing.Size(40, 30);
            this.BtnR.TabIndex = 28;
            this.BtnR.Text = "R";
            this.BtnR.UseVisualStyleBackColor = false;
            this.BtnR.Click += new System.EventHandler(this.BtnR_Click);
            // 
            // BtnT
            // 
            this.BtnT.BackColor = System.Drawing.Color.Black;
            this.BtnT.BackgroundImage = this.Btn_Image_List.Images[0];
            this.BtnT.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnT.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnT.ForeColor = System.Drawing.Color.White;
            this.BtnT.Location = new System.Drawing.Point(190, 90);
            this.BtnT.Name = "BtnT";
            this.BtnT.Size = new System.Drawing.Size(40, 30);
            this.BtnT.TabIndex = 29;
            this.BtnT.Text = "T";
            this.BtnT.UseVisualStyleBackColor = false;
            this.BtnT.Click += new System.EventHandler(this.BtnT_Click);
            // 
            // BtnY
            // 
            this.BtnY.BackColor = System.Drawing.Color.Black;
            this.BtnY.BackgroundImage = this.Btn_Image_List.Images[0];
            this.BtnY.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnY.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnY.ForeColor = System.Drawing.Color.White;
            this.BtnY.Location = new System.Drawing.Point(235, 90);
            this.BtnY.Name = "BtnY";
            this.BtnY.Size = new System.Drawing.Size(40, 30);
            this.BtnY.TabIndex = 30;
            this.BtnY.Text = "Y";
            this.BtnY.UseVisualStyleBackColor = false;
            this.BtnY.Click += new System.EventHandler(this.BtnY_Click);
            // 
            // BtnU
            // 
            this.BtnU.BackColor = System.Drawing.Color.Black;
            this.BtnU.BackgroundImage = this.Btn_Image_List.Images[0];
            this.BtnU.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnU.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnU.ForeColor = System.Drawing.Color.White;
            this.BtnU.Location = new System.Drawing.Point(280, 90);
            this.BtnU.Name = "BtnU";
            this.BtnU.Size = new System.Drawing.Size(40, 30);
            this.BtnU.TabIndex = 31;
            this.BtnU.Text = "U";
            this.BtnU.UseVisualStyleBackColor = false;
            this.BtnU.Click += new System.EventHandler(this.BtnU_Click);
            // 
            // BtnI
            // 
            this.BtnI.BackColor = System.Drawing.Color.Black;
            this.BtnI.BackgroundImage = this.Btn_Image_List.Images[0];
            this.BtnI.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnI.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnI.ForeColor = System.Drawing.Color.White;
            this.BtnI.Location = new System.Drawing.Point(325, 90);
            this.BtnI.Name = "BtnI";
            this.BtnI.Size = new System.Drawing.Size(40, 30);
            this.BtnI.TabIndex = 32;
            this.BtnI.Text = "I";
            this.BtnI.UseVisualStyleBackColor = false;
            this.BtnI.Click += new System.EventHandler(this.BtnI_Click);
            // 
            // BtnO
            // 
            this.BtnO.BackColor = System.Drawing.Color.Black;
            this.BtnO.BackgroundImage = this.Btn_Image_List.Images[0];
            this.BtnO.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnO.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnO.ForeColor = System.Drawing.Color.White;
            this.BtnO.Location = new System.Drawing.Point(370, 90);
            this.BtnO.Name = "BtnO";
            this.BtnO.Size = new System.Drawing.Size(40, 30);
            this.BtnO.TabIndex = 33;
            this.BtnO.Text = "O";
            this.BtnO.UseVisualStyleBackColor = false;
            this.BtnO.Click += new System.EventHandler(this.BtnO_Click);
            // 
            // BtnP
            // 
            this.BtnP.BackColor = System.Drawing.Color.Black;
            this.BtnP.BackgroundImage = this.Btn_Image_List.Images[0];
            this.BtnP.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnP.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnP.ForeColor = System.Drawing.Color.White;
            this.BtnP.Location = new System.Drawing.Point(415, 90);
            this.BtnP.Name = "BtnP";
            this.BtnP.Size = new System.Drawing.Size(40, 30);
            this.BtnP.TabIndex = 34;
            this.BtnP.Text = "P";
            this.BtnP.UseVisualStyleBackColor = false;
            this.BtnP.Click += new System.EventHandler(this.BtnP_Click);
            // 
            // Btnmas
            // 
            this.Btnmas.BackColor = System.Drawing.Color.Black;
            this.Btnmas.BackgroundImage = this.Btn_Image_List.Images[0];
            this.Btnmas.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btnmas.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btnmas.ForeColor = System.Drawing.Color.White;
            this.Btnmas.Location = new System.Drawing.Point(460, 90);
            this.Btnmas.Name = "Btnmas";
            this.Btnmas.Size = new System.Drawing.Size(40, 30);
            this.Btnmas.TabIndex = 35;
            this.Btnmas.Text = "+";
            this.Btnmas.UseVisualStyleBackColor = false;
            this.Btnmas.Click += new System.EventHandler(this.Btnmas_Click);
            // 
            // BtnEnter
            // 
            this.BtnEnter.BackColor = System.Drawing.Color.Black;
            this.BtnEnter.BackgroundImage = this.Btn_Image_List.Images[0];
            this.BtnEnter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnEnter.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnEnter.ForeColor = System.Drawing.Color.White;
            this.BtnEnter.Location = new System.Drawing.Point(505, 90);
            this.BtnEnter.Name = "BtnEnter";
            this.BtnEnter.Size = new System.Drawing.Size(85, 30);
            this.BtnEnter.TabIndex = 36;
            this.BtnEnter.Text = "Enter";
            this.BtnEnter.UseVisualStyleBackColor = false;
            this.BtnEnter.Click += new System.EventHandler(this.BtnEnter_Click);
            // 
            // BtnA
            // 
            this.BtnA.BackColor = System.Drawing.Color.Black;
            this.BtnA.BackgroundImage = this.Btn_Image_List.Images[0];
            this.BtnA.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnA.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnA.ForeColor = System.Drawing.Color.White;
            this.BtnA.Location = new System.Drawing.Point(10, 125);
            this.BtnA.Name = "BtnA";
            this.BtnA.Size = new System.Drawing.Size(40, 30);
            this.BtnA.TabIndex = 37;
            this.BtnA.Text = "A";
            this.BtnA.UseVisualStyleBackColor = false;
            this.BtnA.Click += new System.EventHandler(this.BtnA_Click);
            // 
            // BtnS
            // 
            this.BtnS.BackColor = System.Drawing.Color.Black;
            this.BtnS.BackgroundImage = this.Btn_Image_List.Images[0];
            this.BtnS.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnS.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnS.ForeColor = System.Drawing.Color.White;
            this.BtnS.Location = new System.Drawing.Point(55, 125);
            this.BtnS.Name = "BtnS";
            this.BtnS.Size = new System.Drawing.Size(40, 30);
            this.BtnS.TabIndex = 38;
            this.BtnS.Text = "S";
            this.BtnS.UseVisualStyleBackColor = false;
            this.BtnS.Click += new System.EventHandler(this.BtnS_Click);
            // 
            // BtnD
            // 
            this.BtnD.BackColor = System.Drawing.Color.Black;
            this.BtnD.BackgroundImage = this.Btn_Image_List.Images[0];
            this.BtnD.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnD.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnD.ForeColor = System.Drawing.Color.White;
            this.BtnD.Location = new System.Drawing.Point(100, 125);
            this.BtnD.Name = "BtnD";
            this.BtnD.Size = new System.Drawing.Size(40, 30);
            this.BtnD.TabIndex = 39;
            this.BtnD.Text = "D";
            this.BtnD.UseVisualStyleBackColor = false;
            this.BtnD.Click += new System.EventHandler(this.BtnD_Click);
            // 
            // BtnF
            // 
            this.BtnF.BackColor = System.Drawing.Color.Black;
            this.BtnF.BackgroundImage = this.Btn_Image_List.Images[0];
            this.BtnF.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnF.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnF.ForeColor = System.Drawing.Color.White;
            this.BtnF.Location = new System.Drawing.Point(145, 125);
            this.BtnF.Name = "BtnF";
            this.BtnF.Size = new System.Drawing.Size(40, 30);
            this.BtnF.TabIndex = 40;
            this.BtnF.Text = "F";
            this.BtnF.UseVisualStyleBackColor = false;
            this.BtnF.Click += new System.EventHandler(this.BtnF_Click);
            // 
            // BtnG
            // 
            this.BtnG.BackColor = System.Drawing.Color.Black;
            this.BtnG.BackgroundImage = this.Btn_Image_List.Images[0];
            this.BtnG.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnG.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnG.ForeColor = System.Drawing.Color.White;
            this.BtnG.Location = new System.Drawing.Point(190, 125);
            this.BtnG.Name = "BtnG";
            this.BtnG.Size = new System.Drawing.Size(40, 30);
            this.BtnG.TabIndex = 41;
            this.BtnG.Text = "G";
            this.BtnG.UseVisualStyleBackColor = false;
            this.BtnG.Click += new System.EventHandler(this.BtnG_Click);
            // 
            // BtnH
            // 
            this.BtnH.BackColor = System.Drawing.Color.Black;
            this.BtnH.BackgroundImage = this.Btn_Image_List.Images[0];
            this.BtnH.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnH.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnH.ForeColor = System.Drawing.Color.White;
            this.BtnH.Location = new System.Drawing.Point(235, 125);
            this.BtnH.Name = "BtnH";
            this.BtnH.Size = new System.Drawing.Size(40, 30);
            this.BtnH.TabIndex = 42;
            this.BtnH.Text = "H";
            this.BtnH.UseVisualStyleBackColor = false;
            this.BtnH.Click += new System.EventHandler(this.BtnH_Click);
            // 
            // BtnJ
            // 
            this.BtnJ.BackColor = System.Drawing.Color.Black;
            this.BtnJ.BackgroundImage = this.Btn_Image_List.Images[0];
            this.BtnJ.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnJ.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnJ.ForeColor = System.Drawing.Color.White;
            this.BtnJ.Location = new System.Drawing.Point(280, 125);
            this.BtnJ.Name = "BtnJ";
            this.BtnJ.Size = new System.Drawing.Size(40, 30);
            this.BtnJ.TabIndex = 43;
            this.BtnJ.Text = "J";
            this.BtnJ.UseVisualStyleBackColor = false;
            this.BtnJ.Click += new System.EventHandler(this.BtnJ_Click);
            // 
            // BtnK
            // 
            this.BtnK.BackColor = System.Drawing.Color.Black;
            this.BtnK.BackgroundImage = this.Btn_Image_List.Images[0];
            this.BtnK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnK.ForeColor = System.Drawing.Color.White;
            this.BtnK.Location = new System.Drawing.Point(325, 125);
            this.BtnK.Name = "BtnK";
            this.BtnK.Size = new System.Drawing.Size(40, 30);
            this.BtnK.TabIndex = 44;
            this.BtnK.Text = "K";
            this.BtnK.UseVisualStyleBackColor = false;
            this.BtnK.Click += new System.EventHandler(this.BtnK_Click);
            // 
            // BtnL
            // 
            this.BtnL.BackColor = System.Drawing.Color.Black;
            this.BtnL.BackgroundImage = this.Btn_Image_List.Images[0];
            this.BtnL.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnL.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnL.ForeColor = System.Drawing.Color.White;
            this.BtnL.Location = new System.Drawing.Point(370, 125);
            this.BtnL.Name = "BtnL";
            this.BtnL.Size = new System.Drawing.Size(40, 30);
            this.BtnL.TabIndex = 45;
            this.BtnL.Text = "L";
            this.BtnL.UseVisualStyleBackColor = false;
            this.BtnL.Click += new System.EventHandler(this.BtnL_Click);
            // 
            // Btnllaveabre
            // 
            this.Btnllaveabre.BackColor = System.Drawing.Color.Black;
            this.Btnllaveabre.BackgroundImage = this.Btn_Image_List.Images[0];
            this.Btnllaveabre.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btnllaveabre.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btnllaveabre.ForeColor = System.Drawing.Color.White;
            this.Btnllaveabre.Location = new System.Drawing.Point(415, 125);
            this.Btnllaveabre.Name = "Btnllaveabre";
            this.Btnllaveabre.Size = new System.Drawing.Size(40, 30);
            this.Btnllaveabre.TabIndex = 46;
            this.Btnllaveabre.Text = "{";
            this.Btnllaveabre.UseVisualStyleBackColor = false;
            this.Btnllaveabre.Click += new System.EventHandler(this.Btnllaveabre_Click);
            // 
            // Btnllavecierre
            // 
            this.Btnllavecierre.BackColor = System.Drawing.Color.Black;
            this.Btnllavecierre.BackgroundImage = this.Btn_Image_List.Images[0];
            this.Btnllavecierre.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btnllavecierre.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btnllavecierre.ForeColor = System.Drawing.Color.White;
            this.Btnllavecierre.Location = new System.Drawing.Point(460, 125);
            this.Btnllavecierre.Name = "Btnllavecierre";
            this.Btnllavecierre.Size = new System.Drawing.Size(40, 30);
            this.Btnllavecierre.TabIndex = 47;
            this.Btnllavecierre.Text = "}";
            this.Btnllavecierre.UseVisualStyleBackColor = false;
            this.Btnllavecierre.Click += new System.EventHandler(this.Btnllavecierre_Click);
            // 
            // BtnShift
            // 
            this.BtnShift.BackColor = System.Drawing.Color.Black;
            this.BtnShift.BackgroundImage = this.Btn_Image_List.Images[0];
            this.BtnShift.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnShift.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnShift.ForeColor = System.Drawing.Color.White;
            this.BtnShift.Location = new System.Drawing.Point(10, 160);
            this.BtnShift.Name = "BtnShift";
            this.BtnShift.Size = new System.Drawing.Size(85, 30);
            this.BtnShift.TabIndex = 48;
            this.BtnShift.Text = "Shift";
            this.BtnShift.UseVisualStyleBackColor = false;
            this.BtnShift.Click += new System.EventHandler(this.BtnShift_Click);
            // 
            // BtnZ
            // 
            this.BtnZ.BackColor = System.Drawing.Color.Black;
            this.BtnZ.BackgroundImage = this.Btn_Image_List.Images[0];
            this.BtnZ.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnZ.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnZ.ForeColor = System.Drawing.Color.White;
            this.BtnZ.Location = new System.Drawing.Point(100, 160);
            this.BtnZ.Name = "BtnZ";
            this.BtnZ.Size = new System.Drawing.Size(40, 30);
            this.BtnZ.TabIndex = 49;
            this.BtnZ.Text = "Z";
            this.BtnZ.UseVisualStyleBackColor = false;
            this.BtnZ.Click += new System.EventHandler(this.BtnZ_Click);
            // 
            // BtnX
            // 
            this.BtnX.BackColor = System.Drawing.Color.Black;
            this.BtnX.BackgroundImage = this.Btn_Image_List.Images[0];
            this.BtnX.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnX.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnX.ForeColor = System.Drawing.Color.White;
            this.BtnX.Location = new System.Drawing.Point(145, 160);
            this.BtnX.Name = "BtnX";
            this.BtnX.Size = new System.Drawing.Size(40, 30);
            this.BtnX.TabIndex = 50;
            this.BtnX.Text = "X";
            this.BtnX.UseVisualStyleBackColor = false;
            this.BtnX.Click += new System.EventHandler(this.BtnX_Click);
            // 
            // BtnC
            // 
            this.BtnC.BackColor = System.Drawing.Color.Black;
            this.BtnC.BackgroundImage = this.Btn_Image_List.Images[0];
            this.BtnC.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnC.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnC.ForeColor = System.Drawing.Color.White;
            this.BtnC.Location = new System.Drawing.Point(190, 160);
            this.BtnC.Name = "BtnC";
            this.BtnC.Size = new System.Drawing.Size(40, 30);
            this.BtnC.TabIndex = 51;
            this.BtnC.Text = "C";
            this.BtnC.UseVisualStyleBackColor = false;
            this.BtnC.Click += new System.EventHandler(this.BtnC_Click);
            // 
            // BtnV
            // 
            this.BtnV.BackColor = System.Drawing.Color.Black;
            this.BtnV.BackgroundImage = this.Btn_Image_List.Images[0];
            this.BtnV.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnV.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnV.ForeColor = System.Drawing.Color.White;
            this.BtnV.Location = new System.Drawing.Point(235, 160);
            this.BtnV.Name = "BtnV";
            this.BtnV.Size = new System.Drawing.Size(40, 30);
            this.BtnV.TabIndex = 52;
            this.BtnV.Text = "V";
            this.BtnV.UseVisualStyleBackColor = false;
            this.BtnV.Click += new System.EventHandler(this.BtnV_Click);
            // 
            // BtnB
            // 
            this.BtnB.BackColor = System.Drawing.Color.Black;
            this.BtnB.BackgroundImage = this.Btn_Image_List.Images[0];
            this.BtnB.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnB.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnB.ForeColor = System.Drawing.Color.White;
            this.BtnB.Location = new System.Drawing.Point(280, 160);
            this.BtnB.Name = "BtnB";
            this.BtnB.Size = new System.Drawing.Size(40, 30);
            this.BtnB.TabIndex = 53;
            this.BtnB.Text = "B";
            this.BtnB.UseVisualStyleBackColor = false;
            this.BtnB.Click += new System.EventHandler(this.BtnB_Click);
            // 
            // BtnN
            // 
            this.BtnN.BackColor = System.Drawing.Color.Black;
            this.BtnN.BackgroundImage = this.Btn_Image_List.Images[0];
            this.BtnN.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnN.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnN.ForeColor = System.Drawing.Color.White;
            this.BtnN.Location = new System.Drawing.Point(325, 160);
            this.BtnN.Name = "BtnN";
            this.BtnN.Size = new System.Drawing.Size(40, 30);
            this.BtnN.TabIndex = 54;
            this.BtnN.Text = "N";
            this.BtnN.UseVisualStyleBackColor = false;
            this.BtnN.Click += new System.EventHandler(this.BtnN_Click);
            // 
            // BtnM
            // 
            this.BtnM.BackColor = System.Drawing.Color.Black;
            this.BtnM.BackgroundImage = this.Btn_Image_List.Images[0];
            this.BtnM.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnM.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnM.ForeColor = System.Drawing.Color.White;
            this.BtnM.Location = new System.Drawing.Point(370, 160);
            this.BtnM.Name = "BtnM";
            this.BtnM.Size = new System.Drawing.Size(40, 30);
            this.BtnM.TabIndex = 55;
            this.BtnM.Text = "M";
            this.BtnM.UseVisualStyleBackColor = false;
            this.BtnM.Click += new System.EventHandler(this.BtnM_Click);
            // 
            // Btncoma
            // 
            this.Btncoma.BackColor = System.Drawing.Color.Black;
            this.Btncoma.BackgroundImage = this.Btn_Image_List.Images[0];
            this.Btncoma.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btncoma.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btncoma.ForeColor = System.Drawing.Color.White;
            this.Btncoma.Location = new System.Drawing.Point(415, 160);
            this.Btncoma.Name = "Btncoma";
            this.Btncoma.Size = new System.Drawing.Size(40, 30);
            this.Btncoma.TabIndex = 56;
            this.Btncoma.Text = ",";
            this.Btncoma.UseVisualStyleBackColor = false;
            this.Btncoma.Click += new System.EventHandler(this.Btncoma_Click);
            // 
            // Btnpunto
            // 
            this.Btnpunto.BackColor = System.Drawing.Color.Black;
            this.Btnpunto.BackgroundImage = this.Btn_Image_List.Images[0];
            this.Btnpunto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btnpunto.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btnpunto.ForeColor = System.Drawing.Color.White;
            this.Btnpunto.Location = new System.Drawing.Point(460, 160);
            this.Btnpunto.Name = "Btnpunto";
            this.Btnpunto.Size = new System.Drawing.Size(40, 30);
            this.Btnpunto.TabIndex = 57;
            this.Btnpunto.Text = ".";
            this.Btnpunto.UseVisualStyleBackColor = false;
            this.Btnpunto.Click += new System.EventHandler(this.Btnpunto_Click);
            // 
            // BtnArriba
            // 
            this.BtnArriba.BackColor = System.Drawing.Color.Black;
            this.BtnArriba.BackgroundImage = this.Btn_Image_List.Images[0];
            this.BtnArriba.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnArriba.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnArriba.ForeColor = System.Drawing.Color.White;
            this.BtnArriba.Location = new System.Drawing.Point(550, 160);
            this.BtnArriba.Name = "BtnArriba";
            this.BtnArriba.Size = new System.Drawing.Size(40, 30);
            this.BtnArriba.TabIndex = 58;
            this.BtnArriba.Text = "^";
            this.BtnArriba.UseVisualStyleBackColor = false;
            this.BtnArriba.Click += new System.EventHandler(this.BtnArriba_Click);
            // 
            // BtnEspacio
            // 
            this.BtnEspacio.BackColor = System.Drawing.Color.Black;
            this.BtnEspacio.BackgroundImage = this.Btn_Image_List.Images[0];
            this.BtnEspacio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnEspacio.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnEspacio.ForeColor = System.Drawing.Color.White;
            this.BtnEspacio.Location = new System.Drawing.Point(100, 195);
            this.BtnEspacio.Name = "BtnEspacio";
            this.BtnEspacio.Size = new System.Drawing.Size(310, 30);
            this.BtnEspacio.TabIndex = 59;
            this.BtnEspacio.Text = "Espacio";
            this.BtnEspacio.UseVisualStyleBackColor = false;
            this.BtnEspacio.Click += new System.EventHandler(this.BtnEspacio_Click);
            // 
            // BtnLeft
            // 
            this.BtnLeft.BackColor = System.Drawing.Color.Black;
            this.BtnLeft.BackgroundImage = this.Btn_Image_List.Images[0];
            this.BtnLeft.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnLeft.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnLeft.ForeColor = System.Drawing.Color.White;
            this.BtnLeft.Location = new System.Drawing.Point(505, 195);
            this.BtnLeft.Name = "BtnLeft";
            this.BtnLeft.Size = new System.Drawing.Size(40, 30);
            this.BtnLeft.TabIndex = 60;
            this.BtnLeft.Text = "<";
            this.BtnLeft.UseVisualStyleBackColor = false;
            this.BtnLeft.Click += new System.EventHandler(this.BtnLeft_Click);
            // 
            // BtnAbajo
            // 
            this.BtnAbajo.BackColor = System.Drawing.Color.Black;
            this.BtnAbajo.BackgroundImage = this.Btn_Image_List.Images[0];
            this.BtnAbajo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnAbajo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnAbajo.ForeColor = System.Drawing.Color.White;
            this.BtnAbajo.Location = new System.Drawing.Point(550, 195);
            this.BtnAbajo.Name = "BtnAbajo";
            this.BtnAbajo.Size = new System.Drawing.Size(40, 30);
            this.BtnAbajo.TabIndex = 61;
            this.BtnAbajo.Text = "v";
            this.BtnAbajo.UseVisualStyleBackColor = false;
            this.BtnAbajo.Click += new System.EventHandler(this.BtnAbajo_Click);
            // 
            // BtnRight
            // 
            this.BtnRight.BackColor = System.Drawing.Color.Black;
            this.BtnRight.BackgroundImage = this.Btn_Image_List.Images[0];
            this.BtnRight.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnRight.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnRight.ForeColor = System.Drawing.Color.White;
            this.BtnRight.Location = new System.Drawing.Point(595, 195);
            this.BtnRight.Name = "BtnRight";
            this.BtnRight.Size = new System.Drawing.Size(40, 30);
            this.BtnRight.TabIndex = 62;
            this.BtnRight.Text = ">";
            this.BtnRight.UseVisualStyleBackColor = false;
            this.BtnRight.Click += new System.EventHandler(this.BtnRight_Click);
            // 
            // BtnBlkout
            // 
            this.BtnBlkout.BackColor = System.Drawing.Color.Black;
            this.BtnBlkout.BackgroundImage = this.Btn_Image_List.Images[0];
            this.BtnBlkout.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnBlkout.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnBlkout.ForeColor = System.Drawing.Color.White;
            this.BtnBlkout.Location = new System.Drawing.Point(10, 25);
            this.BtnBlkout.Name = "BtnBlkout";
            this.BtnBlkout.Size = new System.Drawing.Size(90, 35);
            this.BtnBlkout.TabIndex = 63;
            this.BtnBlkout.Text = "Blackout";
            this.BtnBlkout.UseVisualStyleBackColor = false;
            this.BtnBlkout.Click += new System.EventHandler(this.BtnBlkout_Click);
            // 
            // BtnApagarMain
            // 
            this.BtnApagarMain.BackColor = System.Drawing.Color.Black;
            this.BtnApagarMain.BackgroundImage = this.Btn_Image_List.Images[0];
            this.BtnApagarMain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnApagarMain.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnApagarMain.ForeColor = System.Drawing.Color.White;
            this.BtnApagarMain.Location = new System.Drawing.Point(105, 25);
            this.BtnApagarMain.Name = "BtnApagarMain";
            this.BtnApagarMain.Size = new System.Drawing.Size(90, 35);
            this.BtnApagarMain.TabIndex = 64;
            this.BtnApagarMain.Text = "Apagar todo";
            this.BtnApagarMain.UseVisualStyleBackColor = false;
            this.BtnApagarMain.Click += new System.EventHandler(this.BtnApagarMain_Click);
            // 
            // BtnPlayCuePix
            // 
            this.BtnPlayCuePix.BackColor = System.Drawing.Color.Black;
            this.BtnPlayCuePix.BackgroundImage = this.Btn_Image_List.Images[0];
            this.BtnPlayCuePix.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnPlayCuePix.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnPlayCuePix.ForeColor = System.Drawing.Color.White;
            this.BtnPlayCuePix.Location = new System.Drawing.Point(200, 25);
            this.BtnPlayCuePix.Name = "BtnPlayCuePix";
            this.BtnPlayCuePix.Size = new System.Drawing.Size(90, 35);
            this.BtnPlayCuePix.TabIndex = 65;
            this.BtnPlayCuePix.Text = "Play Cue";
            this.BtnPlayCuePix.UseVisualStyleBackColor = false;
            this.BtnPlayCuePix.Click += new System.EventHandler(this.BtnPlayCuePix_Click);
            // 
            // BtnBrilloUp
            // 
            this.BtnBrilloUp.BackColor = System.Drawing.Color.Black;
            this.BtnBrilloUp.BackgroundImage = this.Btn_Image_List.Images[0];
            this.BtnBrilloUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnBrilloUp.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnBrilloUp.ForeColor = System.Drawing.Color.White;
            this.BtnBrilloUp.Location = new System.Drawing.Point(10, 40);
            this.BtnBrilloUp.Name = "BtnBrilloUp";
            this.BtnBrilloUp.Size = new System.Drawing.Size(45, 28);
            this.BtnBrilloUp.TabIndex = 66;
            this.BtnBrilloUp.Text = "+";
            this.BtnBrilloUp.UseVisualStyleBackColor = false;
            this.BtnBrilloUp.Click += new System.EventHandler(this.BtnBrilloUp_Click);
            // 
            // BtnBrilloDown
            // 
            this.BtnBrilloDown.BackColor = System.Drawing.Color.Black;
            this.BtnBrilloDown.BackgroundImage = this.Btn_Image_List.Images[0];
            this.BtnBrilloDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnBrilloDown.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnBrilloDown.ForeColor = System.Drawing.Color.White;
            this.BtnBrilloDown.Location = new System.Drawing.Point(60, 40);
            this.BtnBrilloDown.Name = "BtnBrilloDown";
            this.BtnBrilloDown.Size = new System.Drawing.Size(45, 28);
            this.BtnBrilloDown.TabIndex = 67;
            this.BtnBrilloDown.Text = "-";
            this.BtnBrilloDown.UseVisualStyleBackColor = false;
            this.BtnBrilloDown.Click += new System.EventHandler(this.BtnBrilloDown_Click);
            // 
            // BtnSpeed1up
            // 
            this.BtnSpeed1up.BackColor = System.Drawing.Color.Black;
            this.BtnSpeed1up.BackgroundImage = this.Btn_Image_List.Images[0];
            this.BtnSpeed1up.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnSpeed1up.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnSpeed1up.ForeColor = System.Drawing.Color.White;
            this.BtnSpeed1up.Location = new System.Drawing.Point(115, 40);
            this.BtnSpeed1up.Name = "BtnSpeed1up";
            this.BtnSpeed1up.Size = new System.Drawing.Size(45, 28);
            this.BtnSpeed1up.TabIndex = 68;
            this.BtnSpeed1up.Text = "+";
            this.BtnSpeed1up.UseVisualStyleBackColor = false;
            this.BtnSpeed1up.Click += new System.EventHandler(this.BtnSpeed1up_Click);
            // 
            // BtnSpeed1down
            // 
            this.BtnSpeed1down.BackColor = System.Drawing.Color.Black;
            this.BtnSpeed1down.BackgroundImage = this.Btn_Image_List.Images[0];
            this.BtnSpeed1down.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnSpeed1down.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnSpeed1down.ForeColor = System.Drawing.Color.White;
            this.BtnSpeed1down.Location = new System.Drawing.Point(165, 40);
            this.BtnSpeed1down.Name = "BtnSpeed1down";
            this.BtnSpeed1down.Size = new System.Drawing.Size(45, 28);
            this.BtnSpeed1down.TabIndex = 69;
            this.BtnSpeed1down.Text = "-";
            this.BtnSpeed1down.UseVisualStyleBackColor = false;
            this.BtnSpeed1down.Click += new System.EventHandler(this.BtnSpeed1down_Click);
            // 
            // BtnSpeed2up
            // 
            this.BtnSpeed2up.BackColor = System.Drawing.Color.Black;
            this.BtnSpeed2up.BackgroundImage = this.Btn_Image_List.Images[0];
            this.BtnSpeed2up.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnSpeed2up.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnSpeed2up.ForeColor = System.Drawing.Color.White;
            this.BtnSpeed2up.Location = new System.Drawing.Point(220, 40);
            this.BtnSpeed2up.Name = "BtnSpeed2up";
            this.BtnSpeed2up.Size = new System.Drawing.Size(45, 28);
            this.BtnSpeed2up.TabIndex = 70;
            this.BtnSpeed2up.Text = "+";
            this.BtnSpeed2up.UseVisualStyleBackColor = false;
            this.BtnSpeed2up.Click += new System.EventHandler(this.BtnSpeed2up_Click);
            // 
            // BtnSpeed2down
            // 
            this.BtnSpeed2down.BackColor = System.Drawing.Color.Black;
            this.BtnSpeed2down.BackgroundImage = this.Btn_Image_List.Images[0];
            this.BtnSpeed2down.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnSpeed2down.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnSpeed2down.ForeColor = System.Drawing.Color.White;
            this.BtnSpeed2down.Location = new System.Drawing.Point(270, 40);
            this.BtnSpeed2down.Name = "BtnSpeed2down";
            this.BtnSpeed2down.Size = new System.Drawing.Size(45, 28);
            this.BtnSpeed2down.TabIndex = 71;
            this.BtnSpeed2down.Text = "-";
            this.BtnSpeed2down.UseVisualStyleBackColor = false;
            this.BtnSpeed2down.Click += new System.EventHandler(this.BtnSpeed2down_Click);
            // 
            // Btn_Guardar
            // 
            this.Btn_Guardar.BackColor = System.Drawing.Color.Black;
            this.Btn_Guardar.BackgroundImage = this.Btn_Image_List.Images[0];
            this.Btn_Guardar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Guardar.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Guardar.ForeColor = System.Drawing.Color.White;
            this.Btn_Guardar.Location = new System.Drawing.Point(10, 25);
            this.Btn_Guardar.Name = "Btn_Guardar";
            this.Btn_Guardar.Size = new System.Drawing.Size(80, 35);
            this.Btn_Guardar.TabIndex = 72;
            this.Btn_Guardar.Text = "Asignar";
            this.Btn_Guardar.UseVisualStyleBackColor = false;
            this.Btn_Guardar.Click += new System.EventHandler(this.Btn_Guardar_Click);
            // 
            // Btn_BorraUno
            // 
            this.Btn_BorraUno.BackColor = System.Drawing.Color.Black;
            this.Btn_BorraUno.BackgroundImage = this.Btn_Image_List.Images[0];
            this.Btn_BorraUno.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_BorraUno.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_BorraUno.ForeColor = System.Drawing.Color.White;
            this.Btn_BorraUno.Location = new System.Drawing.Point(95, 25);
            this.Btn_BorraUno.Name = "Btn_BorraUno";
            this.Btn_BorraUno.Size = new System.Drawing.Size(80, 35);
            this.Btn_BorraUno.TabIndex = 73;
            this.Btn_BorraUno.Text = "Borrar";
            this.Btn_BorraUno.UseVisualStyleBackColor = false;
            this.Btn_BorraUno.Click += new System.EventHandler(this.Btn_BorraUno_Click);
            // 
            // Btn_ClearAll
            // 
            this.Btn_ClearAll.BackColor = System.Drawing.Color.Black;
            this.Btn_ClearAll.BackgroundImage = this.Btn_Image_List.Images[0];
            this.Btn_ClearAll.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_ClearAll.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_ClearAll.ForeColor = System.Drawing.Color.White;
            this.Btn_ClearAll.Location = new System.Drawing.Point(180, 25);
            this.Btn_ClearAll.Name = "Btn_ClearAll";
            this.Btn_ClearAll.Size = new System.Drawing.Size(80, 35);
            this.Btn_ClearAll.TabIndex = 74;
            this.Btn_ClearAll.Text = "Borrar todo";
            this.Btn_ClearAll.UseVisualStyleBackColor = false;
            this.Btn_ClearAll.Click += new System.EventHandler(this.Btn_ClearAll_Click);
            // 
            // BtnSalvar
            // 
            this.BtnSalvar.BackColor = System.Drawing.Color.Black;
            this.BtnSalvar.BackgroundImage = this.Btn_Image_List.Images[0];
            this.BtnSalvar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnSalvar.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnSalvar.ForeColor = System.Drawing.Color.White;
            this.BtnSalvar.Location = new System.Drawing.Point(265, 25);
            this.BtnSalvar.Name = "BtnSalvar";
            this.BtnSalvar.Size = new System.Drawing.Size(80, 35);
            this.BtnSalvar.TabIndex = 75;
            this.BtnSalvar.Text = "Salvar";
            this.BtnSalvar.UseVisualStyleBackColor = false;
            this.BtnSalvar.Click += new System.EventHandler(this.BtnSalvar_Click);
            // 
            // BtnCargar
            // 
            this.BtnCargar.BackColor = System.Drawing.Color.Black;
            this.BtnCargar.BackgroundImage = this.Btn_Image_List.Images[0];
            this.BtnCargar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnCargar.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnCargar.ForeColor = System.Drawing.Color.White;
            this.BtnCargar.Location = new System.Drawing.Point(350, 25);
            this.BtnCargar.Name = "BtnCargar";
            this.BtnCargar.Size = new System.Drawing.Size(85, 35);
            this.BtnCargar.TabIndex = 76;
            this.BtnCargar.Text = "Cargar";
            this.BtnCargar.UseVisualStyleBackColor = false;
            this.BtnCargar.Click += new System.EventHandler(this.BtnCargar_Click);
            // 
            // BtnSalir
            // 
            this.BtnSalir.BackColor = System.Drawing.Color.Black;
            this.BtnSalir.BackgroundImage = this.Btn_Image_List.Images[0];
            this.BtnSalir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnSalir.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnSalir.ForeColor = System.Drawing.Color.White;
            this.BtnSalir.Location = new System.Drawing.Point(1030, 560);
            this.BtnSalir.Name = "BtnSalir";
            this.BtnSalir.Size = new System.Drawing.Size(80, 30);
            this.BtnSalir.TabIndex = 77;
            this.BtnSalir.Text = "Salir";
            this.BtnSalir.UseVisualStyleBackColor = false;
            this.BtnSalir.Click += new System.EventHandler(this.BtnSalir_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(20, 10);
            this.label1.Name = "label1";
            this.label1.Text = "Lado 1";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(535, 10);
            this.label2.Name = "label2";
            this.label2.Text = "Lado 2";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(10, 172);
            this.label3.Name = "label3";
            this.label3.Text = "Teclado";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(660, 172);
            this.label4.Name = "label4";
            this.label4.Text = "Asignaciones";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(10, 20);
            this.label5.Name = "label5";
            this.label5.Text = "Brillo";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(115, 20);
            this.label6.Name = "label6";
            this.label6.Text = "Veloz 1";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(220, 20);
            this.label7.Name = "label7";
            this.label7.Text = "Veloz 2";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.ForeColor = System.Drawing.Color.White;
            this.lblName.Location = new System.Drawing.Point(10, 530);
            this.lblName.Name = "lblName";
            this.lblName.Text = "";
            // 
            // Frm_Teclado
            // 
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(1120, 600);
            this.Controls.Add(this.BtnSalir);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.grpteclado);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.dataVerTeclas);
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Frm_Teclado";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Teclado";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_Teclado_FormClosing);
            this.Load += new System.EventHandler(this.Frm_Teclado_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Frm_Teclado_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Frm_Teclado_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Frm_Teclado_MouseUp);
            ((System.ComponentModel.ISupportInitialize)(this.dataVerTeclas)).EndInit();
            this.grpteclado.ResumeLayout(false);
            this.grpteclado.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
