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

        /// <summary>
        /// Test starts the quick test, the reverse of the reset on closing: the test controls are
        /// enabled, the pixel Sel_InitTest is lit in MatrizPrueba, and while Flag_TestRapida is set
        /// the send loop sends MatrizPrueba (EnviarTest_Rapida). Pressed again, it stops the test
        /// with that same reset.
        /// </summary>
        private void Btn_Test_Click(object sender, EventArgs e)
        {
            if (!VariablesGlobal.Flag_TestRapida)
            {
                this.Btn_Test.BackgroundImage = this.imageListMatrix.Images[1];
                this.Sel_EndTest.Enabled = true;
                this.Sel_InitTest.Enabled = true;
                this.rdioBtn1_1.Enabled = true;
                this.rdioBtnR.Enabled = true;
                this.rdioBtnG.Enabled = true;
                this.rdioBtnB.Enabled = true;
                this.rdioBtnRGB.Enabled = true;
                SelTimeTest.Enabled = true;
                lbl_rapidez.Enabled = true;
                InitTest = (int)Sel_InitTest.Value;
                ContadorTest = CanalPixelTest(InitTest);
                pixelesTest();
                VariablesGlobal.Flag_TestRapida = true;
            }
            else
            {
                Frm_Matrix_FormClosing(sender, null);
            }
        }

        /// <summary>
        /// Auto lets Tmr_Test step the test pixel (Up if no direction is chosen); pressed again
        /// (Man), the pixel moves only with the arrow keys.
        /// </summary>
        private void BtnAuto_Man_Click(object sender, EventArgs e)
        {
            FlagAutoManTest = !FlagAutoManTest;
            if (FlagAutoManTest)
            {
                if (!FlagDownTest)
                    BtnUp_Test_Click(sender, e);
                BtnAuto_Man.BackgroundImage = imageListMatrix.Images[1];
                BtnAuto_Man.Text = "Man";
            }
            else
            {
                BtnAuto_Man.BackgroundImage = imageListMatrix.Images[0];
                BtnAuto_Man.Text = "Auto";
            }
            Tmr_Test.Enabled = FlagAutoManTest;
        }

        /// <summary>
        /// Up and Dwn choose the way Tmr_Test steps the test pixel: Up towards Sel_EndTest, Dwn
        /// towards Sel_InitTest. An arrow key clears both, and the pixel stays where it left it.
        /// </summary>
        private void BtnUp_Test_Click(object sender, EventArgs e)
        {
            FlagUpTest = true;
            FlagDownTest = false;
            BtnUp_Test.BackgroundImage = imageListMatrix.Images[1];
            BtnDwnTest.BackgroundImage = imageListMatrix.Images[0];
        }

        private void BtnDwnTest_Click(object sender, EventArgs e)
        {
            FlagDownTest = true;
            FlagUpTest = false;
            BtnDwnTest.BackgroundImage = imageListMatrix.Images[1];
            BtnUp_Test.BackgroundImage = imageListMatrix.Images[0];
        }

        /// <summary>
        /// One step of the test pixel in the chosen way, from Sel_InitTest to Sel_EndTest (pixels
        /// from 0) and round again. SelTimeTest is the speed (0 to 10): the next step comes
        /// 501 - 50 * SelTimeTest ms later, the interval the window sets on load.
        /// </summary>
        private void Tmr_Test_Tick(object sender, EventArgs e)
        {
            InitTest = (int)Sel_InitTest.Value;
            EndTest = (int)Sel_EndTest.Value;
            Tmr_Test.Interval = 501 - (int)SelTimeTest.Value * 50;
            int pixel = ContadorTest / 3;
            if (FlagUpTest)
            {
                if (pixel < InitTest || pixel >= EndTest)
                    ContadorTest = CanalPixelTest(InitTest);
                else
                    derechaPixel();
            }
            else if (FlagDownTest)
            {
                if (pixel <= InitTest || pixel > EndTest)
                    ContadorTest = CanalPixelTest(EndTest);
                else
                    izquierdaPixel();
            }
            pixelesTest();
        }

        /// <summary>
        /// Channel of the test at pixel n: with G the pixel's second channel, with B its third,
        /// otherwise its first (the offsets the colour buttons give ContadorTest).
        /// </summary>
        private int CanalPixelTest(int n)
        {
            return n * 3 + (rdioBtnG.Checked ? 1 : rdioBtnB.Checked ? 2 : 0);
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
