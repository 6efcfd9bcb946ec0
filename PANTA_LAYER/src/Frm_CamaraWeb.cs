/*
 * Dialog that lists the machine's DirectShow video input devices when it loads and, on Aplicar,
 * starts the chosen one as a capture device. Every frame it delivers is copied into the
 * LayerCaptura image of layer No_Layer on the side held in EventoTimerPropioPanta, so both must be
 * set before Aplicar is pressed. DetenerWebCam asks the device to stop, and a single shared
 * instance is kept in frmweb.
 */
using System;
using System.Windows.Forms;
using AForge.Video;
using AForge.Video.DirectShow;
using MELLELIO;
using System.Drawing;
using LAYERDATOS;

namespace PANTA_LAYER
{
    public class Frm_CamaraWeb : Form
    {
        public static Frm_CamaraWeb frmweb = new Frm_CamaraWeb();

        private int _nlyr;
        //lado (deck) que abrio la camara: EventoTimerPropioPanta.pantalla abajo es el de esta instancia
        public EventoTimerPropioPanta EventoTimerPropioPanta;
        public int No_Layer
        {
            get { return _nlyr; }
            set { if (_nlyr != value) _nlyr = value; }
        }

        /// <summary>
        /// Static flag set by BuscarDispositivos; Aplicar does nothing while it is false.
        /// </summary>
        public static bool existenDispositivos = false;
        private System.Windows.Forms.ComboBox cb_dispositivos;
        private Button Btn_aplicar;
        public FilterInfoCollection dispositivosDeVideo;
        public AForge.Video.DirectShow.VideoCaptureDevice MiWebCam = null;

        private System.ComponentModel.IContainer components = null;

        public Frm_CamaraWeb()
        {
            InitializeComponent();
        }

        void BuscarDispositivos()
        {
            dispositivosDeVideo = new FilterInfoCollection(FilterCategory.VideoInputDevice);
            if (dispositivosDeVideo.Count == 0)
                existenDispositivos = false;
            else
                existenDispositivos = true;
            if (existenDispositivos)
            {
                for (int i = 0; i < dispositivosDeVideo.Count;i++ )
                { cb_dispositivos.Items.Add(dispositivosDeVideo[i].Name.ToString()); }
                cb_dispositivos.Text=dispositivosDeVideo[0].Name.ToString();
            }
        }

        public void DetenerWebCam()
        {
            // SignalToStop asks the device to stop without waiting; the reference is cleared only
            // when the device was running, otherwise it stays set.
            if (MiWebCam != null && MiWebCam.IsRunning)
            {
                MiWebCam.SignalToStop();
                MiWebCam = null;
            }
        }

        private void Frm_CamaraWeb_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void Frm_CamaraWeb_Load(object sender, EventArgs e)
        {
            BuscarDispositivos();
        }

        private void MostrarImagen(object sender, NewFrameEventArgs eventArgs)
        {
            // No_Layer is read on each frame, so changing it sends later frames to another layer.
            Image anterior = EventoTimerPropioPanta.pantalla.Metdslyr[No_Layer].Lyrd.LayerCaptura.miImage;
            // The frame is copied into a bitmap of the same size that the layer owns. The previous
            // image is disposed only after the new one is assigned, so the layer never refers to a
            // disposed image.
            Bitmap nueva = new Bitmap(eventArgs.Frame.Width, eventArgs.Frame.Height);
            using (Graphics g = Graphics.FromImage(nueva))
            {
                g.DrawImage(eventArgs.Frame, 0, 0);
            }
            EventoTimerPropioPanta.pantalla.Metdslyr[No_Layer].Lyrd.LayerCaptura.miImage = nueva;
            if (anterior != null)
                anterior.Dispose();
        }

        private void Btn_aplicar_Click(object sender, EventArgs e)
        {
            if (existenDispositivos)
            {
                // Opens the device selected in the combo box, or the first one when none is selected.
                int indice = cb_dispositivos.SelectedIndex;
                // For example, SelectedIndex -1 (nothing selected) becomes 0, the first device
                // found.
                if (indice < 0 || indice >= dispositivosDeVideo.Count)
                    indice = 0;
                MiWebCam = new VideoCaptureDevice(dispositivosDeVideo[indice].MonikerString);
                MiWebCam.NewFrame += new NewFrameEventHandler(MostrarImagen);
                MiWebCam.Start();
            }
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
        /// Designer layout: a device combo box and the Aplicar button in a fixed, topmost dialog
        /// with no taskbar entry.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_CamaraWeb));
            this.cb_dispositivos = new System.Windows.Forms.ComboBox();
            this.Btn_aplicar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // cb_dispositivos
            // 
            this.cb_dispositivos.BackColor = System.Drawing.SystemColors.MenuText;
            this.cb_dispositivos.ForeColor = System.Drawing.Color.White;
            this.cb_dispositivos.FormattingEnabled = true;
            this.cb_dispositivos.Location = new System.Drawing.Point(12, 36);
            this.cb_dispositivos.Name = "cb_dispositivos";
            this.cb_dispositivos.Size = new System.Drawing.Size(251, 21);
            this.cb_dispositivos.TabIndex = 0;
            // 
            // Btn_aplicar
            // 
            this.Btn_aplicar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_aplicar.BackgroundImage")));
            this.Btn_aplicar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_aplicar.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_aplicar.ForeColor = System.Drawing.Color.White;
            this.Btn_aplicar.Location = new System.Drawing.Point(12, 166);
            this.Btn_aplicar.Margin = new System.Windows.Forms.Padding(2);
            this.Btn_aplicar.Name = "Btn_aplicar";
            this.Btn_aplicar.Size = new System.Drawing.Size(68, 29);
            this.Btn_aplicar.TabIndex = 106;
            this.Btn_aplicar.Text = "Aplicar";
            this.Btn_aplicar.UseVisualStyleBackColor = true;
            this.Btn_aplicar.Click += new System.EventHandler(this.Btn_aplicar_Click);
            // 
            // Frm_CamaraWeb
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.ClientSize = new System.Drawing.Size(283, 220);
            this.Controls.Add(this.Btn_aplicar);
            this.Controls.Add(this.cb_dispositivos);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_CamaraWeb";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Buscar Dispositivos";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_CamaraWeb_FormClosing);
            this.Load += new System.EventHandler(this.Frm_CamaraWeb_Load);
            this.ResumeLayout(false);

        }
    }
}
