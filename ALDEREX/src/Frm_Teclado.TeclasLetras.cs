/*
 * Handles the letter keys of the keyboard-mapping screen, deleting one mapping, clearing a layer,
 * and loading a full mapping set from a .tec file. Mappings live in VariablesGlobal.lyrkey, a list
 * of layers selected by VariablesGlobal.NumeroFs, and each layer holds a lyrteclado list of
 * LayerTeclado entries. _tabla mirrors mappings as rows of four strings, with the column titles
 * always in row 0, and VerAsignacion pushes it into dataVerTeclas. A letter click works only while
 * MemGuardar is true and Flag_Yaesta is false. It appends a mapping that has only its key set,
 * then raises Flag_Yaesta, which blocks further letters and deletion. Loading replaces every
 * layer, rebuilds the table and button images, and Muestra_btnsOcupado then marks which controls
 * the current layer uses.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.Media;
using Timer = System.Threading.Timer;
using System.Drawing.Imaging;

namespace ALDEREX
{
    public partial class Frm_Teclado : Form
    {
        /// <summary>
        /// Asks for confirmation, then empties only the current layer's lyrteclado and cuts _tabla
        /// back to its header row. MemGuardar and banderaActivarTeclado both go false, which ends
        /// key picking, and the activate button on the main form returns to image 0. Choosing No
        /// leaves everything as it was.
        /// </summary>
        private void Btn_ClearAll_Click(object sender, EventArgs e)
        {
            DialogResult resul = MessageBox.Show("Esta acción eliminará todo ", "Nuevo", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

            if (resul == DialogResult.Yes)
            {
                lblName.Text = "";
                IniciarBtns();
                VariablesGlobal.banderaActivarTeclado = false;
                MemGuardar = false;
                VariablesGlobal.banderaActivarTeclado = false;
                Main_Form.frmMain.BtnActivar.BackgroundImage = Btn_Image_List.Images[0];
                BtnPlayCuePix.BackgroundImage = Btn_Image_List.Images[0];
                BtnApagarMain.BackgroundImage = Btn_Image_List.Images[0];
                BtnBlkout.BackgroundImage = Btn_Image_List.Images[0];
                
                VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Clear();
                MuestraBotonesColor1();
                MuestraBotonesColor2();
                // _tabla is rebuilt as a single row holding the four column titles, so after
                // binding the grid shows the headings and no data rows.
                _tabla.Clear();
                _tabla.Add(new List<string>());
                _tabla[0].Add("Tecla");
                _tabla[0].Add("Asignación");
                _tabla[0].Add("Función");
                _tabla[0].Add("Tipo");
                VerAsignacion(dataVerTeclas, _tabla);
                // The widths are set after VerAsignacion because columns 0 to 3 must exist by
                // then. A grid with fewer columns would make the Columns indexer throw
                // ArgumentOutOfRangeException.
                dataVerTeclas.Columns[0].Width = 110;
                dataVerTeclas.Columns[1].Width = 110;
                dataVerTeclas.Columns[2].Width = 110;
                dataVerTeclas.Columns[3].Width = 110;
            }
        }
        
        /// <summary>
        /// Deletes the mapping at nindex from the current layer, along with its table row. It runs
        /// only outside key picking (MemGuardar false), when no key is pending (Flag_Yaesta false),
        /// when the layer is not empty, and when the user confirms. nindex is a form field that is
        /// not set here. If it is out of range, or the row's key differs from the mapping's key,
        /// nothing is removed and no message is shown.
        /// </summary>
        private void Btn_BorraUno_Click(object sender, EventArgs e)
        {
            if (!MemGuardar && !Flag_Yaesta)
            {
                if (VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count > 0)
                {
                    DialogResult resul = MessageBox.Show("Esta acción eliminará el elemento seleccionado ", "Nuevo", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (resul == DialogResult.Yes)
                    {
                        if (nindex + 1 < _tabla.Count && nindex < VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count && _tabla[nindex + 1][0] == VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[nindex].Tecla)
                        {
                            // Row 0 of _tabla is always the header, so mapping nindex sits in
                            // table row nindex + 1. The guard above checks the table side, the
                            // current layer's size, and that the row's key matches that mapping.
                            // Removing from lyrteclado relies on the table rows and the list
                            // entries lining up.
                            _tabla.RemoveAt(nindex + 1);
                            VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.RemoveAt(nindex);
                            // Removal targets index nindex + 1, which is at least 1 when nindex is
                            // 0 or more, so the header normally survives. This check re-creates
                            // the header if the table is found empty.
                            if (_tabla.Count == 0)
                            {
                                _tabla.Add(new List<string>());
                                _tabla[0].Add("Tecla");
                                _tabla[0].Add("Asignación");
                                _tabla[0].Add("Función");
                                _tabla[0].Add("Tipo");
                            }
                            // The grid is rebound and its widths are reapplied, the same way as
                            // after a full clear.
                            VerAsignacion(dataVerTeclas, _tabla);
                            dataVerTeclas.Columns[0].Width = 110;
                            dataVerTeclas.Columns[1].Width = 110;
                            dataVerTeclas.Columns[2].Width = 110;
                            dataVerTeclas.Columns[3].Width = 110;
                        }
                    }
                }
            }
        }
        private void grpteclado_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Starts a mapping for key M in the current layer. ChecaSibusy must find no existing entry
        /// whose Tecla is "M", so each key appears at most once per layer. Only Tecla is set;
        /// Funcion, No_Memoria and Tipo keep whatever values LayerTeclado gives a new instance. No
        /// _tabla row is added here, so the grid does not list the key yet. Once Flag_Yaesta is
        /// set, every other letter click and Btn_BorraUno_Click is ignored until the flag is
        /// cleared somewhere else.
        /// </summary>
        private void BtnM_Click(object sender, EventArgs e)
        {
            if(MemGuardar && !Flag_Yaesta)
                if(!ChecaSibusy(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado,"M"))
                {
                    // Image 3 marks the key that was just chosen. Muestra_btnsOcupado uses image 2
                    // for assigned controls, and image 0 is the reset state.
                    BtnM.BackgroundImage = Btn_Image_List.Images[3];
                    VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Add(new LayerTeclado());
                    // The entry is appended first, and its Tecla is then set through Count - 1,
                    // which is the index of the item just added.
                    VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Tecla = "M";
                    Flag_Yaesta = true;
                }
        }

        /// <summary>
        /// Same steps as BtnM_Click, for key N. The letter passed to ChecaSibusy must match the
        /// Tecla written, or the duplicate check would test a different key from the one stored.
        /// </summary>
        private void BtnN_Click(object sender, EventArgs e)
        {
            if (MemGuardar && !Flag_Yaesta)
                if (!ChecaSibusy(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado, "N"))
                {
                    BtnN.BackgroundImage = Btn_Image_List.Images[3];
                    VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Add(new LayerTeclado());
                    VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Tecla = "N";
                    Flag_Yaesta = true;
                }
        }

        /// <summary>
        /// Same steps as BtnM_Click, for key B.
        /// </summary>
        private void BtnB_Click(object sender, EventArgs e)
        {
            if (MemGuardar && !Flag_Yaesta)
                if (!ChecaSibusy(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado, "B"))
                {
                    BtnB.BackgroundImage = Btn_Image_List.Images[3];
                    VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Add(new LayerTeclado());
                    VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Tecla = "B";
                    Flag_Yaesta = true;
                }
        }

        private void BtnV_Click(object sender, EventArgs e)
        {
            if (MemGuardar && !Flag_Yaesta)
                if (!ChecaSibusy(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado, "V"))
                {
                    BtnV.BackgroundImage = Btn_Image_List.Images[3];
                    VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Add(new LayerTeclado());
                    VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Tecla = "V";
                    Flag_Yaesta = true;
                }
        }

        /// <summary>
        /// Same steps as BtnM_Click, for key C. Pressing C a second time in the same layer is
        /// ignored because ChecaSibusy already finds "C".
        /// </summary>
        private void BtnC_Click(object sender, EventArgs e)
        {
            if (MemGuardar && !Flag_Yaesta)
                if (!ChecaSibusy(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado, "C"))
                {
                    BtnC.BackgroundImage = Btn_Image_List.Images[3];
                    VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Add(new LayerTeclado());
                    VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Tecla = "C";
                    Flag_Yaesta = true;
                }
        }

        private void BtnX_Click(object sender, EventArgs e)
        {
            if (MemGuardar && !Flag_Yaesta)
                if (!ChecaSibusy(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado, "X"))
                {
                    BtnX.BackgroundImage = Btn_Image_List.Images[3];
                    VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Add(new LayerTeclado());
                    VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Tecla = "X";
                    Flag_Yaesta = true;
                }
        }

        private void BtnZ_Click(object sender, EventArgs e)
        {
            if (MemGuardar && !Flag_Yaesta)
                if (!ChecaSibusy(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado, "Z"))
                {
                    BtnZ.BackgroundImage = Btn_Image_List.Images[3];
                    VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Add(new LayerTeclado());
                    VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Tecla = "Z";
                    Flag_Yaesta = true;
                }
        }

        /// <summary>
        /// Same steps as BtnM_Click, for key L. It only works when no other key is pending, because
        /// Flag_Yaesta is checked first.
        /// </summary>
        private void BtnL_Click(object sender, EventArgs e)
        {
            if (MemGuardar && !Flag_Yaesta)
                if (!ChecaSibusy(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado, "L"))
                {
                    BtnL.BackgroundImage = Btn_Image_List.Images[3];
                    VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Add(new LayerTeclado());
                    VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Tecla = "L";
                    Flag_Yaesta = true;
                }
        }

        private void BtnK_Click(object sender, EventArgs e)
        {
            if (MemGuardar && !Flag_Yaesta)
                if (!ChecaSibusy(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado, "K"))
                {
                    BtnK.BackgroundImage = Btn_Image_List.Images[3];
                    VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Add(new LayerTeclado());
                    VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Tecla = "K";
                     Flag_Yaesta = true;
                }
        }

        private void BtnJ_Click(object sender, EventArgs e)
        {
            if (MemGuardar && !Flag_Yaesta)
                if (!ChecaSibusy(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado, "J"))
                {
                    BtnJ.BackgroundImage = Btn_Image_List.Images[3];
                    VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Add(new LayerTeclado());
                    VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Tecla = "J";
                     Flag_Yaesta = true;
                }
        }

        /// <summary>
        /// Same steps as BtnM_Click, for key H.
        /// </summary>
        private void BtnH_Click(object sender, EventArgs e)
        {
            if (MemGuardar && !Flag_Yaesta)
                if (!ChecaSibusy(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado, "H"))
                {
                    BtnH.BackgroundImage = Btn_Image_List.Images[3];
                    VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Add(new LayerTeclado());
                    VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Tecla = "H";
                     Flag_Yaesta = true;
                }
        }

        private void BtnG_Click(object sender, EventArgs e)
        {
            if (MemGuardar && !Flag_Yaesta)
                if (!ChecaSibusy(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado, "G"))
                {
                    BtnG.BackgroundImage = Btn_Image_List.Images[3];
                    VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Add(new LayerTeclado());
                    VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Tecla = "G";
                     Flag_Yaesta = true;
                }
        }

        private void BtnF_Click(object sender, EventArgs e)
        {
            if (MemGuardar && !Flag_Yaesta)
                if (!ChecaSibusy(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado, "F"))
                {
                    BtnF.BackgroundImage = Btn_Image_List.Images[3];
                    VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Add(new LayerTeclado());
                    VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Tecla = "F";
                     Flag_Yaesta = true;
                }
        }

        /// <summary>
        /// Same steps as BtnM_Click, for key D.
        /// </summary>
        private void BtnD_Click(object sender, EventArgs e)
        {
            if (MemGuardar && !Flag_Yaesta)
                if (!ChecaSibusy(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado, "D"))
                {
                    BtnD.BackgroundImage = Btn_Image_List.Images[3];
                    VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Add(new LayerTeclado());
                    VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Tecla = "D";
                     Flag_Yaesta = true;
                }
        }

        private void BtnS_Click(object sender, EventArgs e)
        {
            if (MemGuardar && !Flag_Yaesta)
                if (!ChecaSibusy(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado, "S"))
                {
                    BtnS.BackgroundImage = Btn_Image_List.Images[3];
                    VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Add(new LayerTeclado());
                    VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Tecla = "S";
                     Flag_Yaesta = true;
                }
        }
        /// <summary>
        /// Scans lyrtec from the start and returns true at the first entry whose Tecla equals
        /// letra; an empty list returns false. The C# string == compares ordinally and is
        /// case-sensitive, so "m" would not match "M". Example: with entries for A and M, letra "M"
        /// returns true at index 1, and letra "Q" returns false after both entries are checked.
        /// </summary>
        private  bool ChecaSibusy(List<LayerTeclado> lyrtec,string letra)
        {
            for (int i = 0; i < lyrtec.Count; i++)
            {
                if (lyrtec[i].Tecla == letra)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Same steps as BtnM_Click, for key A.
        /// </summary>
        private void BtnA_Click(object sender, EventArgs e)
        {
            if (MemGuardar && !Flag_Yaesta)
                if (!ChecaSibusy(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado, "A"))
                {
                    BtnA.BackgroundImage = Btn_Image_List.Images[3];
                    VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Add(new LayerTeclado());
                    VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Tecla = "A";
                     Flag_Yaesta = true;
                }
        }

        /// <summary>
        /// Same steps as BtnM_Click, for key Q.
        /// </summary>
        private void BtnQ_Click(object sender, EventArgs e)
        {
            if (MemGuardar && !Flag_Yaesta)
                if (!ChecaSibusy(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado, "Q"))
                {
                    BtnQ.BackgroundImage = Btn_Image_List.Images[3];
                    VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Add(new LayerTeclado());
                    VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Tecla = "Q";
                     Flag_Yaesta = true;
                }
        }

        private void BtnW_Click(object sender, EventArgs e)
        {
            if (MemGuardar && !Flag_Yaesta)
                if (!ChecaSibusy(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado, "W"))
                {
                    BtnW.BackgroundImage = Btn_Image_List.Images[3];
                    VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Add(new LayerTeclado());
                    VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Tecla = "W";
                     Flag_Yaesta = true;
                }
        }

        private void BtnE_Click(object sender, EventArgs e)
        {
            if (MemGuardar && !Flag_Yaesta)
                if (!ChecaSibusy(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado, "E"))
                {
                    BtnE.BackgroundImage = Btn_Image_List.Images[3];
                    VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Add(new LayerTeclado());
                    VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Tecla = "E";
                     Flag_Yaesta = true;
                }
        }

        private void BtnR_Click(object sender, EventArgs e)
        {
            if (MemGuardar && !Flag_Yaesta)
                if (!ChecaSibusy(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado, "R"))
                {
                    BtnR.BackgroundImage = Btn_Image_List.Images[3];
                    VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Add(new LayerTeclado());
                    VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Tecla = "R";
                     Flag_Yaesta = true;
                }
        }

        /// <summary>
        /// Same steps as BtnM_Click, for key T.
        /// </summary>
        private void BtnT_Click(object sender, EventArgs e)
        {
            if (MemGuardar && !Flag_Yaesta)
                if (!ChecaSibusy(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado, "T"))
                {
                    BtnT.BackgroundImage = Btn_Image_List.Images[3];
                    VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Add(new LayerTeclado());
                    VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Tecla = "T";
                     Flag_Yaesta = true;
                }
        }

        private void BtnY_Click(object sender, EventArgs e)
        {
            if (MemGuardar && !Flag_Yaesta)
                if (!ChecaSibusy(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado, "Y"))
                {
                    BtnY.BackgroundImage = Btn_Image_List.Images[3];
                    VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Add(new LayerTeclado());
                    VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Tecla = "Y";
                     Flag_Yaesta = true;
                }
        }

        private void BtnU_Click(object sender, EventArgs e)
        {
            if (MemGuardar && !Flag_Yaesta)
                if (!ChecaSibusy(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado, "U"))
                {
                    BtnU.BackgroundImage = Btn_Image_List.Images[3];
                    VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Add(new LayerTeclado());
                    VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Tecla = "U";
                     Flag_Yaesta = true;
                }
        }

        private void BtnI_Click(object sender, EventArgs e)
        {
            if (MemGuardar && !Flag_Yaesta)
                if (!ChecaSibusy(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado, "I"))
                {
                    BtnI.BackgroundImage = Btn_Image_List.Images[3];
                    VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Add(new LayerTeclado());
                    VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Tecla = "I";
                     Flag_Yaesta = true;
                }
        }

        private void BtnO_Click(object sender, EventArgs e)
        {
            if (MemGuardar && !Flag_Yaesta)
                if (!ChecaSibusy(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado, "O"))
                {
                    BtnO.BackgroundImage = Btn_Image_List.Images[3];
                    VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Add(new LayerTeclado());
                    VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Tecla = "O";
                     Flag_Yaesta = true;
                }
        }

        /// <summary>
        /// Same steps as BtnM_Click, for key P, the last of the letter handlers.
        /// </summary>
        private void BtnP_Click(object sender, EventArgs e)
        {
            if (MemGuardar && !Flag_Yaesta)
                if (!ChecaSibusy(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado, "P"))
                {
                    BtnP.BackgroundImage = Btn_Image_List.Images[3];
                    VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Add(new LayerTeclado());
                    VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Tecla = "P";
                     Flag_Yaesta = true;
                }
        }

        /// <summary>
        /// Loads a whole mapping set from a .tec file picked in a dialog that opens on a
        /// UserTeclado folder inside the user's Documents folder; the folder is created if it is
        /// missing. The file is read fully into memory, then parsed with BinaryReader: one version
        /// string, then 12 layers, each an Int32 count followed by that many entries. Cancelling
        /// the dialog changes nothing. Accepting replaces all layers, returns to layer 0 and leaves
        /// key-picking mode.
        /// </summary>
        private void BtnCargar_Click(object sender, EventArgs e)
        {
            string str = "";
            string extension = "";
            str = "UserTeclado";
            extension = "(*.tec)|*.tec";
            string paths = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            string path = Path.Combine(paths, str);
            if (!Directory.Exists(path))
                Directory.CreateDirectory(path);
            OpenFileDialog opf = new OpenFileDialog();
            opf.InitialDirectory = path;
            opf.FileName = "";
            opf.Title = "Selecciona un Archivo";
            // The filter becomes "Archivo (*.tec)|*.tec", one description and pattern pair, so the
            // dialog lists only .tec files.
            opf.Filter = "Archivo " + extension;

            if (opf.ShowDialog() == DialogResult.OK)
            {
                string filename;
                FileStream f = new FileStream(opf.FileName, FileMode.Open, FileAccess.Read);
                // lblName shows the full path. filename keeps the part of SafeFileName before the
                // first dot, so "show.v2.tec" gives "show".
                lblName.Text = opf.FileName;
                filename = opf.SafeFileName;
                string[] pantnombre = filename.Split('.');
                filename = pantnombre[0];
                // The file length is cast to int and used as the buffer size. If the stream ends
                // early, the loop below stops and the rest of data stays zero.
                int size = (int)f.Length;
                byte[] data = new byte[size];
                int numBytesToRead = size;
                int numBytesRead = 0;
                while (numBytesToRead > 0)
                {
                    // Read may return anything from 0 to numBytesToRead.
                    int n = f.Read(data, numBytesRead, numBytesToRead);

                    // Break when the end of the file is reached.
                    if (n == 0)
                        break;

                    numBytesRead += n;
                    numBytesToRead -= n;
                }
                // The file is closed before parsing, and parsing reads from the in-memory copy in
                // data through a MemoryStream.
                f.Close();
                // Every layer is discarded before the file is parsed. If the file is shorter than
                // this layout expects, a BinaryReader read throws EndOfStreamException. In that
                // case lyrkey and _tabla keep what was read up to then, and missing layers are
                // added empty.
                VariablesGlobal.lyrkey.Clear();
                _tabla.Clear();
                _tabla.Add(new List<string>());
                _tabla[0].Add("Tecla");
                _tabla[0].Add("Asignación");
                _tabla[0].Add("Función");
                _tabla[0].Add("Tipo");
                MemoryStream ms = new MemoryStream(data);
                try
                {
                using (BinaryReader dr = new BinaryReader(ms))
                {
                    // VariablesGlobal.Version is overwritten with the string at the start of the
                    // file. ReadString reads a length-prefixed string, UTF-8 by default.
                    VariablesGlobal.Version = dr.ReadString();
                    for (int j = 0; j < 12; j++)//número de memorias
                    {
                        // The layer is added before its count is read. A file that ends right
                        // after layer j begins therefore still leaves layer j in the list, empty
                        // or partly filled.
                        VariablesGlobal.lyrkey.Add(new LayerKey());
                        // A count of zero or less reads no entries for this layer and moves on to
                        // the next count.
                        var v = dr.ReadInt32();
                        for (int i = 0; i < v; i++)
                        {
                            // The object initializer runs its reads in the order written, so each
                            // entry in the file is laid out as Funcion string, No_Memoria Int32,
                            // Tecla string, Tipo string. Reordering these lines changes the format
                            // that is read. If the stream ends inside an entry, Add is never
                            // reached, so no half-filled entry is kept.
                            VariablesGlobal.lyrkey[j].lyrteclado.Add(new LayerTeclado()
                            {
                                Funcion = dr.ReadString(),
                                No_Memoria = dr.ReadInt32(),
                                Tecla = dr.ReadString(),
                                Tipo = dr.ReadString()
                            });
                            // Each entry also becomes a _tabla row of key, assignment, function
                            // and type, in the same column order as the header. Rows for all 12
                            // layers are appended one after another.
                            _tabla.Add(new List<string>());
                            _tabla[_tabla.Count - 1].Add(VariablesGlobal.lyrkey[j].lyrteclado[VariablesGlobal.lyrkey[j].lyrteclado.Count - 1].Tecla);//Tecla
                            // A No_Memoria of -1 is shown as "Master". Any other value n is shown
                            // as "M" + (n + 1) + "-1", so 0 gives "M1-1" and 4 gives "M5-1".
                            if (VariablesGlobal.lyrkey[j].lyrteclado[VariablesGlobal.lyrkey[j].lyrteclado.Count - 1].No_Memoria != -1)
                            {
                                _tabla[_tabla.Count - 1].Add("M" + (VariablesGlobal.lyrkey[j].lyrteclado[VariablesGlobal.lyrkey[j].lyrteclado.Count - 1].No_Memoria + 1) + "-1");
                            }
                            else
                            {
                                _tabla[_tabla.Count - 1].Add("Master");
                            }
                            _tabla[_tabla.Count - 1].Add(VariablesGlobal.lyrkey[j].lyrteclado[VariablesGlobal.lyrkey[j].lyrteclado.Count - 1].Funcion);
                            _tabla[_tabla.Count - 1].Add(VariablesGlobal.lyrkey[j].lyrteclado[VariablesGlobal.lyrkey[j].lyrteclado.Count - 1].Tipo);
 
                        }
                    }
                }
                }
                catch (EndOfStreamException)
                {
                }
                // Keeping lyrkey at 12 layers guarantees that NumeroFs = 0 below indexes an
                // existing layer even after a truncated file.
                while (VariablesGlobal.lyrkey.Count < 12)
                    VariablesGlobal.lyrkey.Add(new LayerKey());
                // Selection returns to layer 0, and both Muestra_btnsOcupado and verColorEFE then
                // work on that layer.
                VariablesGlobal.NumeroFs = 0;
                IniciarBtns();
                MuestraBotonesColor1();
                MuestraBotonesColor2();
                // Every function button goes back to image 0 here because Muestra_btnsOcupado only
                // sets these buttons to image 2 and never clears them.
                BtnPlayCuePix.BackgroundImage = Btn_Image_List.Images[0];
                BtnApagarMain.BackgroundImage = Btn_Image_List.Images[0];
                BtnBlkout.BackgroundImage = Btn_Image_List.Images[0];
                BtnSpeed1down.BackgroundImage = Btn_Image_List.Images[0];
                BtnSpeed1up.BackgroundImage = Btn_Image_List.Images[0];
                BtnSpeed2down.BackgroundImage = Btn_Image_List.Images[0];
                BtnSpeed2up.BackgroundImage = Btn_Image_List.Images[0];
                BtnBrilloDown.BackgroundImage = Btn_Image_List.Images[0];
                BtnBrilloUp.BackgroundImage = Btn_Image_List.Images[0];
                VariablesGlobal.banderaActivarTeclado = false;
                MemGuardar = false;
                Main_Form.frmMain.BtnActivar.BackgroundImage = Btn_Image_List.Images[0];
                // The grid is bound to rows from all loaded layers, and the widths are applied
                // after binding, when the four columns exist.
                VerAsignacion(dataVerTeclas, _tabla);
                dataVerTeclas.Columns[0].Width = 110;
                dataVerTeclas.Columns[1].Width = 110;
                dataVerTeclas.Columns[2].Width = 110;
                dataVerTeclas.Columns[3].Width = 110;
                // This runs after the resets above, so only layer 0's mappings end up marked.
                Muestra_btnsOcupado();
                verColorEFE(VariablesGlobal.NumeroFs);
            }
        }
        /// <summary>
        /// Repaints which controls the current layer uses. It first resets every memory button in
        /// Btn_Mem and Btn_Mem2, Total_Botones of each, to image 0. Then, for each mapping, it
        /// calls BotonOcupadoFunciones and marks with image 2 the function button named by Funcion,
        /// or the memory button at index No_Memoria for "Lado 1" and "Lado 2". The function buttons
        /// are not reset here, so callers reset them first, as BtnCargar_Click does.
        /// </summary>
        private void Muestra_btnsOcupado()
        {
            int a = 0;
            for (; a < VariablesGlobal.Total_Botones; a++)
            {
                // The null checks let the reset run when either memory button array has not been
                // created.
                if (Btn_Mem != null)
                {
                    Btn_Mem[a].BackgroundImage = Btn_Image_List.Images[0];
                }
                if (Btn_Mem2 != null)
                {
                    Btn_Mem2[a].BackgroundImage = Btn_Image_List.Images[0];
                }
            }
            for (int i = 0; i < VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count; i++)
            {
                BotonOcupadoFunciones(i);
                // The match is exact and case-sensitive. Funcion values not listed here, including
                // "Lado 1" and "Lado 2", fall through the switch without effect and are handled by
                // the loop below.
                switch (VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[i].Funcion)
                {
                    case "Blackout":
                        BtnBlkout.BackgroundImage = Btn_Image_List.Images[2];
                        break;
                    case "Apagar Todo":
                        BtnApagarMain.BackgroundImage = Btn_Image_List.Images[2];
                        break;
                    case "PlayCue":
                        BtnPlayCuePix.BackgroundImage = Btn_Image_List.Images[2];
                        break;
                    case "BrilloMasterUp":
                        BtnBrilloUp.BackgroundImage = Btn_Image_List.Images[2];
                        break;
                    case "BrilloMasterDwn":
                        BtnBrilloDown.BackgroundImage = Btn_Image_List.Images[2];
                        break;
                    case "Veloz1Up":
                        BtnSpeed1up.BackgroundImage = Btn_Image_List.Images[2];
                        break;
                    case "Veloz1Dwn":
                        BtnSpeed1down.BackgroundImage = Btn_Image_List.Images[2];
                        break; 
                    case "Veloz2Up":
                        BtnSpeed2up.BackgroundImage = Btn_Image_List.Images[2];
                        break;
                    case "Veloz2Dwn":
                        BtnSpeed2down.BackgroundImage = Btn_Image_List.Images[2];
                        break;
                }
                // a is reused as the loop counter and must go back to 0 here, because the reset
                // loop above left it at Total_Botones.
                a = 0;
                for (; a < VariablesGlobal.Total_Botones; a++)
                {
                    // Only the button whose index equals No_Memoria is marked, so No_Memoria 3
                    // with "Lado 1" sets Btn_Mem[3]. A No_Memoria of -1, or of Total_Botones or
                    // more, matches no index and marks nothing.
                    if ((VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[i].No_Memoria == a && VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[i].Funcion == "Lado 1"))
                    {
                        
                        if (Btn_Mem != null)
                        {
                            Btn_Mem[a].BackgroundImage = Btn_Image_List.Images[2];
                        }
                    }
                    // The same index match for "Lado 2" marks the button in Btn_Mem2 instead,
                    // skipped while that array is null.
                    if ((VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[i].No_Memoria == a && VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[i].Funcion == "Lado 2"))
                    {
                        
                        if (Btn_Mem2 != null)
                        {
                            Btn_Mem2[a].BackgroundImage = Btn_Image_List.Images[2];
                        }
                    }
                }
            }
        }
    }
}
