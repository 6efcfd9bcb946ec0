/*
 * Lets the user set the width, height and X/Y position of the most recently added picture, which
 * is kept as the last entry in four parallel lists on VariablesGlobal, and then renders every
 * loaded picture into the shared back buffer. The caller appends one entry to each list before
 * showing the form. Load fits the control ranges to the panel size, and each ValueChanged handler
 * writes its value straight into its list. Apply builds a blank bitmap, draws all pictures at
 * their stored placements and closes, while Salir removes the pending entries. The form has no
 * border, so it is moved by dragging its surface.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace ALDEREX
{
	/// <summary>
	/// Borderless dialog that edits the placement of the latest picture in the shared
	/// VariablesGlobal lists and draws all pictures on Apply.
	/// </summary>
	public class FrmImagen : Form
	{
		private GroupBox Grupopixtotal;
		public NumericUpDown numericSizeH;
		private Label Lbl_Y;
		public NumericUpDown numericSizeW;
		private Label Lbl_X;
		public NumericUpDown numericPosY;
		private Label label1;
		public NumericUpDown numericPosX;
		private Label label2;
		private Button BtnSalir;
		private Button btnAplicar;
		/// <summary>
		/// Replaced by a new Matrix on every Apply, so transforms never build up across calls.
		/// </summary>
		private Matrix mx = new Matrix();

		/// <summary>
		/// Null until Apply calls InizializarGraficos, after which it draws into
		/// VariablesGlobal.backBMp.
		/// </summary>
		private Graphics gDraw;
		private Rectangle recAreaPantalla;
		private Rectangle recAreadibujo;
		/// <summary>
		/// True only between MouseDown and MouseUp, and MouseMove moves the form only while it is
		/// set.
		/// </summary>
		private bool mover = false;
		private Point posicionVentana;
		private System.Drawing.Pen _lapizdibujo = new System.Drawing.Pen(System.Drawing.Color.White);
		private System.Drawing.Brush _brochadibujo = new System.Drawing.SolidBrush(System.Drawing.Color.White);

		private System.ComponentModel.IContainer components = null;

		public FrmImagen()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		private void FrmImagen_Load(object sender, EventArgs e)
		{
			numericPosX.Minimum = 0;
			numericPosX.Maximum = VariablesGlobal.No_Pixeles_X;
			numericPosY.Minimum = 0;
			numericPosY.Maximum = VariablesGlobal.No_Pixeles_Y;
			// The limits follow the panel size: a 64 by 32 panel caps X and width at 64 and Y and
			// height at 32, and the picture starts stretched over the whole panel.
			numericSizeW.Maximum = VariablesGlobal.No_Pixeles_X;
			numericSizeH.Maximum = VariablesGlobal.No_Pixeles_Y;
			
			// Setting a control to the value it already holds raises no ValueChanged. Position
			// starts at 0 in the designer, so those list entries keep what the caller stored, and
			// width or height is written only when the panel size differs from the designer's 32.
			numericPosX.Value = 0;
			numericPosY.Value = 0;
			numericSizeW.Value = VariablesGlobal.No_Pixeles_X;
			numericSizeH.Value = VariablesGlobal.No_Pixeles_Y;
			// Load sets the control values first and their ValueChanged handlers already write
			// into the lists; the back buffer is only created on Apply.
		}
		
		public void InizializarGraficos(int npx, int npy)
		{
			// Replaces the shared back buffer with a blank bitmap of npx by npy, so anything drawn
			// on the previous one is gone.
			VariablesGlobal.backBMp = new Bitmap(npx, npy);
			gDraw = Graphics.FromImage(VariablesGlobal.backBMp);
		}
		
		private void numericSizeW_ValueChanged(object sender, EventArgs e)
		{
			// Each NumericUpDown handler overwrites the last entry of its list, so the caller must
			// have appended an entry to all four lists before the dialog opens; on an empty list
			// Count - 1 is -1 and the indexer throws.
			VariablesGlobal.wbackimage[VariablesGlobal.wbackimage.Count -1] = (int)numericSizeW.Value;
		}
		
		private void numericSizeH_ValueChanged(object sender, EventArgs e)
		{
			VariablesGlobal.hbackimage[VariablesGlobal.hbackimage.Count -1] = (int)numericSizeH.Value;
		}
		
		private void numericPosX_ValueChanged(object sender, EventArgs e)
		{
			VariablesGlobal.posxbackimage[VariablesGlobal.posxbackimage.Count -1] = (int)numericPosX.Value;
		}
		
		private void numericPosY_ValueChanged(object sender, EventArgs e)
		{
			VariablesGlobal.posybackimage[VariablesGlobal.posybackimage.Count -1] = (int)numericPosY.Value;
		}
		
		public System.Drawing.Pen LapizDibujo
		{
			get { return _lapizdibujo; }
			set { _lapizdibujo = value; }
		}

		public System.Drawing.Brush BrochaDibujo
		{
			get { return _brochadibujo; }
			set { _brochadibujo = value; }
		}
		
		/// <summary>
		/// Runs only after btnAplicar has made sure gDraw exists. The buffer is blank on each
		/// Apply, which is why the loop below redraws every picture and not just the edited one.
		/// </summary>
		private void aplicariamgen()
		{
			mx = new Matrix ();

			DateTime inicio = DateTime.Now;
			
			DateTime fin = DateTime.Now;

			recAreaPantalla = new Rectangle(0, 0, this.Width, this.Height);
			recAreadibujo = new Rectangle(0, 0, VariablesGlobal.No_Pixeles_X, VariablesGlobal.No_Pixeles_Y);

			BrochaDibujo = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(50, 50, 50));
			LapizDibujo = new System.Drawing.Pen(System.Drawing.Color.FromArgb(200, 200, 200), 6);
			recAreadibujo = new Rectangle(0, 0, VariablesGlobal.No_Pixeles_X, VariablesGlobal.No_Pixeles_Y);
			// These two translations cancel out and Scale(1, 1) leaves coordinates unchanged, so
			// the net transform is the identity.
			mx.Translate(- this.ClientSize.Width / 2f, - this.ClientSize.Height / 2f, MatrixOrder.Append);
			mx.Translate(this.ClientSize.Width / 2f, this.ClientSize.Height / 2f, MatrixOrder.Append);
			mx.Scale(1, 1, MatrixOrder.Append);

			// Evitar artefactos de dibujo
			gDraw.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			// Nearest-neighbour keeps scaled pictures as hard-edged blocks: a 16x16 picture drawn
			// at 32x32 turns each source pixel into a 2x2 block.
			gDraw.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
			gDraw.PageUnit = System.Drawing.GraphicsUnit.Pixel;
			gDraw.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			// Half makes integer coordinates address pixel edges, which keeps nearest-neighbour
			// scaling from shifting the picture by half a source pixel.
			gDraw.PixelOffsetMode = PixelOffsetMode.Half;

			// Configurar vista
			gDraw.Transform = mx;
			// Clips to the panel size, so a picture placed partly outside it is cut at the edge.
			gDraw.SetClip(recAreadibujo);
			// Every loaded picture is redrawn, not only the latest; index i of ImagenCargaBMP must
			// line up with index i of the four placement lists.
			for (int i = 0; i < VariablesGlobal.ImagenCargaBMP.Count; i++) {
				// Each picture is stretched to its stored size in buffer pixels. For example, an
				// entry of (10, 5, 20, 8) fills columns 10 to 29 and rows 5 to 12.
				gDraw.DrawImage(VariablesGlobal.ImagenCargaBMP[i], VariablesGlobal.posxbackimage[i], VariablesGlobal.posybackimage[i], VariablesGlobal.wbackimage[i], VariablesGlobal.hbackimage[i]);
			}
		}
		
		private void FrmImagen_MouseDown(object sender, MouseEventArgs e)
		{
			// Stores the cursor offset from the form's corner, so dragging keeps the same grab
			// point under the cursor.
			posicionVentana = new Point((Cursor.Position.X - this.Location.X), (Cursor.Position.Y - this.Location.Y));
			mover = true;

		}

		private void FrmImagen_MouseMove(object sender, MouseEventArgs e)
		{
			if (mover == true)
			{
				this.Cursor = Cursors.Hand;
				// With an offset of (50, 20), moving the cursor to (600, 320) puts the form's
				// corner at (550, 300).
				this.Location = new Point((Cursor.Position.X - posicionVentana.X), (Cursor.Position.Y - posicionVentana.Y));

			}

		}

		private void FrmImagen_MouseUp(object sender, MouseEventArgs e)
		{
			mover = false;
			this.Cursor = Cursors.Default;

		}
		
		private void btnAplicar_Click(object sender, EventArgs e)
		{
			// aplicariamgen uses gDraw without checking it, so the buffer has to exist first.
			if (gDraw == null) {
				InizializarGraficos(VariablesGlobal.No_Pixeles_X, VariablesGlobal.No_Pixeles_Y);
			}
			aplicariamgen();
			// Clearing gDraw makes the next Apply of a dialog holding this field create a fresh
			// back buffer.
			gDraw = null;
			Close();
		}
		
		private void BtnSalir_Click(object sender, EventArgs e)
		{
			// Cancel drops the picture loaded for this entry, if there is one, and the last entry of
			// each of the four lists, so the loop in aplicariamgen can index them together.
			if (VariablesGlobal.ImagenCargaBMP.Count >= VariablesGlobal.wbackimage.Count) {
				VariablesGlobal.ImagenCargaBMP.RemoveAt(VariablesGlobal.ImagenCargaBMP.Count - 1);
			}
			VariablesGlobal.wbackimage.RemoveAt(VariablesGlobal.wbackimage.Count - 1);
			VariablesGlobal.hbackimage.RemoveAt(VariablesGlobal.hbackimage.Count - 1);
			VariablesGlobal.posxbackimage.RemoveAt(VariablesGlobal.posxbackimage.Count - 1);
			VariablesGlobal.posybackimage.RemoveAt(VariablesGlobal.posybackimage.Count - 1);
			Close();
		}
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// disposing is false on the finalizer path, where other managed objects must not be
			// touched, so components is released only on an explicit Dispose.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmImagen));
			this.Grupopixtotal = new System.Windows.Forms.GroupBox();
			this.numericPosY = new System.Windows.Forms.NumericUpDown();
			this.label1 = new System.Windows.Forms.Label();
			this.numericPosX = new System.Windows.Forms.NumericUpDown();
			this.label2 = new System.Windows.Forms.Label();
			this.numericSizeH = new System.Windows.Forms.NumericUpDown();
			this.Lbl_Y = new System.Windows.Forms.Label();
			this.numericSizeW = new System.Windows.Forms.NumericUpDown();
			this.Lbl_X = new System.Windows.Forms.Label();
			this.BtnSalir = new System.Windows.Forms.Button();
			this.btnAplicar = new System.Windows.Forms.Button();
			this.Grupopixtotal.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericPosY)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericPosX)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericSizeH)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericSizeW)).BeginInit();
			this.SuspendLayout();
			// 
			// Grupopixtotal
			// 
			this.Grupopixtotal.BackColor = System.Drawing.Color.Transparent;
			this.Grupopixtotal.Controls.Add(this.numericPosY);
			this.Grupopixtotal.Controls.Add(this.label1);
			this.Grupopixtotal.Controls.Add(this.numericPosX);
			this.Grupopixtotal.Controls.Add(this.label2);
			this.Grupopixtotal.Controls.Add(this.numericSizeH);
			this.Grupopixtotal.Controls.Add(this.Lbl_Y);
			this.Grupopixtotal.Controls.Add(this.numericSizeW);
			this.Grupopixtotal.Controls.Add(this.Lbl_X);
			this.Grupopixtotal.ForeColor = System.Drawing.Color.DarkGray;
			this.Grupopixtotal.Location = new System.Drawing.Point(20, 54);
			this.Grupopixtotal.Margin = new System.Windows.Forms.Padding(2);
			this.Grupopixtotal.Name = "Grupopixtotal";
			this.Grupopixtotal.Padding = new System.Windows.Forms.Padding(2);
			this.Grupopixtotal.Size = new System.Drawing.Size(280, 123);
			this.Grupopixtotal.TabIndex = 41;
			this.Grupopixtotal.TabStop = false;
			this.Grupopixtotal.Text = "Paremetros";
			// 
			// numericPosY
			// 
			this.numericPosY.BackColor = System.Drawing.SystemColors.InfoText;
			this.numericPosY.ForeColor = System.Drawing.Color.Snow;
			this.numericPosY.Location = new System.Drawing.Point(183, 70);
			this.numericPosY.Margin = new System.Windows.Forms.Padding(2);
			this.numericPosY.Maximum = new decimal(new int[] {
			2500,
			0,
			0,
			0});
			this.numericPosY.Name = "numericPosY";
			this.numericPosY.Size = new System.Drawing.Size(55, 20);
			this.numericPosY.TabIndex = 21;
			this.numericPosY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.numericPosY.ValueChanged += new System.EventHandler(this.numericPosY_ValueChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.ForeColor = System.Drawing.Color.White;
			this.label1.Location = new System.Drawing.Point(149, 74);
			this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(35, 13);
			this.label1.TabIndex = 19;
			this.label1.Text = "Pos Y";
			// 
			// numericPosX
			// 
			this.numericPosX.BackColor = System.Drawing.SystemColors.InfoText;
			this.numericPosX.ForeColor = System.Drawing.Color.Snow;
			this.numericPosX.Location = new System.Drawing.Point(68, 70);
			this.numericPosX.Margin = new System.Windows.Forms.Padding(2);
			this.numericPosX.Maximum = new decimal(new int[] {
			2500,
			0,
			0,
			0});
			this.numericPosX.Name = "numericPosX";
			this.numericPosX.Size = new System.Drawing.Size(56, 20);
			this.numericPosX.TabIndex = 20;
			this.numericPosX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.numericPosX.ValueChanged += new System.EventHandler(this.numericPosX_ValueChanged);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.ForeColor = System.Drawing.Color.White;
			this.label2.Location = new System.Drawing.Point(17, 74);
			this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(35, 13);
			this.label2.TabIndex = 18;
			this.label2.Text = "Pos X";
			// 
			// numericSizeH
			// 
			this.numericSizeH.BackColor = System.Drawing.SystemColors.InfoText;
			this.numericSizeH.ForeColor = System.Drawing.Color.Snow;
			this.numericSizeH.Location = new System.Drawing.Point(183, 17);
			this.numericSizeH.Margin = new System.Windows.Forms.Padding(2);
			this.numericSizeH.Maximum = new decimal(new int[] {
			2500,
			0,
			0,
			0});
			this.numericSizeH.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.numericSizeH.Name = "numericSizeH";
			this.numericSizeH.Size = new System.Drawing.Size(55, 20);
			this.numericSizeH.TabIndex = 17;
			this.numericSizeH.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.numericSizeH.Value = new decimal(new int[] {
			32,
			0,
			0,
			0});
			this.numericSizeH.ValueChanged += new System.EventHandler(this.numericSizeH_ValueChanged);
			// 
			// Lbl_Y
			// 
			this.Lbl_Y.AutoSize = true;
			this.Lbl_Y.BackColor = System.Drawing.Color.Transparent;
			this.Lbl_Y.ForeColor = System.Drawing.Color.White;
			this.Lbl_Y.Location = new System.Drawing.Point(149, 21);
			this.Lbl_Y.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.Lbl_Y.Name = "Lbl_Y";
			this.Lbl_Y.Size = new System.Drawing.Size(25, 13);
			this.Lbl_Y.TabIndex = 15;
			this.Lbl_Y.Text = "Alto";
			// 
			// numericSizeW
			// 
			this.numericSizeW.BackColor = System.Drawing.SystemColors.InfoText;
			this.numericSizeW.ForeColor = System.Drawing.Color.Snow;
			this.numericSizeW.Location = new System.Drawing.Point(68, 17);
			this.numericSizeW.Margin = new System.Windows.Forms.Padding(2);
			this.numericSizeW.Maximum = new decimal(new int[] {
			2500,
			0,
			0,
			0});
			this.numericSizeW.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.numericSizeW.Name = "numericSizeW";
			this.numericSizeW.Size = new System.Drawing.Size(56, 20);
			this.numericSizeW.TabIndex = 16;
			this.numericSizeW.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.numericSizeW.Value = new decimal(new int[] {
			32,
			0,
			0,
			0});
			this.numericSizeW.ValueChanged += new System.EventHandler(this.numericSizeW_ValueChanged);
			// 
			// Lbl_X
			// 
			this.Lbl_X.AutoSize = true;
			this.Lbl_X.BackColor = System.Drawing.Color.Transparent;
			this.Lbl_X.ForeColor = System.Drawing.Color.White;
			this.Lbl_X.Location = new System.Drawing.Point(17, 21);
			this.Lbl_X.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.Lbl_X.Name = "Lbl_X";
			this.Lbl_X.Size = new System.Drawing.Size(38, 13);
			this.Lbl_X.TabIndex = 14;
			this.Lbl_X.Text = "Ancho";
			// 
			// BtnSalir
			// 
			this.BtnSalir.BackgroundImage = global::ALDEREX.Properties.Resources.btn1negro;
			this.BtnSalir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.BtnSalir.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.BtnSalir.ForeColor = System.Drawing.Color.White;
			this.BtnSalir.Location = new System.Drawing.Point(20, 201);
			this.BtnSalir.Margin = new System.Windows.Forms.Padding(2);
			this.BtnSalir.Name = "BtnSalir";
			this.BtnSalir.Size = new System.Drawing.Size(88, 23);
			this.BtnSalir.TabIndex = 46;
			this.BtnSalir.Text = "Salir";
			this.BtnSalir.UseVisualStyleBackColor = true;
			this.BtnSalir.Click += new System.EventHandler(this.BtnSalir_Click);
			// 
			// btnAplicar
			// 
			this.btnAplicar.BackgroundImage = global::ALDEREX.Properties.Resources.btn1negro;
			this.btnAplicar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnAplicar.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnAplicar.ForeColor = System.Drawing.Color.White;
			this.btnAplicar.Location = new System.Drawing.Point(134, 201);
			this.btnAplicar.Margin = new System.Windows.Forms.Padding(2);
			this.btnAplicar.Name = "btnAplicar";
			this.btnAplicar.Size = new System.Drawing.Size(88, 23);
			this.btnAplicar.TabIndex = 47;
			this.btnAplicar.Text = "Aplicar";
			this.btnAplicar.UseVisualStyleBackColor = true;
			this.btnAplicar.Click += new System.EventHandler(this.btnAplicar_Click);
			// 
			// FrmImagen
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ClientSize = new System.Drawing.Size(322, 247);
			this.ControlBox = false;
			this.Controls.Add(this.btnAplicar);
			this.Controls.Add(this.BtnSalir);
			this.Controls.Add(this.Grupopixtotal);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "FrmImagen";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Load += new System.EventHandler(this.FrmImagen_Load);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FrmImagen_MouseDown);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FrmImagen_MouseMove);
			this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.FrmImagen_MouseUp);
			this.Grupopixtotal.ResumeLayout(false);
			this.Grupopixtotal.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericPosY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericPosX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericSizeH)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericSizeW)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
