/*
 * Draws a panel with a dark fill and a yellow frame set two pixels in. When the shared bitmap
 * exists, it also draws that bitmap scaled to 100 by 100 at the top-left, with a small white
 * circle over that corner. The stored size Size_Area sets the painted area and, through
 * AnchoDisplay and AltoDisplay, the control's Width and Height. The bitmap is a static field, so
 * every instance reads and draws the same image. Each property setter invalidates the control, so
 * OnPaint redraws from the current size.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
//

namespace ALDEREX
{
    #region DOCUMENTACION DE LA CLASE

    /// <summary>
    /// Descripcion de ToolTipMoos
    /// </summary>
    #endregion

    /// -----------------------------------------------------------------------------
    #region Inicio

    public class ToolTipMoos : UserControl
    {
        #region  Propiedades
        /// <summary>
        /// Es un objeto que representa la imagen a desplegar los parametros
        /// </summary>
        public static Image  Bmp_Draw;
        #endregion

        #region variables locales
        /// <summary>
        /// Rebuilt on each paint, so any value kept between paints is not used.
        /// </summary>
        private RectangleF RectArea = RectangleF.Empty;
        private RectangleF RectInArea = RectangleF.Empty;
        /// <summary>
        /// The 20 by 120 start value is replaced in the constructor by the control's size at that
        /// moment.
        /// </summary>
        private Size Size_Area = new Size(20, 120);  //Default (20,120)
        #endregion
        #endregion

        /// -----------------------------------------------------------------------------
        #region Constructor
        /// <summary>
        /// Constructor for the ToolTipMoos class
        /// </summary>
        public ToolTipMoos()
        {
            // Repaints the whole control on resize and buffers the drawing, so OnPaint can redraw
            // everything without flicker.
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);

            Size_Area = new Size(this.Width, this.Height);
            // Only the first instance built while the field is null creates the bitmap, at that
            // instance's size; later instances reuse it.
            if (Bmp_Draw == null) { Bmp_Draw = new Bitmap (this.Width, this.Height); }
            RectArea = new RectangleF(0, 0, this.Width, this.Height);
            Invalidate();
        }
        #endregion

        #region Propiedades del plugin para diseño

        [Category("Ancho Display"), DefaultValue(1), Description("Tamaño")]
        public float AnchoDisplay
        {
            // Reading the value also sets Width back to the stored width, so Size_Area wins over
            // any direct change to Width.
            get { this.Width = Size_Area.Width; return Size_Area.Width; }
            // The float is truncated, so 150.7 stores 150; Width changes only on a new value, but
            // the control is invalidated either way.
            set { if (Size_Area.Width != (int)value) { Size_Area.Width = (int)value; this.Width = Size_Area.Width; } Invalidate(); }
        }

        [Category("Alto Display "), DefaultValue(1), Description("Tamaño")]
        public float AltoDisplay
        {
            get { this.Height = Size_Area.Height; return Size_Area.Height; }
            set { if (Size_Area.Height != (int)value) { Size_Area.Height = (int)value; this.Height = Size_Area.Height; } Invalidate(); }
        }

        [Category("Imagen "), Description("draw"), DefaultValue(1)]
        public Bitmap ImagenLoad
        {
            get { return (Bitmap)Bmp_Draw; }
            set { if (Bmp_Draw != null) { Bmp_Draw = value; } Invalidate(); }
        }
        #endregion

        /// ------------------------------------------------------------------------------  
        #region Eventos

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
        }
       

        /// <summary>
        /// Dibuja el pintado dela imagen
        /// </summary>
        /// <param name="pe"></param>
        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            //
            RectArea = new RectangleF(new PointF(0, 0), Size_Area);
            // Fills the full stored size from the origin, under everything drawn after it.
            Brush Draw = new SolidBrush(Color.FromArgb(0, 0, 20));
            pe.Graphics.FillRectangle(Draw, RectArea);

            RectArea = new RectangleF(new PointF(2, 2), Size_Area);
            Pen Draw_Screen = new Pen(Color.FromArgb(255, 255, 0), 2);
            // The 2-pixel pen is drawn at offset 2 with width and height reduced by 4. For a 150
            // by 150 area the frame runs from 2 to 148, inside the edges.
            pe.Graphics.DrawRectangle(Draw_Screen, 2, 2, RectArea.Width - 4, RectArea.Height - 4);

            if (Bmp_Draw != null)
            {
                Bmp_Draw = ImagenLoad;
                // The image is stretched or shrunk to 100 by 100 whatever its own size, and the
                // white 20 by 20 circle is painted over its top-left corner.
                pe.Graphics.DrawImage(ImagenLoad, 0, 0, 100, 100); 
                pe.Graphics.FillEllipse(Brushes.White, 0, 0, 20, 20);
            }
        }
        #endregion

        /// ---------------------------------------------------------------
        #region VIRTUALES SOBREESCRITAS

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">
        /// If true, release both managed and unmanaged resources; false, releases only unmanaged resources.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            //
            if (disposing &&(components != null))
            {
                components.Dispose();
            }
            //
            base.Dispose(disposing);
        }
        #endregion

        /// -----------------------------------------------------------------------------
        #region designer help
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ToolTipMoos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ToolTipMoos";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
