namespace ALDEREX
{
    public partial class PaletaColores : System.Windows.Forms.UserControl
    {
        public void Initialize()
        {
            this.SetStyle(System.Windows.Forms.ControlStyles.UserPaint | System.Windows.Forms.ControlStyles.AllPaintingInWmPaint | System.Windows.Forms.ControlStyles.DoubleBuffer, true);
            BmpPaleta1 = new System.Drawing.Bitmap(this.Width, this.Height);
            this.Invalidate();
        }

        public System.Drawing.Point BackTrackMouse(System.Drawing.Point p)
        {
            System.Drawing.Point[] puntos = new System.Drawing.Point[] { p };
            System.Drawing.Drawing2D.Matrix matriz = new System.Drawing.Drawing2D.Matrix();
            matriz.Translate(-this.ClientSize.Width / 2f, -this.ClientSize.Height / 2f, System.Drawing.Drawing2D.MatrixOrder.Append);
            matriz.Translate(this.ClientSize.Width / 2f, this.ClientSize.Height / 2f, System.Drawing.Drawing2D.MatrixOrder.Append);
            matriz.Scale(1f, 1f, System.Drawing.Drawing2D.MatrixOrder.Append);
            matriz.Invert();
            matriz.TransformPoints(puntos);
            return puntos[0];
        }

        private void PaletaColores_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            PointMouseIni = BackTrackMouse(e.Location);
            int anchoColor, posicion;
            if (recAreaColorMouse.Contains(PointMouseIni))
            {
                Flag_MouseDwn = true;
                ColorSet = BmpPaleta1.GetPixel(PointMouseIni.X, PointMouseIni.Y);
                ValorRojo.Text = ColorSet.R.ToString();
                ValorVerde.Text = ColorSet.G.ToString();
                ValorAzul.Text = ColorSet.B.ToString();
                Red = byte.Parse(ValorRojo.Text);
                Green = byte.Parse(ValorVerde.Text);
                Blue = byte.Parse(ValorAzul.Text);
                SetColor();
                this.Invalidate();
            }
            else if (recAreaColor.Contains(PointMouseIni))
            {
                if (VariablesGlobal.TotalColores() != 0)
                {
                    anchoColor = recAreaColor.Width / VariablesGlobal.TotalColores();
                    VariablesGlobal.Pointer_No_Color = 0;
                    for (posicion = 0; VariablesGlobal.Pointer_No_Color < VariablesGlobal.TotalColores() - 1; posicion += anchoColor)
                    {
                        if (e.X >= posicion && e.X < (VariablesGlobal.Pointer_No_Color + 1) * anchoColor)
                        {
                            break;
                        }
                        VariablesGlobal.Pointer_No_Color++;
                    }
                    Frm_Color.frmcolor.Location = new System.Drawing.Point(System.Windows.Forms.Control.MousePosition.X, System.Windows.Forms.Control.MousePosition.Y - Frm_Color.frmcolor.Height);
                    Frm_Color.frmcolor.ShowDialog();
                    this.Invalidate();
                }
            }
        }

        private void PaletaColores_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            FaderColor.Visible = false;
            System.Drawing.Point punto = BackTrackMouse(e.Location);
            if (recAreaColorMouse.Contains(punto))
            {
                if (e.Button == System.Windows.Forms.MouseButtons.Left)
                {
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

        private void SetColor()
        {
            ColorSet = System.Drawing.Color.FromArgb(Red, Green, Blue);
            AplicarColor();
            this.Invalidate();
        }

        private void PaletaColores_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (!banderawc)
            {
                Flag_MouseDwn = false;
                FlagAplicaColor = true;
                this.Invalidate();
            }
            banderawc = false;
        }

        private void PaletaColores_Load(object sender, System.EventArgs e)
        {
            BmpPaleta1 = new System.Drawing.Bitmap(this.Width, this.Height);
            recAreaColor = new System.Drawing.Rectangle(0, 0, this.Width, 20);
            recAreaColorSelect = new System.Drawing.Rectangle(0, 0, this.Width, this.Height - 20);
        }

        private int AjustaResultado(int res)
        {
            if (res < 0)
            {
                res = 0;
            }
            else if (res > 255)
            {
                res = 255;
            }
            return res;
        }

        private void Btn_AgregarColorText_Click(object sender, System.EventArgs e)
        {
            SetColor();
            FlagAplicaColor = true;
        }

        private void FaderColor_Scroll(object sender, System.EventArgs e)
        {
            switch (EsRGB)
            {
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
            SetColor();
        }

        private void ValorRojo_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                FaderColor.Value = 255 - int.Parse(ValorRojo.Text);
                FaderColor.Location = new System.Drawing.Point(ValorRojo.Location.X + 3, ValorRojo.Location.Y + ValorRojo.Height / 2);
                FaderColor.TextValor = "Rojo";
                FaderColor.Visible = true;
                EsRGB = 0;
            }
            else
            {
                FaderColor.Visible = false;
            }
        }

        private void ValorVerde_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                FaderColor.Value = 255 - int.Parse(ValorVerde.Text);
                FaderColor.Location = new System.Drawing.Point(ValorVerde.Location.X + 3, ValorVerde.Location.Y + ValorVerde.Height / 2);
                FaderColor.TextValor = "Verde";
                FaderColor.Visible = true;
                EsRGB = 1;
            }
            else
            {
                FaderColor.Visible = false;
            }
        }

        private void ValorAzul_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                FaderColor.Value = 255 - int.Parse(ValorAzul.Text);
                FaderColor.Location = new System.Drawing.Point(ValorAzul.Location.X + 3, ValorAzul.Location.Y + ValorAzul.Height / 2);
                FaderColor.TextValor = "Azul";
                FaderColor.Visible = true;
                EsRGB = 2;
            }
            else
            {
                FaderColor.Visible = false;
            }
        }

        private void ValorRojo_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            int valor = 0;
            if (ValorRojo.Text.Equals("")) ValorRojo.Text = "0";
            valor = System.Convert.ToInt32(ValorRojo.Text);
            if (valor < 0)
            {
                ValorRojo.Text = "0";
                valor = 0;
            }
            if (valor > 255)
            {
                ValorRojo.Text = "255";
                valor = 255;
            }
            Red = (byte)valor;
            SetColor();
        }

        private void ValorVerde_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            int valor = 0;
            if (ValorVerde.Text.Equals("")) ValorVerde.Text = "0";
            valor = System.Convert.ToInt32(ValorVerde.Text);
            if (valor < 0)
            {
                ValorVerde.Text = "0";
                valor = 0;
            }
            if (valor > 255)
            {
                ValorVerde.Text = "255";
                valor = 255;
            }
            Green = (byte)valor;
            SetColor();
        }

        private void ValorAzul_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            int valor = 0;
            if (ValorAzul.Text.Equals("")) ValorAzul.Text = "0";
            valor = System.Convert.ToInt32(ValorAzul.Text);
            if (valor < 0)
            {
                ValorAzul.Text = "0";
                valor = 0;
            }
            if (valor > 255)
            {
                ValorAzul.Text = "255";
                valor = 255;
            }
            Blue = (byte)valor;
            SetColor();
        }

        private void PaletaColores_MouseLeave(object sender, System.EventArgs e)
        {
            FaderColor.Visible = false;
        }

        /// <summary> 
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ALDEREX.PaletaColores));
            this.Btn_AgregarColorText = new System.Windows.Forms.Button();
            this.FaderColor = new ALDEREX.FaderMaster();
            this.ValorRojo = new System.Windows.Forms.MaskedTextBox();
            this.ValorVerde = new System.Windows.Forms.MaskedTextBox();
            this.ValorAzul = new System.Windows.Forms.MaskedTextBox();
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
            this.Btn_AgregarColorText.Location = new System.Drawing.Point(125, 4);
            this.Btn_AgregarColorText.Name = "Btn_AgregarColorText";
            this.Btn_AgregarColorText.Size = new System.Drawing.Size(45, 19);
            this.Btn_AgregarColorText.TabIndex = 103;
            this.Btn_AgregarColorText.Text = "Color";
            this.Btn_AgregarColorText.UseVisualStyleBackColor = false;
            this.Btn_AgregarColorText.Click += new System.EventHandler(this.Btn_AgregarColorText_Click);
            // 
            // FaderColor
            // 
            this.FaderColor.Location = new System.Drawing.Point(134, 15);
            this.FaderColor.Maximum = 255;
            this.FaderColor.Minimum = 0;
            this.FaderColor.Name = "FaderColor";
            this.FaderColor.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.FaderColor.Size = new System.Drawing.Size(37, 98);
            this.FaderColor.SizeHeightBtn = 16F;
            this.FaderColor.SizeWithBtn = 30F;
            this.FaderColor.TabIndex = 105;
            this.FaderColor.TextLabel = "Fader";
            this.FaderColor.TextValor = "    R";
            this.FaderColor.Value = 255;
            this.FaderColor.Visible = false;
            this.FaderColor.Scroll += new System.EventHandler(this.FaderColor_Scroll);
            // 
            // ValorRojo
            // 
            this.ValorRojo.BackColor = System.Drawing.Color.Red;
            this.ValorRojo.ForeColor = System.Drawing.Color.Black;
            this.ValorRojo.Location = new System.Drawing.Point(0, 2);
            this.ValorRojo.Margin = new System.Windows.Forms.Padding(2);
            this.ValorRojo.Mask = "999";
            this.ValorRojo.Name = "ValorRojo";
            this.ValorRojo.PromptChar = ' ';
            this.ValorRojo.ShortcutsEnabled = false;
            this.ValorRojo.Size = new System.Drawing.Size(43, 20);
            this.ValorRojo.TabIndex = 106;
            this.ValorRojo.Text = "0";
            this.ValorRojo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ValorRojo.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.ValorRojo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ValorRojo_KeyUp);
            this.ValorRojo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ValorRojo_MouseDown);
            // 
            // ValorVerde
            // 
            this.ValorVerde.BackColor = System.Drawing.Color.Lime;
            this.ValorVerde.ForeColor = System.Drawing.Color.Black;
            this.ValorVerde.Location = new System.Drawing.Point(40, 2);
            this.ValorVerde.Margin = new System.Windows.Forms.Padding(2);
            this.ValorVerde.Mask = "999";
            this.ValorVerde.Name = "ValorVerde";
            this.ValorVerde.PromptChar = ' ';
            this.ValorVerde.ShortcutsEnabled = false;
            this.ValorVerde.Size = new System.Drawing.Size(43, 20);
            this.ValorVerde.TabIndex = 107;
            this.ValorVerde.Text = "0";
            this.ValorVerde.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ValorVerde.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.ValorVerde.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ValorVerde_KeyUp);
            this.ValorVerde.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ValorVerde_MouseDown);
            // 
            // ValorAzul
            // 
            this.ValorAzul.BackColor = System.Drawing.Color.Blue;
            this.ValorAzul.ForeColor = System.Drawing.Color.Black;
            this.ValorAzul.Location = new System.Drawing.Point(80, 2);
            this.ValorAzul.Margin = new System.Windows.Forms.Padding(2);
            this.ValorAzul.Mask = "999";
            this.ValorAzul.Name = "ValorAzul";
            this.ValorAzul.PromptChar = ' ';
            this.ValorAzul.ShortcutsEnabled = false;
            this.ValorAzul.Size = new System.Drawing.Size(43, 20);
            this.ValorAzul.TabIndex = 108;
            this.ValorAzul.Text = "0";
            this.ValorAzul.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ValorAzul.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.ValorAzul.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ValorAzul_KeyUp);
            this.ValorAzul.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ValorAzul_MouseDown);
            // 
            // PaletaColores
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.ValorAzul);
            this.Controls.Add(this.ValorVerde);
            this.Controls.Add(this.ValorRojo);
            this.Controls.Add(this.FaderColor);
            this.Controls.Add(this.Btn_AgregarColorText);
            this.Name = "PaletaColores";
            this.Size = new System.Drawing.Size(189, 112);
            this.Load += new System.EventHandler(this.PaletaColores_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PaletaColores_MouseDown);
            this.MouseLeave += new System.EventHandler(this.PaletaColores_MouseLeave);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PaletaColores_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PaletaColores_MouseUp);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
