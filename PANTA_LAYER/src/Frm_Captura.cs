/*
 * A half-transparent, topmost, resizable tool window that the user drags and resizes over the
 * screen to mark the region a capture layer records. SetCaptura places it on the layer's stored
 * rectangle and records which layer it edits. After that, every drag and every size change copies
 * the window's location and size back into that layer's LayerCaptura and shows them in the two
 * labels. Escape hides the window, so the shared instance in frm_capture can be shown again.
 */
using System;
using System.Windows.Forms;
using MELLELIO;
using System.Drawing;
using LAYERDATOS;

namespace PANTA_LAYER
{
    public class Frm_Captura : Form
    {
        public static Frm_Captura frm_capture = new Frm_Captura();
        /// <summary>
        /// Offset from the window's top-left corner to the cursor, taken on mouse down and kept
        /// while dragging.
        /// </summary>
        private Point posicionVentana;
        private int _nlyr;
        //lado (deck) que abrio la captura: EventoTimerPropioPanta.pantalla abajo es el de esta instancia
        public EventoTimerPropioPanta EventoTimerPropioPanta;
        private int _posx;
        private int _posy;
        private int _width;
        private int _height;

        private Label lblxy;
        private Label lblWH;

        public int No_Layer
        {
            get { return _nlyr; }
            set { if (_nlyr != value) _nlyr = value; }
        }
        public int PosX
        {
            get { return _posx; }
            set { if (_posx != value) _posx = value; }
        }
        public int PosY
        {
            get { return _posy; }
            set { if (_posy != value) _posy = value; }
        }

        public int W
        {
            get { return _width; }
            set { if (_width != value) _width = value; }
        }
        public int H
        {
            get { return _height; }
            set { if (_height != value) _height = value; }
        }
        bool mover = false;
        bool flgsize = false;

        private System.ComponentModel.IContainer components = null;
        public Frm_Captura()
        {
            InitializeComponent();
        }

        private void Frm_Captura_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 27 is the Escape character; KeyPreview is on, so the form receives the key itself.
            if (e.KeyChar == 27)
            {
                this.Hide();
            }
        }

        public void SetCaptura(int nlyr)
        {
            EventoTimerPropioPanta.pantalla.Metdslyr[nlyr].Lyrd.LayerCaptura.RecCaptura = System.Windows.Forms.Screen.AllScreens[0].Bounds;
            // The resulting capture rectangle is the first screen's working-area size anchored at
            // 0,0. For example, a 1920x1080 screen with a 40-pixel taskbar at the bottom gives
            // 0,0,1920,1040.
            EventoTimerPropioPanta.pantalla.Metdslyr[nlyr].Lyrd.LayerCaptura.RecCaptura = new Rectangle(0, 0, System.Windows.Forms.Screen.AllScreens[0].WorkingArea.Width, System.Windows.Forms.Screen.AllScreens[0].WorkingArea.Height);

            int h = EventoTimerPropioPanta.pantalla.Metdslyr[nlyr].Lyrd.LayerCaptura.Height;
            int w = EventoTimerPropioPanta.pantalla.Metdslyr[nlyr].Lyrd.LayerCaptura.Width;
            int x = EventoTimerPropioPanta.pantalla.Metdslyr[nlyr].Lyrd.LayerCaptura.PosX;
            int y = EventoTimerPropioPanta.pantalla.Metdslyr[nlyr].Lyrd.LayerCaptura.PosY;
            // No_Layer is set before the bounds change, so resize events write to this layer.
            No_Layer = nlyr;
            // A size change here raises ClientSizeChanged, which writes the window's resulting
            // size and position back to the layer.
            this.Bounds = new Rectangle(x, y, w, h);
        }

        /// <summary>
        /// Width and Height are the outer size of the window, border included, not the client area.
        /// </summary>
        public void SetPos_SizeLayer(int nlyr)
        {
            EventoTimerPropioPanta.pantalla.Metdslyr[nlyr].Lyrd.LayerCaptura.Width =this.Width;
            EventoTimerPropioPanta.pantalla.Metdslyr[nlyr].Lyrd.LayerCaptura.Height =this.Height;
            EventoTimerPropioPanta.pantalla.Metdslyr[nlyr].Lyrd.LayerCaptura.PosX =this.Location.X;
            EventoTimerPropioPanta.pantalla.Metdslyr[nlyr].Lyrd.LayerCaptura.PosY =this.Location.Y;
        }
        private void Frm_Captura_MouseDown(object sender, MouseEventArgs e)
        {
            // With the cursor at (500,300) and the window at (450,280), the offset is (50,20);
            // moving the cursor to (600,350) then puts the window at (550,330).
            posicionVentana = new Point(Cursor.Position.X - Location.X, Cursor.Position.Y - Location.Y);
            mover = true;
            flgsize = true;
        }

        private void Frm_Captura_MouseUp(object sender, MouseEventArgs e)
        {
            mover = false;
            flgsize = true;
        }

        private void Frm_Captura_MouseMove(object sender, MouseEventArgs e)
        {
            // The window moves only while the button is held; MouseUp clears the flag.
            if (mover)
            {
                Location = new Point(Cursor.Position.X - posicionVentana.X, Cursor.Position.Y - posicionVentana.Y);

                SetPos_SizeLayer(No_Layer);
                lblxy.Location = new Point(0, 0);
                lblxy.Text = "X : " + this.Location.X.ToString() + " , Y :" + this.Location.Y.ToString();

                lblWH.Location = new Point(0, 12);
                lblWH.Text = "W : " + this.Width.ToString() + " , H :" + this.Height.ToString();
            }
            flgsize = true;
        }

        private void Frm_Captura_ClientSizeChanged(object sender, EventArgs e)
        {
            //sin lado aun (la forma se escala al crearse, antes de que un lado la abra)
            if (EventoTimerPropioPanta == null) return;
            flgsize = false;

            // Resizing by the window border is picked up here, since the mouse handlers only move
            // the window.
            SetPos_SizeLayer(No_Layer);
            lblxy.Location = new Point(0, 0);
            lblxy.Text = "X : " + this.Location.X.ToString() + " , Y :" + this.Location.Y.ToString();

            lblWH.Location = new Point(0, 12);
            lblWH.Text = "W : " + this.Width.ToString() + " , H :" + this.Height.ToString();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// StartPosition is Manual, so the Bounds set by SetCaptura decide where the window
        /// appears; Opacity 0.5 lets the screen beneath show through.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblxy = new System.Windows.Forms.Label();
            this.lblWH = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblxy
            // 
            this.lblxy.AutoSize = true;
            this.lblxy.Font = new System.Drawing.Font("Arial Black", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblxy.Location = new System.Drawing.Point(128, 88);
            this.lblxy.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblxy.Name = "lblxy";
            this.lblxy.Size = new System.Drawing.Size(29, 15);
            this.lblxy.TabIndex = 0;
            this.lblxy.Text = "0, 0";
            // 
            // lblWH
            // 
            this.lblWH.AutoSize = true;
            this.lblWH.Font = new System.Drawing.Font("Arial Black", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWH.Location = new System.Drawing.Point(128, 114);
            this.lblWH.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblWH.Name = "lblWH";
            this.lblWH.Size = new System.Drawing.Size(57, 15);
            this.lblWH.TabIndex = 1;
            this.lblWH.Text = "100, 100";
            // 
            // Frm_Captura
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(491, 321);
            this.ControlBox = false;
            this.Controls.Add(this.lblWH);
            this.Controls.Add(this.lblxy);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "Frm_Captura";
            this.Opacity = 0.5;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.TopMost = true;
            this.ClientSizeChanged += new System.EventHandler(this.Frm_Captura_ClientSizeChanged);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Frm_Captura_KeyPress);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Frm_Captura_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Frm_Captura_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Frm_Captura_MouseUp);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
