/*
 * A small, semi-transparent (30% opacity) window that stays on top and stays off the taskbar. The
 * user can drag it by pressing anywhere in its client area, and Escape closes it. MouseDown
 * records the cursor's offset from the window's corner and raises a flag. MouseMove repositions
 * the window only while that flag is set. MouseUp clears the flag.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;

namespace ALDEREX
{
	/// <summary>
	/// Descripción breve de Frm_Capture.
	/// </summary>
	public class Frm_Capture : System.Windows.Forms.Form
	{
		/// <summary> 
		/// Variable del diseñador requerida.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Cursor offset from the window's top-left corner, captured on MouseDown, so the window
		/// keeps the same grab point while dragging.
		/// </summary>
		private Point posicionVentana;
		/// <summary>
		/// True only between MouseDown and MouseUp; MouseMove ignores movement otherwise.
		/// </summary>
		private Boolean mover = false;
		private System.Windows.Forms.Timer Tmr_Capture;
		/// <summary>
		/// Shared instance created when the class is first used; the Escape handler closes this
		/// instance rather than the receiving form.
		/// </summary>
		public static Frm_Capture frm_capture=new Frm_Capture();
 
		/// <summary>
		/// Constructor
		/// </summary>
		public Frm_Capture()
		{
			//
			// Necesario para admitir el Diseñador de Windows Forms
			//
			InitializeComponent();
		}

		private void Frm_Capture_Load(object sender, System.EventArgs e)
		{
		}

		private void Frm_Capture_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// 27 is the Escape character; KeyPreview lets the form see it before any control does.
			if(e.KeyChar == 27)
			{
				frm_capture.Close();
			}
		}

		private void Frm_Capture_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Example: window at (100,50) and cursor at (130,70) gives an offset of (30,20).
			posicionVentana = new Point(Cursor.Position.X - Location.X,
				Cursor.Position.Y - Location.Y);
			mover = true;
		}

		private void Frm_Capture_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			mover = false;
		}

		private void Frm_Capture_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(mover)
			{
				// With offset (30,20) and the cursor at (200,90), the window moves to (170,70).
				this.Location = new Point(Cursor.Position.X - posicionVentana.X, 
					Cursor.Position.Y - posicionVentana.Y);
			}
		}

		#region Código generado por el Diseñador de Windows Forms
		/// <summary>
		/// Método necesario para admitir el Diseñador. No se puede modificar
		/// el contenido de este método con el editor de código.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.Tmr_Capture = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			// 
			// Tmr_Capture
			// 
			this.Tmr_Capture.Interval = 1;
			// 
			// Frm_Capture
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.ClientSize = new System.Drawing.Size(298, 198);
			this.ControlBox = false;
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.KeyPreview = true;
			this.Margin = new System.Windows.Forms.Padding(2);
			this.Name = "Frm_Capture";
			this.Opacity = 0.3;
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.TopMost = true;
			this.Load += new System.EventHandler(this.Frm_Capture_Load);
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Frm_Capture_KeyPress);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Frm_Capture_MouseDown);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Frm_Capture_MouseMove);
			this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Frm_Capture_MouseUp);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
