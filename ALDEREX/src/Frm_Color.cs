/*
 * Color picker window that paints a rainbow gradient, five fixed swatches and a preview strip into
 * a bitmap. Pressing or dragging the left button over that bitmap reads the pixel under the
 * cursor. The pixel becomes ColorShow and is passed to VariablesGlobal.QueEfectoEs. Each handler
 * then calls PaletaColores, which rebuilds the whole bitmap so the preview strip shows the new
 * color. Closing the form invalidates PaletaColor1 on the main form, and Escape closes the shared
 * static instance.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;


namespace ALDEREX
{
	/// <summary>
	/// Descripción breve de Frm_Color.
	/// </summary>
	public class Frm_Color : System.Windows.Forms.Form
	{
		private System.Windows.Forms.PictureBox Pic_ChangeColor;
		/// <summary>
		/// Single shared instance, created on first use of the class; the Escape handler closes
		/// this one.
		/// </summary>
		public static Frm_Color frmcolor = new Frm_Color();
		int	Size_WidthColor = 30;
		/// <summary>
		/// Height of the bottom swatch row; the gradient fills everything above it.
		/// </summary>
		int	Size_HeightColor = 20;
		Rectangle RectColor = new Rectangle();		
		Rectangle RectColorShow = new Rectangle();
		/// <summary>
		/// Color shown in the right-hand preview strip; it keeps the default Color value until a
		/// pixel is picked.
		/// </summary>
		Color ColorShow = new Color();

		/// <summary>
		/// Variable del diseñador requerida.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public Frm_Color()
		{
			//
			// Necesario para admitir el Diseñador de Windows Forms
			//
			InitializeComponent();
		}

		private void Frm_Color_Load(object sender, System.EventArgs e)
		{
			 PaletaColores();
		}

		private void PaletaColores()
		{
		 
			// The right 15 pixels are kept for the preview strip, and the rest is split into five
			// swatches by integer division. Example: a width of 478 gives 463/5 = 92.
			Size_WidthColor = (Pic_ChangeColor.Width - 15) / 5;

			RectColor = new Rectangle(0, 0, Size_WidthColor, Size_HeightColor);

			Bitmap Image_Palet = new Bitmap(Pic_ChangeColor.Width, Pic_ChangeColor.Height);
			// The new bitmap is assigned before the old image is disposed, so the picture box
			// never holds a disposed image.
			Image Image_Old = Pic_ChangeColor.Image;
			Pic_ChangeColor.Image = Image_Palet;
			if(Image_Old != null)
			{
				Image_Old.Dispose();
			}

			Graphics Graphics_Image_Palet = Graphics.FromImage(Image_Palet);

			// Gradient area: the full width minus the preview strip by the full height minus the
			// swatch row, which is 463 by 84 at the designed 478 by 104 size.
			RectangleF Rectpalet = new RectangleF(0, 0, Pic_ChangeColor.Width - 15, Pic_ChangeColor.Height - Size_HeightColor);

			System.Drawing.Drawing2D.ColorBlend colorBlend = new System.Drawing.Drawing2D.ColorBlend();
 
			using(System.Drawing.Drawing2D.LinearGradientBrush lb=new System.Drawing.Drawing2D.LinearGradientBrush(Rectpalet, Color.Blue, Color.White, 0.0f))	
			  	{
			  		colorBlend.Colors = new Color[] {Color.Red, Color.Orange, Color.Yellow, 
						Color.Green,Color.Blue,Color.Indigo,Color.Violet,Color.Pink,Color.Black,Color.White};
					// Ten colors at evenly spaced stops of 1/9. InterpolationColors replaces the
					// brush's two constructor colors, so only these appear, running left to right
					// at angle 0.
					colorBlend.Positions = new float[] {0.0f,0.11111111f,0.22222222f,0.33333333f,0.44444445f,
						0.5555556f,0.66666669f,0.7777778f,0.8888889f,1.0f};
					lb.InterpolationColors = colorBlend;
					Graphics_Image_Palet.FillRectangle(lb,Rectpalet);
					
			  	}

			// Swatches sit side by side along the bottom row at x = 0, w, 2w, 3w and 4w. With w =
			// 92 they span x 0 to 460.
			RectColor = new Rectangle(0, Pic_ChangeColor.Height - Size_HeightColor, Size_WidthColor, Size_HeightColor);
			using(Brush Brushcolor=new SolidBrush(Color.Red))
			{
				Graphics_Image_Palet.FillRectangle(Brushcolor, RectColor);
			}

			RectColor = new Rectangle(Size_WidthColor, Pic_ChangeColor.Height - Size_HeightColor, Size_WidthColor, Size_HeightColor);
			using(Brush Brushcolor=new SolidBrush(Color.Green))
			{
				Graphics_Image_Palet.FillRectangle(Brushcolor, RectColor);
			}

			RectColor = new Rectangle(Size_WidthColor * 2, Pic_ChangeColor.Height - Size_HeightColor, Size_WidthColor, Size_HeightColor);
			using(Brush Brushcolor=new SolidBrush(Color.Blue))
			{
				Graphics_Image_Palet.FillRectangle(Brushcolor, RectColor);
			}

			RectColor = new Rectangle(Size_WidthColor * 3, Pic_ChangeColor.Height - Size_HeightColor, Size_WidthColor, Size_HeightColor);
			using(Brush Brushcolor=new SolidBrush(Color.White))
			{
				Graphics_Image_Palet.FillRectangle(Brushcolor, RectColor);
			}

			RectColor = new Rectangle(Size_WidthColor * 4, Pic_ChangeColor.Height - Size_HeightColor, Size_WidthColor, Size_HeightColor);
			using(Brush Brushcolor=new SolidBrush(Color.Black))
			{
				Graphics_Image_Palet.FillRectangle(Brushcolor, RectColor);
			}

			// The preview strip occupies the reserved right 15 pixels above the swatch row, filled
			// with the last picked color.
			RectColorShow = new Rectangle(Pic_ChangeColor.Width - 15, 0, 15, Pic_ChangeColor.Height - Size_HeightColor);
				using(Brush Brushcolor=new SolidBrush(ColorShow))
				{
					Graphics_Image_Palet.FillRectangle(Brushcolor, RectColorShow);
				}	

			Graphics_Image_Palet.Dispose();			
		}

		private void Pic_ChangeColor_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Reads the pixel from a copy of the current image, which is disposed right after. The
			// coordinates are not range-checked here.
			Bitmap	Img_ColorChange = (Bitmap)Pic_ChangeColor.Image.Clone();

			ColorShow = Img_ColorChange.GetPixel(e.X, e.Y);
			Img_ColorChange.Dispose();
			VariablesGlobal.QueEfectoEs(ColorShow);
			PaletaColores();
		}

		private void Pic_ChangeColor_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(e.Button == MouseButtons.Left)
			{
				Bitmap	Img_ColorChange = (Bitmap)Pic_ChangeColor.Image.Clone();

				// Reads a pixel only strictly inside the image. Outside it, ColorShow keeps its
				// previous value, but that value is still passed on below.
				if( e.X > 0 && e.Y > 0 && e.X < Img_ColorChange.Width && e.Y < Img_ColorChange.Height)
				{
				ColorShow = Img_ColorChange.GetPixel(e.X, e.Y); 
				}	
				VariablesGlobal.QueEfectoEs(ColorShow);
				Img_ColorChange.Dispose();
			}
			// Runs on every mouse move, with or without a button pressed, rebuilding the whole
			// bitmap each time.
			PaletaColores();
		}

		private void Frm_Color_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			// Repaints the main form's first palette control so it reflects the color chosen here.
			Main_Form.frmMain.PaletaColor1.Invalidate();
		}

		private void Frm_Color_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar == 27)
				{
					// Escape closes the shared static instance.
					frmcolor.Close();
				}
		}

		/// <summary>
		/// Limpiar los recursos que se estén utilizando.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The components container is disposed only on an explicit Dispose call, not from a
			// finalizer.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Código generado por el Diseñador de Windows Forms
		/// <summary>
		/// Método necesario para admitir el Diseñador. No se puede modificar
		/// el contenido de este método con el editor de código.
		/// </summary>
		private void InitializeComponent()
		{
			this.Pic_ChangeColor = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.Pic_ChangeColor)).BeginInit();
			this.SuspendLayout();
			// 
			// Pic_ChangeColor
			// 
			this.Pic_ChangeColor.BackColor = System.Drawing.Color.Black;
			this.Pic_ChangeColor.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Pic_ChangeColor.Location = new System.Drawing.Point(0, 0);
			this.Pic_ChangeColor.Name = "Pic_ChangeColor";
			this.Pic_ChangeColor.Size = new System.Drawing.Size(478, 104);
			this.Pic_ChangeColor.TabIndex = 0;
			this.Pic_ChangeColor.TabStop = false;
			this.Pic_ChangeColor.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Pic_ChangeColor_MouseDown);
			this.Pic_ChangeColor.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Pic_ChangeColor_MouseMove);
			// 
			// Frm_Color
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(478, 104);
			this.Controls.Add(this.Pic_ChangeColor);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Frm_Color";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Cambiar Color";
			this.TopMost = true;
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Frm_Color_FormClosed);
			this.Load += new System.EventHandler(this.Frm_Color_Load);
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Frm_Color_KeyPress);
			((System.ComponentModel.ISupportInitialize)(this.Pic_ChangeColor)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
