/*
 * Second color picker window, identical in drawing and picking to the first, except that it
 * reports to VariablesGlobal.QueEfectoEsB and repaints PaletaColor2 when closed. PaletaColores
 * renders a ten-color horizontal gradient, a bottom row of five solid swatches and a 15-pixel
 * preview strip into a fresh bitmap, replacing the picture box image. Mouse handlers read the
 * pixel under the cursor into ColorShow, forward it, and redraw so the preview updates.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;


namespace ALDEREX
{
	/// <summary>
	/// Descripción breve de Frm_Color2.
	/// </summary>
	public class Frm_Color2 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.PictureBox Pic_ChangeColor2;
		/// <summary>
		/// Shared instance created on first use; Escape closes this instance.
		/// </summary>
		public static Frm_Color2 frmcolor2 = new Frm_Color2();
		int	Size_WidthColor = 30;
		/// <summary>
		/// Swatch row height; the gradient takes the remaining height above it.
		/// </summary>
		int	Size_HeightColor = 20;
		Rectangle RectColor = new Rectangle();		
		Rectangle RectColorShow = new Rectangle();
		/// <summary>
		/// Preview color; it starts as the default Color value and changes on each pick.
		/// </summary>
		Color ColorShow = new Color();

		/// <summary>
		/// Variable del diseñador requerida.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public Frm_Color2()
		{
			//
			// Necesario para admitir el Diseñador de Windows Forms
			//
			InitializeComponent();
		}

		private void PaletaColores()
		{
		 
			// Reserves 15 pixels on the right for the preview and splits the rest into five
			// swatches by integer division. At width 478: (478-15)/5 = 92, leaving 3 pixels unused
			// by swatches.
			Size_WidthColor = (Pic_ChangeColor2.Width - 15) / 5;

			RectColor = new Rectangle(0, 0, Size_WidthColor, Size_HeightColor);

			Bitmap Image_Palet = new Bitmap(Pic_ChangeColor2.Width, Pic_ChangeColor2.Height);
			// Swaps in the new bitmap first, then disposes the previous image, so the control
			// always shows a live image.
			Image Old_Image = Pic_ChangeColor2.Image;
			Pic_ChangeColor2.Image = Image_Palet;
			if(Old_Image != null)
			{
				Old_Image.Dispose();
			}

			Graphics Graphics_Image_Palet = Graphics.FromImage(Image_Palet);

			// At the designed 478 by 104 size this is 463 by 84.
			RectangleF Rectpalet = new RectangleF(0, 0, Pic_ChangeColor2.Width - 15, Pic_ChangeColor2.Height -
				                                                      Size_HeightColor);

			System.Drawing.Drawing2D.ColorBlend colorBlend = new System.Drawing.Drawing2D.ColorBlend();
 
			using(System.Drawing.Drawing2D.LinearGradientBrush lb=new System.Drawing.Drawing2D.LinearGradientBrush(Rectpalet, Color.Blue, Color.White, 0.0f))	
			  	{
			  		colorBlend.Colors = new Color[] {Color.Red, Color.Orange, Color.Yellow, 
						Color.Green,Color.Blue,Color.Indigo,Color.Violet,Color.Pink,Color.Black,Color.White};
					// Stops step by 1/9 across the ten colors. The brush's own two colors are
					// overridden by this blend.
					colorBlend.Positions = new float[] {0.0f,0.11111111f,0.22222222f,0.33333333f,0.44444445f,
						0.5555556f,0.66666669f,0.7777778f,0.8888889f,1.0f};
					lb.InterpolationColors = colorBlend;
					Graphics_Image_Palet.FillRectangle(lb,Rectpalet);
					
			  	}

			// The first of five equal swatches along the bottom edge; the x offsets go 0, w, 2w,
			// 3w, 4w.
			RectColor = new Rectangle(0, Pic_ChangeColor2.Height - Size_HeightColor, Size_WidthColor, Size_HeightColor);
			using(Brush Brushcolor=new SolidBrush(Color.Red))
			{
				Graphics_Image_Palet.FillRectangle(Brushcolor, RectColor);
			}

			RectColor = new Rectangle(Size_WidthColor, Pic_ChangeColor2.Height - Size_HeightColor, Size_WidthColor, Size_HeightColor);
			using(Brush Brushcolor=new SolidBrush(Color.Green))
			{
				Graphics_Image_Palet.FillRectangle(Brushcolor, RectColor);
			}

			RectColor = new Rectangle(Size_WidthColor * 2, Pic_ChangeColor2.Height - Size_HeightColor, Size_WidthColor, Size_HeightColor);
			using(Brush Brushcolor=new SolidBrush(Color.Blue))
			{
				Graphics_Image_Palet.FillRectangle(Brushcolor, RectColor);
			}

			RectColor = new Rectangle(Size_WidthColor * 3, Pic_ChangeColor2.Height - Size_HeightColor, Size_WidthColor, Size_HeightColor);
			using(Brush Brushcolor=new SolidBrush(Color.White))
			{
				Graphics_Image_Palet.FillRectangle(Brushcolor, RectColor);
			}

			RectColor = new Rectangle(Size_WidthColor * 4, Pic_ChangeColor2.Height - Size_HeightColor, Size_WidthColor, Size_HeightColor);
			using(Brush Brushcolor=new SolidBrush(Color.Black))
			{
				Graphics_Image_Palet.FillRectangle(Brushcolor, RectColor);
			}

			// Right-hand strip above the swatch row, painted with the current pick.
			RectColorShow = new Rectangle(Pic_ChangeColor2.Width - 15, 0, 15, Pic_ChangeColor2.Height - Size_HeightColor);
				using(Brush Brushcolor=new SolidBrush(ColorShow))
				{
					Graphics_Image_Palet.FillRectangle(Brushcolor, RectColorShow);
				}	

			Graphics_Image_Palet.Dispose();			
		}

		private void Pic_ChangeColor2_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Samples from a disposable copy of the current image; e.X and e.Y are used without a
			// bounds check here.
			Bitmap	Img_ColorChange = (Bitmap)Pic_ChangeColor2.Image.Clone();

			ColorShow = Img_ColorChange.GetPixel(e.X, e.Y);
			Img_ColorChange.Dispose();
			VariablesGlobal.QueEfectoEsB(ColorShow);
			PaletaColores();
		}

		private void Pic_ChangeColor2_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(e.Button == MouseButtons.Left)
			{
				Bitmap	Img_ColorChange = (Bitmap)Pic_ChangeColor2.Image.Clone();

				// Strict bounds: a cursor at x or y 0, or beyond the image while dragging, leaves
				// ColorShow unchanged. The unchanged value is still forwarded.
				if( e.X > 0 && e.Y > 0 && e.X < Img_ColorChange.Width && e.Y < Img_ColorChange.Height)
				{
				ColorShow = Img_ColorChange.GetPixel(e.X, e.Y); 
				}	
				Img_ColorChange.Dispose();
				VariablesGlobal.QueEfectoEsB(ColorShow);
			}	
			// Rebuilds the bitmap on every mouse move, even when no button is held.
			PaletaColores();
		}

		private void Frm_Color2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar == 27)
			{
				frmcolor2.Close();
			}
		}

		private void Frm_Color2_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			// Repaints the main form's second palette control after this picker closes.
			Main_Form.frmMain.PaletaColor2.Invalidate();
		}

		private void Frm_Color2_Load(object sender, System.EventArgs e)
		{
			// Builds the palette on first load, using the picture box's size after docking.
			PaletaColores();
		}

		/// <summary>
		/// Limpiar los recursos que se estén utilizando.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only when called with disposing true.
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
			this.Pic_ChangeColor2 = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.Pic_ChangeColor2)).BeginInit();
			this.SuspendLayout();
			// 
			// Pic_ChangeColor2
			// 
			this.Pic_ChangeColor2.BackColor = System.Drawing.Color.Black;
			this.Pic_ChangeColor2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Pic_ChangeColor2.Location = new System.Drawing.Point(0, 0);
			this.Pic_ChangeColor2.Name = "Pic_ChangeColor2";
			this.Pic_ChangeColor2.Size = new System.Drawing.Size(478, 104);
			this.Pic_ChangeColor2.TabIndex = 1;
			this.Pic_ChangeColor2.TabStop = false;
			this.Pic_ChangeColor2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Pic_ChangeColor2_MouseDown);
			this.Pic_ChangeColor2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Pic_ChangeColor2_MouseMove);
			// 
			// Frm_Color2
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Black;
			this.ClientSize = new System.Drawing.Size(478, 104);
			this.Controls.Add(this.Pic_ChangeColor2);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Frm_Color2";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Cambiar Color";
			this.TopMost = true;
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Frm_Color2_FormClosed);
			this.Load += new System.EventHandler(this.Frm_Color2_Load);
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Frm_Color2_KeyPress);
			((System.ComponentModel.ISupportInitialize)(this.Pic_ChangeColor2)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
