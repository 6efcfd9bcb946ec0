/*
 * Fields, color properties and painting of the PaletaColores picker, which acts on the layer
 * selected on screen 1. OnPaint sizes a 20-pixel strip along the bottom and a selection area above
 * it, then calls Agregar_Colores. It fills the selection area of a reused bitmap with a horizontal
 * rainbow gradient, calls VerColores and draws the bitmap. AplicarColor writes ColorSet into the
 * selected layer, and TopeColores forwards the per-effect color limit.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LAYERDATOS;
using Numerador = LAYERDATOS.Numerador;

namespace ALDEREX
{
    public partial class PaletaColores : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button Btn_AgregarColorText;
        private ALDEREX.FaderMaster FaderColor;
        private System.Windows.Forms.MaskedTextBox ValorRojo;
        private System.Windows.Forms.MaskedTextBox ValorVerde;
        private System.Windows.Forms.MaskedTextBox ValorAzul;

        //Areas de la paleta: tira de colores del efecto, area de seleccion y area del mouse
        private Rectangle recAreaColor;
        /// <summary>
        /// Every OnPaint recomputes these from the current size, so they hold nothing useful before
        /// the first paint.
        /// </summary>
        private Rectangle recAreaColorSelect;
        private Rectangle recAreaColorMouse;
        /// <summary>
        /// Kept between paints; OnPaint replaces it only when the control's width or height
        /// changes.
        /// </summary>
        private Bitmap BmpPaleta1;

        private bool Flag_MouseDwn = false;
        private bool banderawc = false;
        private int EsRGB = 0;
        private bool Flag_UnaVez = false;

        //Tope de colores por efecto (this.ColorChanged.Total_Colores)
        private TopeColores ColorChanged = new TopeColores();

        private Color colorSet = Color.Empty;
        private byte red = 0;
        private byte green = 0;
        private byte blue = 0;
        private Point pointMouseIni = new Point(0, 0);
        private bool flag_Colors = false;
        private bool flagAplicaColor = false;
        private bool flagAgregarColor = false;

        public PaletaColores()
        {
            InitializeComponent();
        }

        public Color ColorSet
        {
            get { return colorSet; }
            set { colorSet = value; }
        }

        /// <summary>
        /// A byte keeps each channel within 0 to 255, and this setter does not change ColorSet.
        /// </summary>
        public byte Red
        {
            get { return red; }
            set { red = value; }
        }

        public byte Green
        {
            get { return green; }
            set { green = value; }
        }

        public byte Blue
        {
            get { return blue; }
            set { blue = value; }
        }

        public Point PointMouseIni
        {
            get { return pointMouseIni; }
            set { pointMouseIni = value; }
        }

        public bool Flag_Colors
        {
            get { return flag_Colors; }
            set { flag_Colors = value; }
        }

        public bool FlagAplicaColor
        {
            get { return flagAplicaColor; }
            set { flagAplicaColor = value; }
        }

        public bool FlagAgregarColor
        {
            get { return flagAgregarColor; }
            set { flagAgregarColor = value; }
        }

        private class TopeColores
        {
            /// <summary>
            /// Inside this nested class the plain name ColorChanged would find the enclosing
            /// class's field, so global:: is needed to reach Total_Colores on the ALDEREX type of
            /// that name.
            /// </summary>
            public int Total_Colores
            {
                get { return global::ALDEREX.ColorChanged.Total_Colores; }
            }
        }

        /// <summary>
        /// Pasa ColorSet a la capa seleccionada de la pantalla 1: Color_RGB_Pick (lo que
        /// Agregar_Colores agrega a la tabla del efecto) y, en el efecto Color, LayerColor.Color.
        /// </summary>
        private void AplicarColor()
        {
            // Both indices, No_Boton on screen 1 and No_Layer_Selected, must be in range of their
            // lists.
            LayerDatos lyr = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected];
            lyr.Color_RGB_Pick = ColorSet;
            // Only a Color-effect layer gets LayerColor changed and Flag_Init cleared; a layer
            // with any other effect keeps just the new Color_RGB_Pick.
            if (lyr.TypeEffect == Numerador.Effect_Type.Color)
            {
                lyr.LayerColor.Color = ColorSet;
                lyr.Flag_Init = false;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            //Tira de colores del efecto abajo, area de seleccion arriba
            recAreaColor = new Rectangle(0, this.Height - 20, this.Width, 20);
            recAreaColorSelect = new Rectangle(0, 0, this.Width, this.Height - 20);
            recAreaColorMouse = recAreaColorSelect;
            if (BmpPaleta1 == null || BmpPaleta1.Width != this.Width || BmpPaleta1.Height != this.Height)
            {
                BmpPaleta1 = new Bitmap(this.Width, this.Height);
            }

            Agregar_Colores();

            using (Graphics g = Graphics.FromImage(BmpPaleta1))
            {
                g.Clear(this.BackColor);
                using (LinearGradientBrush lb = new LinearGradientBrush(recAreaColorSelect, Color.Blue, Color.White, 0.0f))
                {
                    ColorBlend colorBlend = new ColorBlend();
                    colorBlend.Colors = new Color[] { Color.Red, Color.Orange, Color.Yellow, Color.Green, Color.Blue, Color.Indigo, Color.Violet, Color.Pink, Color.Black, Color.White };
                    // Ten colors at steps of 1/9 from left to right (angle 0) replace the
                    // constructor's Blue and White; on a 900-pixel-wide control Blue falls at
                    // x=400 and Indigo at x=500.
                    colorBlend.Positions = new float[] { 0.0f, 0.11111111f, 0.22222222f, 0.33333333f, 0.44444445f, 0.5555556f, 0.66666669f, 0.7777778f, 0.8888889f, 1.0f };
                    lb.InterpolationColors = colorBlend;
                    g.FillRectangle(lb, recAreaColorSelect);
                }
            }
            VerColores(e.Graphics);
            e.Graphics.DrawImage(BmpPaleta1, 0, 0);
            base.OnPaint(e);
        }
    }
}
