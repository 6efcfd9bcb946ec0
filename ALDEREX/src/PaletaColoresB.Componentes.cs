/*
 * A colour picker control that keeps one current colour in the Red, Green and Blue bytes and
 * ColorSet. The colour can be taken from pixels of BmpPaleta1 by clicking or dragging, typed into
 * three masked boxes, or set with a vertical fader that a right click on a box brings up. Every
 * path ends in SetColor, which rebuilds ColorSet, calls AplicarColor and repaints. A click in the
 * top strip instead picks a slot index into VariablesGlobal.Pointer_No_Color and opens Frm_Color2
 * as a modal dialog.
 */
#define TRACE

namespace ALDEREX {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    public partial class PaletaColoresB : UserControl {

        /// <summary>
        /// Turns on user painting with double buffering, then replaces BmpPaleta1 with a blank
        /// bitmap at the control's current size, so it should run after the control has its final
        /// size.
        /// </summary>
        public void Initialize() {
            // Activate double buffering
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);

            BmpPaleta1 = new Bitmap(this.Width, this.Height);
            this.Invalidate();
        }


        /// <summary>
        /// Maps a mouse point through the inverse of the view transform. The two translations
        /// cancel and the scale is 1, so the inverse maps p to itself; a scale other than 1 would
        /// change the result.
        /// </summary>
        public Point BackTrackMouse(Point p) {
            Point[] points = new Point[] { p };
            Matrix mxInverted = new Matrix();
            mxInverted.Translate(-this.ClientSize.Width / 2f, -this.ClientSize.Height / 2f, MatrixOrder.Append);
            mxInverted.Translate(this.ClientSize.Width / 2f, this.ClientSize.Height / 2f, MatrixOrder.Append);
            mxInverted.Scale(1f, 1f, MatrixOrder.Append);
            mxInverted.Invert();
            mxInverted.TransformPoints(points);
            return points[0];
        }

        /// <summary>
        /// The picking area is tested before the top strip, so where the two overlap a click picks
        /// a pixel.
        /// </summary>
        private void PaletaColores_MouseDown(object sender, MouseEventArgs e) {
            PointMouseIni = BackTrackMouse(e.Location);

            if (recAreaColorMouse.Contains(PointMouseIni)) {
                Flag_MouseDwn = true;
                // GetPixel takes BmpPaleta1 coordinates, so the point must lie inside the bitmap,
                // which Load and Initialize size to the control.
                ColorSet = BmpPaleta1.GetPixel(PointMouseIni.X, PointMouseIni.Y);
                ValorRojo.Text = ColorSet.R.ToString();
                ValorVerde.Text = ColorSet.G.ToString();
                ValorAzul.Text = ColorSet.B.ToString();
                // Reading the bytes back from the boxes keeps the boxes and the bytes equal before
                // SetColor runs.
                Red = byte.Parse(ValorRojo.Text);
                Green = byte.Parse(ValorVerde.Text);
                Blue = byte.Parse(ValorAzul.Text);
                SetColor();
                this.Invalidate();

            } else if (recAreaColor.Contains(PointMouseIni)) {
                // The count is checked first because Ancho is a division by it.
                if (VariablesGlobal.TotalColoresB() != 0) {
                    int Ancho = recAreaColor.Width / VariablesGlobal.TotalColoresB();
                    VariablesGlobal.Pointer_No_Color = 0;

                    // Walks the strip in Ancho-wide steps and counts slots until e.X falls in the
                    // current one. For example, width 186 with 6 colours gives Ancho 31, and e.X =
                    // 70 stops at slot 2.
                    for (int i = 0; i < recAreaColor.Width; i += Ancho) {
                        if (e.X >= i && e.X < ((VariablesGlobal.Pointer_No_Color + 1) * Ancho)) {
                            break;
                        }
                        VariablesGlobal.Pointer_No_Color++;
                    }
                    // Pixels left over by the integer division would otherwise give an index past
                    // the end. With width 186 and 5 colours, Ancho is 37 and e.X = 185 counts to
                    // 5, which is clamped to 4.
                    if (VariablesGlobal.Pointer_No_Color >= VariablesGlobal.TotalColoresB()) {
                        VariablesGlobal.Pointer_No_Color = VariablesGlobal.TotalColoresB() - 1;
                    }

                    // Sets the dialog's Location to the cursor position minus its width and
                    // height, which places its bottom-right corner at the cursor.
                    Frm_Color2.frmcolor2.Location = new Point(Control.MousePosition.X - Frm_Color2.frmcolor2.Width, Control.MousePosition.Y - Frm_Color2.frmcolor2.Height);
                    Frm_Color2.frmcolor2.ShowDialog();
                    this.Invalidate();
                }
            }
        }

        private void PaletaColores_MouseMove(object sender, MouseEventArgs e) {

            Point PointMouse = BackTrackMouse(e.Location);
            if (recAreaColorMouse.Contains(PointMouse)) {
                // Only drags with the left button held change the colour, so plain hovering does
                // nothing.
                if (e.Button == MouseButtons.Left) {
                    ColorSet = BmpPaleta1.GetPixel(e.X, e.Y);
                    ValorRojo.Text = ColorSet.R.ToString();
                    ValorVerde.Text = ColorSet.G.ToString();
                    ValorAzul.Text = ColorSet.B.ToString();
                    Red = byte.Parse(ValorRojo.Text);
                    Green = byte.Parse(ValorVerde.Text);
                    Blue = byte.Parse(ValorAzul.Text);
                    SetColor();
                    this.Invalidate();
                }
            }
        }

        /// <summary>
        /// The single place where the bytes become ColorSet. AplicarColor runs before the repaint.
        /// </summary>
        void SetColor()
        {
            ColorSet = Color.FromArgb(Red, Green, Blue);
            AplicarColor();
            this.Invalidate();
        }
        /// <summary>
        /// Ends a press started in MouseDown: it clears Flag_MouseDwn and sets FlagAplicaColor.
        /// </summary>
        private void PaletaColores_MouseUp(object sender, MouseEventArgs e) {
            Flag_MouseDwn = false;
            FlagAplicaColor = true;
            this.Invalidate();
        }

        /// <summary>
        /// Builds the bitmap and the top 20-pixel strip from the size the control has when it
        /// loads. recAreaColorSelect covers the remaining height.
        /// </summary>
        private void PaletaColores_Load(object sender, EventArgs e) {
            BmpPaleta1 = new Bitmap(this.Width, this.Height);
            recAreaColor = new Rectangle(0, 0, this.Width, 20);
            recAreaColorSelect = new Rectangle(0, 0, this.Width, this.Height - 20);
        }

        /// <summary>
        /// Limits a value to the byte range, so -4 gives 0 and 300 gives 255.
        /// </summary>
        private int AjustaResultado(int res) {
            if (res < 0) {
                res = 0;
            }
            else if (res > 255) {
                res = 255;
            }
            return res;
        }

        private void Btn_AgregarColorText_Click(object sender, EventArgs e) {
            SetColor();
            FlagAplicaColor = true;

        }

        /// <summary>
        /// The fader is inverted: the channel becomes 255 minus its value, so 55 gives 200. EsRGB,
        /// set by the box right-click handlers, chooses the channel (0 red, 1 green, 2 blue).
        /// </summary>
        private void FaderColor_Scroll(object sender, EventArgs e) {
            switch (EsRGB) {
                case 0:
                    ValorRojo.Text = (255 - FaderColor.Value).ToString();
                    Red = (byte)(255 - FaderColor.Value);
                    break;
                case 1:
                    ValorVerde.Text = (255 - FaderColor.Value).ToString();
                    Green = (byte)(255 - FaderColor.Value);
                    break;
                case 2:
                    ValorAzul.Text = (255 - FaderColor.Value).ToString();
                    Blue = (byte)(255 - FaderColor.Value);
                    break;
            }
            // Runs even when EsRGB has none of the three values, and then only recomputes the
            // current colour.
            SetColor();
        }

        private void ValorRojo_KeyUp(object sender, KeyEventArgs e) {
            int Result = 0;
            // An empty box is written back as "0" so the conversion below has digits to parse.
            if (ValorRojo.Text.Equals("")) ValorRojo.Text = "0";
            Result = Convert.ToInt32(ValorRojo.Text);

            if (Result < 0) {
                ValorRojo.Text = "0";
                Result = 0;
            }

            // The "999" mask allows up to three digits, so entries up to 999 are possible. They
            // are cut back to 255 here, in both the box and the byte.
            if (Result > 255) {
                ValorRojo.Text = "255";
                Result = 255;
            }
            Red = (byte)Result;
            SetColor();
        }

        private void ValorVerde_KeyUp(object sender, KeyEventArgs e) {
            int Result = 0;
            if (ValorVerde.Text.Equals("")) ValorVerde.Text = "0";
            Result = Convert.ToInt32(ValorVerde.Text);

            if (Result < 0) {
                ValorVerde.Text = "0";
                Result = 0;
            }

            if (Result > 255) {
                ValorVerde.Text = "255";
                Result = 255;
            }
            Green = (byte)Result;
            SetColor();
        }

        private void ValorAzul_KeyUp(object sender, KeyEventArgs e) {
            int Result = 0;
            if (ValorAzul.Text.Equals("")) ValorAzul.Text = "0";
            Result = Convert.ToInt32(ValorAzul.Text);

            if (Result < 0) {
                ValorAzul.Text = "0";
                Result = 0;
            }

            if (Result > 255) {
                ValorAzul.Text = "255";
                Result = 255;
            }
            Blue = (byte)Result;
            SetColor();
        }

        private void ValorRojo_MouseDown(object sender, MouseEventArgs e) {
            // A right click sets the fader to 255 minus the box value, which matches its inverted
            // mapping, and places it over the box. Any other button hides it.
            if (e.Button == MouseButtons.Right) {
                FaderColor.Value = 255 - int.Parse(ValorRojo.Text);
                FaderColor.Location = new Point(ValorRojo.Location.X + 3, ValorRojo.Location.Y + (ValorRojo.Height / 2));
                FaderColor.TextValor = "Rojo";
                FaderColor.Visible = true;
                EsRGB = 0;
            } else
            {
                FaderColor.Visible = false;
            }
        }

        private void ValorVerde_MouseDown(object sender, MouseEventArgs e) {
            if (e.Button == MouseButtons.Right)
            {
                FaderColor.Value = 255 - int.Parse(ValorVerde.Text);
                FaderColor.Location = new Point(ValorVerde.Location.X + 3, ValorVerde.Location.Y + (ValorVerde.Height / 2));
                FaderColor.TextValor = "Verde";
                FaderColor.Visible = true;
                EsRGB = 1;
            }
            else
            {
                FaderColor.Visible = false;
            }
        }

        private void ValorAzul_MouseDown(object sender, MouseEventArgs e) {
            if (e.Button == MouseButtons.Right)
            {
                FaderColor.Value = 255 - int.Parse(ValorAzul.Text);
                FaderColor.Location = new Point(ValorAzul.Location.X + 3, ValorAzul.Location.Y + (ValorAzul.Height / 2));
                FaderColor.TextValor = "Azul";
                FaderColor.Visible = true;
                EsRGB = 2;
            }
            else
            {
                FaderColor.Visible = false;
            }
        }

        /// <summary>
        /// Hides the fader once the pointer leaves the control.
        /// </summary>
        private void PaletaColoresB_MouseLeave(object sender, EventArgs e) {
            FaderColor.Visible = false;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // components is disposed only when it exists and the call comes from Dispose rather
            // than a finalizer.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PaletaColoresB));
            this.Btn_AgregarColorText = new System.Windows.Forms.Button();
            this.FaderColor = new ALDEREX.FaderMaster();
            this.ValorAzul = new System.Windows.Forms.MaskedTextBox();
            this.ValorVerde = new System.Windows.Forms.MaskedTextBox();
            this.ValorRojo = new System.Windows.Forms.MaskedTextBox();
            this.SuspendLayout();
            // 
            // Btn_AgregarColorText
            // 
            this.Btn_AgregarColorText.BackColor = System.Drawing.Color.Black;
            this.Btn_AgregarColorText.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_AgregarColorText.BackgroundImage")));
            this.Btn_AgregarColorText.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_AgregarColorText.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_AgregarColorText.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_AgregarColorText.ForeColor = System.Drawing.Color.LightYellow;
            this.Btn_AgregarColorText.Location = new System.Drawing.Point(129, 4);
            this.Btn_AgregarColorText.Name = "Btn_AgregarColorText";
            this.Btn_AgregarColorText.Size = new System.Drawing.Size(45, 19);
            this.Btn_AgregarColorText.TabIndex = 104;
            this.Btn_AgregarColorText.Text = "Color";
            this.Btn_AgregarColorText.UseVisualStyleBackColor = false;
            this.Btn_AgregarColorText.Click += new System.EventHandler(this.Btn_AgregarColorText_Click);
            // 
            // FaderColor
            // 
            this.FaderColor.Location = new System.Drawing.Point(129, 21);
            this.FaderColor.Maximum = 255;
            this.FaderColor.Minimum = 0;
            this.FaderColor.Name = "FaderColor";
            this.FaderColor.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.FaderColor.Size = new System.Drawing.Size(37, 98);
            this.FaderColor.SizeHeightBtn = 16F;
            this.FaderColor.SizeWithBtn = 30F;
            this.FaderColor.TabIndex = 106;
            this.FaderColor.TextLabel = "Fader";
            this.FaderColor.TextValor = "    R";
            this.FaderColor.Value = 255;
            this.FaderColor.Visible = false;
            this.FaderColor.Scroll += new System.EventHandler(this.FaderColor_Scroll);
            // 
            // ValorAzul
            // 
            this.ValorAzul.BackColor = System.Drawing.Color.Blue;
            this.ValorAzul.ForeColor = System.Drawing.Color.Black;
            this.ValorAzul.Location = new System.Drawing.Point(82, 4);
            this.ValorAzul.Margin = new System.Windows.Forms.Padding(2);
            this.ValorAzul.Mask = "999";
            this.ValorAzul.Name = "ValorAzul";
            this.ValorAzul.PromptChar = ' ';
            this.ValorAzul.ShortcutsEnabled = false;
            this.ValorAzul.Size = new System.Drawing.Size(43, 20);
            this.ValorAzul.TabIndex = 111;
            this.ValorAzul.Text = "0";
            this.ValorAzul.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ValorAzul.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.ValorAzul.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ValorAzul_KeyUp);
            this.ValorAzul.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ValorAzul_MouseDown);
            // 
            // ValorVerde
            // 
            this.ValorVerde.BackColor = System.Drawing.Color.Lime;
            this.ValorVerde.ForeColor = System.Drawing.Color.Black;
            this.ValorVerde.Location = new System.Drawing.Point(42, 4);
            this.ValorVerde.Margin = new System.Windows.Forms.Padding(2);
            this.ValorVerde.Mask = "999";
            this.ValorVerde.Name = "ValorVerde";
            this.ValorVerde.PromptChar = ' ';
            this.ValorVerde.ShortcutsEnabled = false;
            this.ValorVerde.Size = new System.Drawing.Size(43, 20);
            this.ValorVerde.TabIndex = 110;
            this.ValorVerde.Text = "0";
            this.ValorVerde.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ValorVerde.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.ValorVerde.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ValorVerde_KeyUp);
            this.ValorVerde.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ValorVerde_MouseDown);
            // 
            // ValorRojo
            // 
            this.ValorRojo.BackColor = System.Drawing.Color.Red;
            this.ValorRojo.ForeColor = System.Drawing.Color.Black;
            this.ValorRojo.Location = new System.Drawing.Point(2, 4);
            this.ValorRojo.Margin = new System.Windows.Forms.Padding(2);
            this.ValorRojo.Mask = "999";
            this.ValorRojo.Name = "ValorRojo";
            this.ValorRojo.PromptChar = ' ';
            this.ValorRojo.ShortcutsEnabled = false;
            this.ValorRojo.Size = new System.Drawing.Size(43, 20);
            this.ValorRojo.TabIndex = 109;
            this.ValorRojo.Text = "0";
            this.ValorRojo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ValorRojo.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.ValorRojo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ValorRojo_KeyUp);
            this.ValorRojo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ValorRojo_MouseDown);
            // 
            // PaletaColoresB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.ValorAzul);
            this.Controls.Add(this.ValorVerde);
            this.Controls.Add(this.ValorRojo);
            this.Controls.Add(this.FaderColor);
            this.Controls.Add(this.Btn_AgregarColorText);
            this.Name = "PaletaColoresB";
            this.Size = new System.Drawing.Size(186, 122);
            this.Load += new System.EventHandler(this.PaletaColores_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PaletaColores_MouseDown);
            this.MouseLeave += new System.EventHandler(this.PaletaColoresB_MouseLeave);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PaletaColores_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PaletaColores_MouseUp);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
