#region

using System;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LAYERDATOS;
using Numerador = LAYERDATOS.Numerador;
using LAYERROBOTICA;
using Microsoft.VisualBasic;
using ALVEREN;
using ALDEREX.Properties;
using Number = LAYERDATOS.Numerador;

#endregion

namespace ALDEREX
{
    public partial class Frm_Matrix : Form
    {
        public static Numerador.ChipType Tipo_Chip;



        private void BtnDwnTest_MouseUp(object sender, MouseEventArgs e)
        {
            // Mouse-up brings the controls back after a test. Every group disabled for the test
            // has to be listed here, or it stays locked.
            this.groupBox6.Enabled = true;
            this.grptest.Enabled = true;
            this.grupoBox3.Enabled = true;
            this.groupBox3.Enabled = true;
            this.groupBox1.Enabled = true;
            this.Sel_EndTest.Enabled = true;
            this.Sel_InitTest.Enabled = true;
            this.SelTimeTest.Enabled = true;
            this.grpRejilla.Enabled = true;
            this.groupBox2.Enabled = true;
            this.GrupEditarMatriz.Enabled = true;
            this.GrupEditarMatriz.Enabled = true;
            this.rdioBtnR.Enabled = true;
            this.rdioBtnG.Enabled = true;
            this.rdioBtnB.Enabled = true;
            this.rdioBtnRGB.Enabled = true;
        }
       
        private void btnEncimarPixel_Click(object sender, EventArgs e)
        {
            // This toggles the shared global overlay flag. The button image is kept in step with
            // it: image 1 when on, image 0 when off, so imageListMatrix must hold at least two
            // images.
            if (!VariablesGlobal.banderaEncimarPixel)
            {
                VariablesGlobal.banderaEncimarPixel = true;
                btnEncimarPixel.BackgroundImage = this.imageListMatrix.Images[1];
            }
            else
            {
                VariablesGlobal.banderaEncimarPixel = false;
                btnEncimarPixel.BackgroundImage = this.imageListMatrix.Images[0];
                }
        }

        private void rdioBtn1_1_CheckedChanged(object sender, EventArgs e)
        {
            // While fuepresionadotest is set, changing the selection leaves the buffer and counter
            // as they are. A running test therefore keeps its data even if a radio button fires.
            if (!fuepresionadotest)
            {


                // Unlike the R, G, B and RGB handlers, this one sets the counter before
                // allocating, and bases it on the chip type and InitTest.
                if (Tipo_Chip == Numerador.ChipType.Azul_Envidrado)
                {
                    ContadorTest = 0;
                }
                else
                {
                    // Works out to InitTest * 3; for InitTest = 4 that is 9 + 3 = 12. Only
                    // Azul_Envidrado takes the zero branch, so Verde_Envidrado also lands here
                    // even though it gets the small buffer below.
                    ContadorTest = (InitTest - 1)*3;
                    ContadorTest += 3;
                }

                // Both single-colour chip types get 512 bytes and every other type gets 3072, six
                // times as many. This same rule is repeated in each colour handler, so any change
                // must be made in all of them.
                if (Tipo_Chip == Numerador.ChipType.Azul_Envidrado || Tipo_Chip == Numerador.ChipType.Verde_Envidrado)
                {
                    MatrizPrueba = new byte[512];
                    
                }
                else
                {
                    MatrizPrueba = new byte[3072];
                    
                }
            }
        }

        private void rdioBtnR_CheckedChanged(object sender, EventArgs e)
        {
            // Each selection throws away the old MatrizPrueba and allocates a new zeroed one.
            // Since the field is static, every form instance shares it.
            if (!fuepresionadotest)
            {

                if (Tipo_Chip == Numerador.ChipType.Azul_Envidrado || Tipo_Chip == Numerador.ChipType.Verde_Envidrado)
                {
                    MatrizPrueba = new byte[512];
                   
                 }
                else
                {
                    MatrizPrueba = new byte[3072];
                }
                // The counter starts at 0, 1 or 2 for R, G or B. This matches the channel offset a
                // three-byte-per-pixel layout would use.
                ContadorTest = 0;

            }
        }
                        

        private void rdioBtnG_CheckedChanged(object sender, EventArgs e)
        {
            if (!fuepresionadotest)
            {
                if (Tipo_Chip == Numerador.ChipType.Azul_Envidrado || Tipo_Chip == Numerador.ChipType.Verde_Envidrado)
                {
                    MatrizPrueba = new byte[512];
                    
                   
                }
                else
                {
                    MatrizPrueba = new byte[3072];
                }
                ContadorTest = 1;
            }

        }

        private void rdioBtnB_CheckedChanged(object sender, EventArgs e)
        {
            if (!fuepresionadotest)
            {
                if (Tipo_Chip == Numerador.ChipType.Azul_Envidrado || Tipo_Chip == Numerador.ChipType.Verde_Envidrado)
                {
                    MatrizPrueba = new byte[512];
                }
                else
                {
                    MatrizPrueba = new byte[3072];
                }
                ContadorTest = 2;
            }

        }

        private void rdioBtnRGB_CheckedChanged(object sender, EventArgs e)
        {
            if (!fuepresionadotest)
            {
                // RGB mode also resets ctbrgb, which the single-channel handlers leave untouched.
                ctbrgb = 0;
                ContadorTest = 0;
                if (Tipo_Chip == Numerador.ChipType.Azul_Envidrado || Tipo_Chip == Numerador.ChipType.Verde_Envidrado)
                {
                    MatrizPrueba = new byte[512];
                   
                }
                else
                {
                    MatrizPrueba = new byte[3072];
                }
            }

        }

        private void Lbl_Modo_MouseMove(object sender, MouseEventArgs e)
        {
            DrawCursorInfoRGB();
        }

        protected override void Dispose(bool disposing)
        {
            // components is only created when the designer adds container-managed parts, so it can
            // be null.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
