namespace ALDEREX
{
    partial class FrmEfxAjedrez1_2_2
    {
        private System.Windows.Forms.Button Btn_vaiven;
        private FaderMaster FaderColor;
        private System.Windows.Forms.Panel panelrgbw;
        public  System.Windows.Forms.MaskedTextBox whitergbw;
        private System.Windows.Forms.MaskedTextBox bluergbw;
        private System.Windows.Forms.MaskedTextBox greenrgbw;
        private System.Windows.Forms.MaskedTextBox redrgbw;
        public SliderSpeed Fader_Speed;
        private System.Windows.Forms.Button Btn_GifUpDwn;
        private System.Windows.Forms.Button Btn_Figura;
        private System.Windows.Forms.ComboBox Cb_Figura;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
