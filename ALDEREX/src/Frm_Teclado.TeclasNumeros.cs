/*
 * Handles clicks on the form's function-key and number-key buttons. The F4 to F12 buttons choose a
 * layer by writing an index from 0 to 8 into the shared VariablesGlobal.NumeroFs. They then
 * repaint the BtnF6 to BtnF12 backgrounds through verColorEFE and call MuestraEFES. Each key
 * button appends one LayerTeclado, whose Tecla holds that key's string, to the list of the layer
 * chosen by NumeroFs. It does so only while MemGuardar is true and Flag_Yaesta is false, and it
 * also sets a button background to image 3 and sets Flag_Yaesta. An F button must be clicked
 * before a key so the key lands in the intended layer, and only one key is recorded until
 * Flag_Yaesta is cleared again.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace ALDEREX
{
    public partial class Frm_Teclado : Form
    {
        /// <summary>
        /// Selects index 0. verColorEFE(0) gives BtnF6 image 2, not BtnF4, because its cases go by
        /// index rather than by the clicked button.
        /// </summary>
        private void BtnF4_Click(object sender, EventArgs e)
        {
            // Written before verColorEFE and MuestraEFES run so that both, and every later key
            // click, read the new index.
            VariablesGlobal.NumeroFs = 0;
            verColorEFE(VariablesGlobal.NumeroFs);
            MuestraEFES();
        }

        /// <summary>
        /// Index 1. Traced through verColorEFE, case 1 gives BtnF7 image 2 and the other six
        /// buttons image 0.
        /// </summary>
        private void BtnF5_Click(object sender, EventArgs e)
        {
            VariablesGlobal.NumeroFs = 1;
            verColorEFE(VariablesGlobal.NumeroFs);
            MuestraEFES();
        }

        /// <summary>
        /// Index 2. Case 2 marks BtnF8.
        /// </summary>
        private void BtnF6_Click(object sender, EventArgs e)
        {
            VariablesGlobal.NumeroFs = 2;
            verColorEFE(VariablesGlobal.NumeroFs);
            MuestraEFES();
        }

        /// <summary>
        /// Index 3. Case 3 marks BtnF9.
        /// </summary>
        private void BtnF7_Click(object sender, EventArgs e)
        {
            VariablesGlobal.NumeroFs = 3;
            verColorEFE(VariablesGlobal.NumeroFs);
            MuestraEFES();
        }

        /// <summary>
        /// Index 4. Case 4 marks BtnF10.
        /// </summary>
        private void BtnF8_Click(object sender, EventArgs e)
        {
            VariablesGlobal.NumeroFs = 4;
            verColorEFE(VariablesGlobal.NumeroFs);
            MuestraEFES();
        }

        /// <summary>
        /// Index 5. Case 5 marks BtnF11.
        /// </summary>
        private void BtnF9_Click(object sender, EventArgs e)
        {
            VariablesGlobal.NumeroFs = 5;
            verColorEFE(VariablesGlobal.NumeroFs);
            MuestraEFES();
        }

        /// <summary>
        /// Index 6 is the highest value verColorEFE handles. Case 6 marks BtnF12.
        /// </summary>
        private void BtnF10_Click(object sender, EventArgs e)
        {
            VariablesGlobal.NumeroFs = 6;
            verColorEFE(VariablesGlobal.NumeroFs);
            MuestraEFES();
        }

        /// <summary>
        /// Index 7 matches no case in verColorEFE, so every F-button background stays as it was.
        /// MuestraEFES still runs, and later key clicks write into lyrkey[7].
        /// </summary>
        private void BtnF11_Click(object sender, EventArgs e)
        {
            VariablesGlobal.NumeroFs = 7;
            verColorEFE(VariablesGlobal.NumeroFs);
            MuestraEFES();
        }

        /// <summary>
        /// Index 8 also falls outside verColorEFE's cases, so the backgrounds are unchanged. Key
        /// clicks now target lyrkey[8].
        /// </summary>
        private void BtnF12_Click(object sender, EventArgs e)
        {
            VariablesGlobal.NumeroFs = 8;
            verColorEFE(VariablesGlobal.NumeroFs);
            MuestraEFES();
        }

        /// <summary>
        /// Repaints BtnF6 to BtnF12 so the button at position n + 6 shows image 2 and the other six
        /// show image 0. For example, noefe 3 gives BtnF9 image 2. Each case sets all seven
        /// buttons, which also clears the one marked by the previous call. BtnF4 and BtnF5 are
        /// never touched here. The switch has no default, so any value outside 0 to 6 changes
        /// nothing.
        /// </summary>
        private void verColorEFE(int noefe)
        {
            switch (noefe)
            {
                case 0:
                    BtnF6.BackgroundImage = this.Btn_Image_List.Images[2];
                    BtnF7.BackgroundImage = this.Btn_Image_List.Images[0];
                    BtnF8.BackgroundImage = this.Btn_Image_List.Images[0];
                    BtnF9.BackgroundImage = this.Btn_Image_List.Images[0];
                    BtnF10.BackgroundImage = this.Btn_Image_List.Images[0];
                    BtnF11.BackgroundImage = this.Btn_Image_List.Images[0];
                    BtnF12.BackgroundImage = this.Btn_Image_List.Images[0];
                    break;
                case 1:
                    BtnF6.BackgroundImage = this.Btn_Image_List.Images[0];
                    BtnF7.BackgroundImage = this.Btn_Image_List.Images[2];
                    BtnF8.BackgroundImage = this.Btn_Image_List.Images[0];
                    BtnF9.BackgroundImage = this.Btn_Image_List.Images[0];
                    BtnF10.BackgroundImage = this.Btn_Image_List.Images[0];
                    BtnF11.BackgroundImage = this.Btn_Image_List.Images[0];
                    BtnF12.BackgroundImage = this.Btn_Image_List.Images[0];
                    break;
                case 2:
                    BtnF6.BackgroundImage = this.Btn_Image_List.Images[0];
                    BtnF7.BackgroundImage = this.Btn_Image_List.Images[0];
                    BtnF8.BackgroundImage = this.Btn_Image_List.Images[2];
                    BtnF9.BackgroundImage = this.Btn_Image_List.Images[0];
                    BtnF10.BackgroundImage = this.Btn_Image_List.Images[0];
                    BtnF11.BackgroundImage = this.Btn_Image_List.Images[0];
                    BtnF12.BackgroundImage = this.Btn_Image_List.Images[0];
                    break;
                case 3:
                    BtnF6.BackgroundImage = this.Btn_Image_List.Images[0];
                    BtnF7.BackgroundImage = this.Btn_Image_List.Images[0];
                    BtnF8.BackgroundImage = this.Btn_Image_List.Images[0];
                    BtnF9.BackgroundImage = this.Btn_Image_List.Images[2];
                    BtnF10.BackgroundImage = this.Btn_Image_List.Images[0];
                    BtnF11.BackgroundImage = this.Btn_Image_List.Images[0];
                    BtnF12.BackgroundImage = this.Btn_Image_List.Images[0];
                    break;
                case 4:
                    BtnF6.BackgroundImage = this.Btn_Image_List.Images[0];
                    BtnF7.BackgroundImage = this.Btn_Image_List.Images[0];
                    BtnF8.BackgroundImage = this.Btn_Image_List.Images[0];
                    BtnF9.BackgroundImage = this.Btn_Image_List.Images[0];
                    BtnF10.BackgroundImage = this.Btn_Image_List.Images[2];
                    BtnF11.BackgroundImage = this.Btn_Image_List.Images[0];
                    BtnF12.BackgroundImage = this.Btn_Image_List.Images[0];
                    break;
                case 5:
                    BtnF6.BackgroundImage = this.Btn_Image_List.Images[0];
                    BtnF7.BackgroundImage = this.Btn_Image_List.Images[0];
                    BtnF8.BackgroundImage = this.Btn_Image_List.Images[0];
                    BtnF9.BackgroundImage = this.Btn_Image_List.Images[0];
                    BtnF10.BackgroundImage = this.Btn_Image_List.Images[0];
                    BtnF11.BackgroundImage = this.Btn_Image_List.Images[2];
                    BtnF12.BackgroundImage = this.Btn_Image_List.Images[0];
                    break;
                case 6:
                    BtnF6.BackgroundImage = this.Btn_Image_List.Images[0];
                    BtnF7.BackgroundImage = this.Btn_Image_List.Images[0];
                    BtnF8.BackgroundImage = this.Btn_Image_List.Images[0];
                    BtnF9.BackgroundImage = this.Btn_Image_List.Images[0];
                    BtnF10.BackgroundImage = this.Btn_Image_List.Images[0];
                    BtnF11.BackgroundImage = this.Btn_Image_List.Images[0];
                    BtnF12.BackgroundImage = this.Btn_Image_List.Images[2];
                    break;
                
            }
            
        }

        /// <summary>
        /// Follows the same guard and list steps as the digit handlers, but the background that
        /// changes is BtnShift's, not BtnEnter's. The recorded Tecla is still "Enter".
        /// </summary>
        private void BtnEnter_Click(object sender, EventArgs e)
        {
                // Both conditions must hold for anything to happen. With MemGuardar off, or with a
                // key already taken since Flag_Yaesta was last cleared, the click has no effect,
                // not even on images.
                if (this.MemGuardar && !this.Flag_Yaesta)
                {
                    // The entry is added only when ChecaSibusy returns false. It receives just the
                    // current layer's list and this key's string.
                    if (!ChecaSibusy(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado, "Enter"))
                    {
                        // The image change comes before the list change. No handler here puts the
                        // previous image back.
                        this.BtnShift.BackgroundImage = this.Btn_Image_List.Images[3];
                        // Adding and then indexing Count - 1 makes the Tecla assignment hit the
                        // element just appended. For example, a list of 3 grows to 4, and item [3]
                        // receives "Enter".
                        VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Add(new LayerTeclado());
                        VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Tecla = "Enter";
                        // Set only on the success path. When ChecaSibusy returns true, the flag
                        // stays clear and another key can still be chosen.
                        Flag_Yaesta = true;
                    }
                }
        }

        /// <summary>
        /// Records "1" in the list of layer NumeroFs. This requires lyrkey to hold an entry at that
        /// index; the F handlers set it somewhere from 0 to 8.
        /// </summary>
        private void Btn1_Click(object sender, EventArgs e)
        {
                if (this.MemGuardar && !this.Flag_Yaesta)
                {
                    if (!ChecaSibusy(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado, "1"))
                    {
                        // Image 3 on this button is the only visible sign that "1" was recorded.
                        this.Btn1.BackgroundImage = this.Btn_Image_List.Images[3];
                        VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Add(new LayerTeclado());
                        VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Tecla = "1";
                        // From here on, every key handler in this file stops at its first check.
                        // None of the methods shown clears Flag_Yaesta.
                        Flag_Yaesta = true;
                    }
                }
            
        }

        /// <summary>
        /// Same flow, with key "2". The list is picked by NumeroFs when the click happens, so the
        /// same key string can sit in the lists of different layers.
        /// </summary>
        private void Btn2_Click(object sender, EventArgs e)
        {
                if (this.MemGuardar && !this.Flag_Yaesta)
                {
                    if (!ChecaSibusy(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado, "2"))
                    {
                        this.Btn2.BackgroundImage = this.Btn_Image_List.Images[3];
                        VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Add(new LayerTeclado());
                        VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Tecla = "2";
                        Flag_Yaesta = true;
                    }
                }
            
        }

        /// <summary>
        /// Same flow, with key "3". ChecaSibusy is passed the list and key before anything changes,
        /// so a true result leaves both list and image as they were.
        /// </summary>
        private void Btn3_Click(object sender, EventArgs e)
        {
                if (this.MemGuardar && !this.Flag_Yaesta)
                {
                    if (!ChecaSibusy(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado, "3"))
                    {
                        // The button whose image changes is the one that was clicked.
                        this.Btn3.BackgroundImage = this.Btn_Image_List.Images[3];
                        VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Add(new LayerTeclado());
                        VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Tecla = "3";
                        Flag_Yaesta = true;
                    }
                }
        }

        /// <summary>
        /// Same flow, with key "4". The new LayerTeclado keeps its default values except Tecla.
        /// </summary>
        private void Btn4_Click(object sender, EventArgs e)
        {
                if (this.MemGuardar && !this.Flag_Yaesta)
                {
                    if (!ChecaSibusy(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado, "4"))
                    {
                        this.Btn4.BackgroundImage = this.Btn_Image_List.Images[3];
                        VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Add(new LayerTeclado());
                        VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Tecla = "4";
                        Flag_Yaesta = true;
                    }
                }
        }

        /// <summary>
        /// Same flow, with key "5". Only Tecla is set on the appended element.
        /// </summary>
        private void Btn5_Click(object sender, EventArgs e)
        {
                if (this.MemGuardar && !this.Flag_Yaesta)
                {
                    if (!ChecaSibusy(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado, "5"))
                    {
                        this.Btn5.BackgroundImage = this.Btn_Image_List.Images[3];
                        VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Add(new LayerTeclado());
                        VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Tecla = "5";
                        Flag_Yaesta = true;
                    }
                }
        }

        /// <summary>
        /// Same flow, with key "6". Which list is used depends on the most recent F button click,
        /// not on anything in this handler.
        /// </summary>
        private void Btn6_Click(object sender, EventArgs e)
        {
                if (this.MemGuardar && !this.Flag_Yaesta)
                {
                    if (!ChecaSibusy(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado, "6"))
                    {
                        this.Btn6.BackgroundImage = this.Btn_Image_List.Images[3];
                        VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Add(new LayerTeclado());
                        VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Tecla = "6";
                        Flag_Yaesta = true;
                    }
                }
        }

        /// <summary>
        /// Same flow, with key "7".
        /// </summary>
        private void Btn7_Click(object sender, EventArgs e)
        {
                if (this.MemGuardar && !this.Flag_Yaesta)
                {
                    if (!ChecaSibusy(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado, "7"))
                    {
                        this.Btn7.BackgroundImage = this.Btn_Image_List.Images[3];
                        VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Add(new LayerTeclado());
                        VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Tecla = "7";
                        Flag_Yaesta = true;
                    }
                }
        }

        /// <summary>
        /// Same flow, with key "8".
        /// </summary>
        private void Btn8_Click(object sender, EventArgs e)
        {
                if (this.MemGuardar && !this.Flag_Yaesta)
                {
                    if (!ChecaSibusy(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado, "8"))
                    {
                        this.Btn8.BackgroundImage = this.Btn_Image_List.Images[3];
                        VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Add(new LayerTeclado());
                        VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Tecla = "8";
                        Flag_Yaesta = true;
                    }
                }
        }

        /// <summary>
        /// Same flow, with key "9".
        /// </summary>
        private void Btn9_Click(object sender, EventArgs e)
        {
                if (this.MemGuardar && !this.Flag_Yaesta)
                {
                    if (!ChecaSibusy(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado, "9"))
                    {
                        this.Btn9.BackgroundImage = this.Btn_Image_List.Images[3];
                        VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Add(new LayerTeclado());
                        VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Tecla = "9";
                        Flag_Yaesta = true;
                    }
                }
        }

        /// <summary>
        /// Same flow, with key "0". It is treated the same as the other digits and has no special
        /// case.
        /// </summary>
        private void Btn0_Click(object sender, EventArgs e)
        {
                if (this.MemGuardar && !this.Flag_Yaesta)
                {
                    if (!ChecaSibusy(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado, "0"))
                    {
                        this.Btn0.BackgroundImage = this.Btn_Image_List.Images[3];
                        VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Add(new LayerTeclado());
                        VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Tecla = "0";
                        Flag_Yaesta = true;
                    }
                }
        }

        /// <summary>
        /// Stores the literal "»" as Tecla instead of a name that matches the button. The same
        /// literal goes to ChecaSibusy, so the check and the stored value must be kept identical.
        /// </summary>
        private void Btnmas_Click(object sender, EventArgs e)
        {
                if (this.MemGuardar && !this.Flag_Yaesta)
                {
                    if (!ChecaSibusy(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado, "»"))
                    {
                        this.Btnmas.BackgroundImage = this.Btn_Image_List.Images[3];

                        // Appended to the current layer's list only after the image change above.
                        VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Add(new LayerTeclado());
                        VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Tecla = "»";

                        // Once set, no other key handler in this file can add an entry until the
                        // flag is cleared.
                        Flag_Yaesta = true;
                    }
                }
        }

        /// <summary>
        /// Uses the literal "¿" both in the ChecaSibusy call and as Tecla. Changing one of them
        /// without the other would let the check and the stored entry disagree.
        /// </summary>
        private void Btnllavecierre_Click(object sender, EventArgs e)
        {
                if (this.MemGuardar && !this.Flag_Yaesta)
                {
                    if (!ChecaSibusy(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado, "¿"))
                    {
                        // Marks only this button; other buttons keep their images.
                        this.Btnllavecierre.BackgroundImage = this.Btn_Image_List.Images[3];
                        VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Add(new LayerTeclado());
                        VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Tecla = "¿";

                        Flag_Yaesta = true;
                    }
                }
        }

        /// <summary>
        /// Uses the literal "Þ" in both places, in the same way as the handlers above.
        /// </summary>
        private void Btnllaveabre_Click(object sender, EventArgs e)
        {
                if (this.MemGuardar && !this.Flag_Yaesta)
                {
                    if (!ChecaSibusy(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado, "Þ"))
                    {
                        // Image 3 on this button follows the same rule as the digits.
                        this.Btnllaveabre.BackgroundImage = this.Btn_Image_List.Images[3];
                        VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Add(new LayerTeclado());
                        VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Tecla = "Þ";
                        Flag_Yaesta = true;
                    }
                }
        }

        /// <summary>
        /// Uses the literal "Ý" for both the check and the stored Tecla.
        /// </summary>
        private void Btnabreinterr_Click(object sender, EventArgs e)
        {
                if (this.MemGuardar && !this.Flag_Yaesta)
                {
                    if (!ChecaSibusy(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado, "Ý"))
                    {
                        // Marks this button before the entry is appended.
                        this.Btnabreinterr.BackgroundImage = this.Btn_Image_List.Images[3];
                        VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Add(new LayerTeclado());
                        VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Tecla = "Ý";
                        Flag_Yaesta = true;
                    }
                }
        }
        
        /// <summary>
        /// Uses the literal "¼" for both the check and the stored Tecla.
        /// </summary>
        private void Btncoma_Click(object sender, EventArgs e)
        {
                if (this.MemGuardar && !this.Flag_Yaesta)
                {
                    if (!ChecaSibusy(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado, "¼"))
                    {
                        // Same image swap as the other key handlers.
                        this.Btncoma.BackgroundImage = this.Btn_Image_List.Images[3];
                        VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Add(new LayerTeclado());
                        VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Tecla = "¼";
                        Flag_Yaesta = true;
                    }
                }
        }

        /// <summary>
        /// Uses the literal "¾" for both the check and the stored Tecla.
        /// </summary>
        private void Btnpunto_Click(object sender, EventArgs e)
        {
                if (this.MemGuardar && !this.Flag_Yaesta)
                {
                    if (!ChecaSibusy(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado, "¾"))
                    {
                        // Same image swap as the other key handlers.
                        this.Btnpunto.BackgroundImage = this.Btn_Image_List.Images[3];
                        VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Add(new LayerTeclado());
                        VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Tecla = "¾";
                        Flag_Yaesta = true;
                    }
                }
        }

        /// <summary>
        /// Releases the components container only when disposing is true, that is, on an explicit
        /// Dispose rather than from a finalizer. The null test covers a form that created no such
        /// container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs in both cases so the base Form can release its own window resources.
            base.Dispose(disposing);
        }
    }
}
