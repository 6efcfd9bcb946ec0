/*
 * Runs the keyboard-mapping editor's buttons for the layer that VariablesGlobal.NumeroFs selects.
 * Each assignment takes two clicks. A key button (space, shift, back, arrows) appends a
 * LayerTeclado with only Tecla set and raises Flag_Yaesta. A function button (off, play cue,
 * blackout, brightness, two speed pairs) then fills in that last entry's Funcion, Tipo and
 * No_Memoria and lowers both Flag_Yaesta and MemGuardar. Each finished assignment also appends a
 * row to _tabla, which VerAsignacion redraws into dataVerTeclas, while MuestraEFES rebuilds _tabla
 * from the stored entries and BtnSalvar_Click writes every layer to a .tec file with BinaryWriter.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

namespace ALDEREX
{
    public partial class Frm_Teclado : Form
    {
        #region Botones Espacio, F1, F2, F3 , shift, back
        /// <summary>
        /// Saving is refused while a key is still waiting for its function, and when the current
        /// layer has no entries. The emptiness check looks only at the current layer, but the loop
        /// below writes every layer in lyrkey.
        /// </summary>
        private void BtnSalvar_Click(object sender, EventArgs e)
        {
            if (!Flag_Yaesta && VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count > 0)
            {
                FileStream file;
                // The dialog opens in a UserTeclado folder under the user's Personal (Documents)
                // folder. CreateDirectory runs only when that folder is missing, so later saves
                // reuse it.
                string path = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                string patho = System.IO.Path.Combine(path, "UserTeclado");
                if (!Directory.Exists(patho))
                {
                    Directory.CreateDirectory(patho);
                }
                SaveFileDialog folderBrowserDialog1 = new SaveFileDialog();

                // The filter shows only .tec files, and the dialog adds that extension when the
                // user types a bare name.
                folderBrowserDialog1.InitialDirectory = patho;
                folderBrowserDialog1.Title = "Guarda Archivo Teclado";
                folderBrowserDialog1.Filter = "Archivo (*.tec)|*.tec";
                // Cancelling the dialog writes nothing, leaves lblName unchanged and keeps all
                // layer data as it was.
                if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                {
                    string wholepath;
                    wholepath = folderBrowserDialog1.FileName;
                    string[] split1 = wholepath.Split(new Char[] { '.' });
                    string filename = split1[0].ToString() + "." + split1[1];
                    // The label gets the full chosen path, not only the file name.
                    lblName.Text = wholepath;
                    // The whole file is built in memory first, so the disk file is opened only
                    // once the complete content exists.
                    using (MemoryStream memory = new MemoryStream())
                    {
                        using (BinaryWriter binary = new BinaryWriter(memory))
                        {
                            // File layout: the version value comes first, then each layer's entry
                            // count followed by that many records. BinaryWriter writes strings
                            // with a length prefix, so the fields need no separators and may
                            // contain any characters.
                            binary.Write(VariablesGlobal.versionRobotica);
                            // Layers are written in list order and none are skipped. An empty
                            // layer adds only its zero count, so a two-layer list holding 3 and 0
                            // entries gives a count of 3, three records, then a count of 0.
                            foreach (LayerKey layerkey in VariablesGlobal.lyrkey)
                            {
                                // The count written before the records tells a reader how many
                                // records belong to this layer before the next layer's count
                                // begins.
                                binary.Write(layerkey.lyrteclado.Count);
                                foreach (LayerTeclado layerteclado in layerkey.lyrteclado)
                                {
                                    // Each record holds Funcion, No_Memoria, Tecla and Tipo in
                                    // this order. A reader of .tec files must use the same order,
                                    // so reordering, adding or dropping a field changes the
                                    // format.
                                    binary.Write(layerteclado.Funcion);
                                    binary.Write(layerteclado.No_Memoria);
                                    binary.Write(layerteclado.Tecla);
                                    binary.Write(layerteclado.Tipo);
                                }

                            }
                        }
                        // Disposing the BinaryWriter has already closed the MemoryStream, but
                        // ToArray still returns its contents after closing, so the whole file goes
                        // out in this single write.
                        // FileMode.Create truncates a file that already exists under the chosen name.
                        file = new FileStream(folderBrowserDialog1.FileName, System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite);
                        file.Write(memory.ToArray(), 0, memory.ToArray().Length);
                    }
                    // Closing the FileStream flushes the written bytes to the file.
                    file.Close();
                }
            }
        }
        /// <summary>
        /// Second step of an assignment. It acts only while a key is pending, and it always edits
        /// the last entry of the current layer, which is the one the key button just appended.
        /// </summary>
        private void BtnApagarMain_Click(object sender, EventArgs e)
        {
            if (Flag_Yaesta)
            {
                // Btn_Guardar goes back to image 0 and this button takes image 2; MuestraEFES
                // later resets the function buttons to image 0.
                Btn_Guardar.BackgroundImage = Btn_Image_List.Images[0];
                BtnApagarMain.BackgroundImage = Btn_Image_List.Images[2];

                // Funcion names the action and Tipo is "Pixeles" for every function button here.
                // No_Memoria -1 marks the entry as tied to no memory, which MuestraEFES also shows
                // as "Master".
                VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Funcion = "Apagar Todo";
                VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Tipo = "Pixeles";
                VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].No_Memoria = -1;
                // The new grid row repeats the entry in the column order Tecla, Asignación,
                // Función, Tipo set by the header row in MuestraEFES. The literal "Master" matches
                // what MuestraEFES derives from No_Memoria -1.
                _tabla.Add(new List<string>());
                _tabla[_tabla.Count - 1].Add(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Tecla);
                _tabla[_tabla.Count - 1].Add("Master");
                _tabla[_tabla.Count - 1].Add(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Funcion);
                _tabla[_tabla.Count - 1].Add(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Tipo);
                // BotonOcupadoFunciones gets the index of the entry just completed, Count - 1, so
                // with three entries it receives 2.
                BotonOcupadoFunciones(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1);
                // Clearing both flags ends the assignment. A new key can be picked only after
                // MemGuardar is raised again outside these handlers.
                Flag_Yaesta = false;
                MemGuardar = false;
                // VerAsignacion redraws the grid from the whole _tabla, and the four column widths
                // are applied again after each redraw.
                VerAsignacion(dataVerTeclas, _tabla);
                dataVerTeclas.Columns[0].Width = 110;
                dataVerTeclas.Columns[1].Width = 110;
                dataVerTeclas.Columns[2].Width = 110;
                dataVerTeclas.Columns[3].Width = 110;
            }
        }
        /// <summary>
        /// Same completion step as BtnApagarMain_Click, storing "PlayCue" as the pending key's
        /// function.
        /// </summary>
        private void BtnPlayCuePix_Click(object sender, EventArgs e)
        {
            if (Flag_Yaesta)
            {
                Btn_Guardar.BackgroundImage = Btn_Image_List.Images[0];
                BtnPlayCuePix.BackgroundImage = Btn_Image_List.Images[2];

                // Across the function handlers only Funcion and the highlighted button differ;
                // Tipo, No_Memoria, the grid row and the flag changes are identical.
                VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Funcion = "PlayCue";
                VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Tipo = "Pixeles";
                VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].No_Memoria = -1;
                _tabla.Add(new List<string>());
                _tabla[_tabla.Count - 1].Add(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Tecla);
                _tabla[_tabla.Count - 1].Add("Master");
                _tabla[_tabla.Count - 1].Add(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Funcion);
                _tabla[_tabla.Count - 1].Add(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Tipo);
                BotonOcupadoFunciones(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1);
                Flag_Yaesta = false;
                MemGuardar = false;
                VerAsignacion(dataVerTeclas, _tabla);
                dataVerTeclas.Columns[0].Width = 110;
                dataVerTeclas.Columns[1].Width = 110;
                dataVerTeclas.Columns[2].Width = 110;
                dataVerTeclas.Columns[3].Width = 110;
            }
        }
        /// <summary>
        /// Same completion step, storing "Blackout" as the pending key's function.
        /// </summary>
        private void BtnBlkout_Click(object sender, EventArgs e)
        {
            if (Flag_Yaesta)
            {
                Btn_Guardar.BackgroundImage = Btn_Image_List.Images[0];
                BtnBlkout.BackgroundImage = Btn_Image_List.Images[2];

                VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Funcion = "Blackout";
                VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Tipo = "Pixeles";
                VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].No_Memoria = -1;
                _tabla.Add(new List<string>());
                _tabla[_tabla.Count - 1].Add(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Tecla);
                _tabla[_tabla.Count - 1].Add("Master");
                _tabla[_tabla.Count - 1].Add(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Funcion);
                _tabla[_tabla.Count - 1].Add(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Tipo);
                BotonOcupadoFunciones(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1);
                Flag_Yaesta = false;
                MemGuardar = false;
                VerAsignacion(dataVerTeclas, _tabla);
                dataVerTeclas.Columns[0].Width = 110;
                dataVerTeclas.Columns[1].Width = 110;
                dataVerTeclas.Columns[2].Width = 110;
                dataVerTeclas.Columns[3].Width = 110;
            }
        }
        /// <summary>
        /// Stores the index of the grid's current row in nindex whenever a cell's content is
        /// clicked.
        /// </summary>
        private void dataVerTeclas_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            nindex = dataVerTeclas.CurrentRow.Index;
        }
        /// <summary>
        /// First step of an assignment. It acts only when MemGuardar allows a new mapping and no
        /// key is already waiting for its function, so a second key click before a function click
        /// does nothing.
        /// </summary>
        private void BtnEspacio_Click(object sender, EventArgs e)
        {
            if (MemGuardar && !Flag_Yaesta)
            {
                // ChecaSibusy receives the current layer's entries and the key name. A new entry
                // is appended only when it returns false; otherwise the click changes nothing.
                if (!ChecaSibusy(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado, "Space"))
                {
                    // Image 3 marks the picked key, unlike image 2, which the function buttons use
                    // for themselves.
                    BtnEspacio.BackgroundImage = Btn_Image_List.Images[3];
                    // The new LayerTeclado is appended with only Tecla set. Its Funcion, Tipo and
                    // No_Memoria stay unset until a function button completes it, and each
                    // function handler relies on this entry being last in the list.
                    VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Add(new LayerTeclado());
                    VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Tecla = "Space";
                    // Raising Flag_Yaesta blocks the other key buttons and saving, and enables the
                    // function buttons, until this entry is completed.
                    Flag_Yaesta = true;
                }
            }
        }
        /// <summary>
        /// Same first step for the shift key, stored as "ShiftKey"; the key names in these handlers
        /// are spelled like System.Windows.Forms.Keys member names.
        /// </summary>
        private void BtnShift_Click(object sender, EventArgs e)
        {
            if (MemGuardar && !Flag_Yaesta)
            {
                if (!ChecaSibusy(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado, "ShiftKey"))
                {
                    BtnShift.BackgroundImage = Btn_Image_List.Images[3];
                    VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Add(new LayerTeclado());
                    VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Tecla = "ShiftKey";
                    Flag_Yaesta = true;
                }
            }
        }
        /// <summary>
        /// Same first step as BtnEspacio_Click for the backspace key, stored as "Back".
        /// </summary>
        private void BtnBack_Click(object sender, EventArgs e)
        {
            if (MemGuardar && !Flag_Yaesta)
            {
                if (!ChecaSibusy(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado, "Back"))
                {
                    BtnBack.BackgroundImage = Btn_Image_List.Images[3];
                    VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Add(new LayerTeclado());
                    VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Tecla = "Back";
                    Flag_Yaesta = true;
                }
            }
        }
        /// <summary>
        /// The four arrow buttons follow the same first step and store "Up", "Down", "Right" and
        /// "Left".
        /// </summary>
        private void BtnArriba_Click(object sender, EventArgs e)
        {
            if (MemGuardar && !Flag_Yaesta)
            {
                if (!ChecaSibusy(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado, "Up"))
                {
                    BtnArriba.BackgroundImage = Btn_Image_List.Images[3];
                    VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Add(new LayerTeclado());
                    VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Tecla = "Up";
                    Flag_Yaesta = true;
                }
            }
        }
        /// <summary>
        /// Down arrow, stored as "Down", with the same MemGuardar and Flag_Yaesta guards.
        /// </summary>
        private void BtnAbajo_Click(object sender, EventArgs e)
        {
            if (MemGuardar && !Flag_Yaesta)
            {
                if (!ChecaSibusy(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado, "Down"))
                {
                    BtnAbajo.BackgroundImage = Btn_Image_List.Images[3];
                    VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Add(new LayerTeclado());
                    VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Tecla = "Down";
                    Flag_Yaesta = true;
                }
            }
        }
        /// <summary>
        /// Right arrow, stored as "Right", with the same guards and ChecaSibusy check.
        /// </summary>
        private void BtnRight_Click(object sender, EventArgs e)
        {
            if (MemGuardar && !Flag_Yaesta)
            {
                if (!ChecaSibusy(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado, "Right"))
                {
                    BtnRight.BackgroundImage = Btn_Image_List.Images[3];
                    VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Add(new LayerTeclado());
                    VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Tecla = "Right";
                    Flag_Yaesta = true;
                }
            }
        }
        /// <summary>
        /// Left arrow, stored as "Left", with the same guards and ChecaSibusy check.
        /// </summary>
        private void BtnLeft_Click(object sender, EventArgs e)
        {
            if (MemGuardar && !Flag_Yaesta)
            {
                if (!ChecaSibusy(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado, "Left"))
                {
                    BtnLeft.BackgroundImage = Btn_Image_List.Images[3];
                    VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Add(new LayerTeclado());
                    VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Tecla = "Left";
                    Flag_Yaesta = true;
                }
            }
        }
        /// <summary>
        /// Completes a pending key with "BrilloMasterUp"; its counterpart below stores
        /// "BrilloMasterDwn".
        /// </summary>
        private void BtnBrilloUp_Click(object sender, EventArgs e)
        {
            if (Flag_Yaesta)
            {
                Btn_Guardar.BackgroundImage = Btn_Image_List.Images[0];
                BtnBrilloUp.BackgroundImage = Btn_Image_List.Images[2];

                VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Funcion = "BrilloMasterUp";
                VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Tipo = "Pixeles";
                VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].No_Memoria = -1;
                _tabla.Add(new List<string>());
                _tabla[_tabla.Count - 1].Add(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Tecla);
                _tabla[_tabla.Count - 1].Add("Master");
                _tabla[_tabla.Count - 1].Add(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Funcion);
                _tabla[_tabla.Count - 1].Add(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Tipo);
                BotonOcupadoFunciones(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1);
                Flag_Yaesta = false;
                MemGuardar = false;
                VerAsignacion(dataVerTeclas, _tabla);
                dataVerTeclas.Columns[0].Width = 110;
                dataVerTeclas.Columns[1].Width = 110;
                dataVerTeclas.Columns[2].Width = 110;
                dataVerTeclas.Columns[3].Width = 110;
            }
        }
        /// <summary>
        /// Completes a pending key with "BrilloMasterDwn", the down counterpart of
        /// BtnBrilloUp_Click.
        /// </summary>
        private void BtnBrilloDown_Click(object sender, EventArgs e)
        {
            if (Flag_Yaesta)
            {
                Btn_Guardar.BackgroundImage = Btn_Image_List.Images[0];
                BtnBrilloDown.BackgroundImage = Btn_Image_List.Images[2];

                VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Funcion = "BrilloMasterDwn";
                VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Tipo = "Pixeles";
                VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].No_Memoria = -1;
                _tabla.Add(new List<string>());
                _tabla[_tabla.Count - 1].Add(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Tecla);
                _tabla[_tabla.Count - 1].Add("Master");
                _tabla[_tabla.Count - 1].Add(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Funcion);
                _tabla[_tabla.Count - 1].Add(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Tipo);
                BotonOcupadoFunciones(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1);
                Flag_Yaesta = false;
                MemGuardar = false;
                VerAsignacion(dataVerTeclas, _tabla);
                dataVerTeclas.Columns[0].Width = 110;
                dataVerTeclas.Columns[1].Width = 110;
                dataVerTeclas.Columns[2].Width = 110;
                dataVerTeclas.Columns[3].Width = 110;
            }
        }
        /// <summary>
        /// Two speed pairs, Veloz1 and Veloz2, each have an up and a down button, and all four
        /// complete a pending key in the same way as the other function buttons.
        /// </summary>
        private void BtnSpeed1up_Click(object sender, EventArgs e)
        {
            if (Flag_Yaesta)
            {
                Btn_Guardar.BackgroundImage = Btn_Image_List.Images[0];
                BtnSpeed1up.BackgroundImage = Btn_Image_List.Images[2];

                VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Funcion = "Veloz1Up";
                VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Tipo = "Pixeles";
                VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].No_Memoria = -1;
                _tabla.Add(new List<string>());
                _tabla[_tabla.Count - 1].Add(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Tecla);
                _tabla[_tabla.Count - 1].Add("Master");
                _tabla[_tabla.Count - 1].Add(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Funcion);
                _tabla[_tabla.Count - 1].Add(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Tipo);
                BotonOcupadoFunciones(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1);
                Flag_Yaesta = false;
                MemGuardar = false;
                VerAsignacion(dataVerTeclas, _tabla);
                dataVerTeclas.Columns[0].Width = 110;
                dataVerTeclas.Columns[1].Width = 110;
                dataVerTeclas.Columns[2].Width = 110;
                dataVerTeclas.Columns[3].Width = 110;
            }
        }
        /// <summary>
        /// Completes a pending key with "Veloz1Dwn".
        /// </summary>
        private void BtnSpeed1down_Click(object sender, EventArgs e)
        {
            if (Flag_Yaesta)
            {
                Btn_Guardar.BackgroundImage = Btn_Image_List.Images[0];
                BtnSpeed1down.BackgroundImage = Btn_Image_List.Images[2];

                VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Funcion = "Veloz1Dwn";
                VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Tipo = "Pixeles";
                VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].No_Memoria = -1;
                _tabla.Add(new List<string>());
                _tabla[_tabla.Count - 1].Add(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Tecla);
                _tabla[_tabla.Count - 1].Add("Master");
                _tabla[_tabla.Count - 1].Add(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Funcion);
                _tabla[_tabla.Count - 1].Add(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Tipo);
                BotonOcupadoFunciones(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1);
                Flag_Yaesta = false;
                MemGuardar = false;
                VerAsignacion(dataVerTeclas, _tabla);
                dataVerTeclas.Columns[0].Width = 110;
                dataVerTeclas.Columns[1].Width = 110;
                dataVerTeclas.Columns[2].Width = 110;
                dataVerTeclas.Columns[3].Width = 110;
            }
        }
        /// <summary>
        /// Completes a pending key with "Veloz2Up".
        /// </summary>
        private void BtnSpeed2up_Click(object sender, EventArgs e)
        {
            if (Flag_Yaesta)
            {
                Btn_Guardar.BackgroundImage = Btn_Image_List.Images[0];
                BtnSpeed2up.BackgroundImage = Btn_Image_List.Images[2];

                VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Funcion = "Veloz2Up";
                VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Tipo = "Pixeles";
                VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].No_Memoria = -1;
                _tabla.Add(new List<string>());
                _tabla[_tabla.Count - 1].Add(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Tecla);
                _tabla[_tabla.Count - 1].Add("Master");
                _tabla[_tabla.Count - 1].Add(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Funcion);
                _tabla[_tabla.Count - 1].Add(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Tipo);
                BotonOcupadoFunciones(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1);
                Flag_Yaesta = false;
                MemGuardar = false;
                VerAsignacion(dataVerTeclas, _tabla);
                dataVerTeclas.Columns[0].Width = 110;
                dataVerTeclas.Columns[1].Width = 110;
                dataVerTeclas.Columns[2].Width = 110;
                dataVerTeclas.Columns[3].Width = 110;
            }
        }
        /// <summary>
        /// Completes a pending key with "Veloz2Dwn".
        /// </summary>
        private void BtnSpeed2down_Click(object sender, EventArgs e)
        {
            if (Flag_Yaesta)
            {
                Btn_Guardar.BackgroundImage = Btn_Image_List.Images[0];
                BtnSpeed2down.BackgroundImage = Btn_Image_List.Images[2];

                VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Funcion = "Veloz2Dwn";
                VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Tipo = "Pixeles";
                VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].No_Memoria = -1;
                _tabla.Add(new List<string>());
                _tabla[_tabla.Count - 1].Add(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Tecla);
                _tabla[_tabla.Count - 1].Add("Master");
                _tabla[_tabla.Count - 1].Add(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Funcion);
                _tabla[_tabla.Count - 1].Add(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Tipo);
                BotonOcupadoFunciones(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1);
                Flag_Yaesta = false;
                MemGuardar = false;
                VerAsignacion(dataVerTeclas, _tabla);
                dataVerTeclas.Columns[0].Width = 110;
                dataVerTeclas.Columns[1].Width = 110;
                dataVerTeclas.Columns[2].Width = 110;
                dataVerTeclas.Columns[3].Width = 110;
            }
        }
        #endregion
        #region Muestra todo
        /// <summary>
        /// Rebuilds the whole grid from the current layer's stored entries instead of appending one
        /// row, then restores every button image.
        /// </summary>
        public void MuestraEFES()
        {
            // Clearing first drops all earlier rows, including rows appended by the function
            // handlers, so nothing from a previous state survives.
            _tabla.Clear();

            // Row 0 is the header. The grid is drawn once with only this row and again after the
            // data rows are added, with the widths set after each draw.
            _tabla.Add(new List<string>());
            _tabla[0].Add("Tecla");
            _tabla[0].Add("Asignación");
            _tabla[0].Add("Función");
            _tabla[0].Add("Tipo");
            VerAsignacion(dataVerTeclas, _tabla);
            dataVerTeclas.Columns[0].Width = 110;
            dataVerTeclas.Columns[1].Width = 110;
            dataVerTeclas.Columns[2].Width = 110;
            dataVerTeclas.Columns[3].Width = 110;
            // One row per stored entry, in list order. An empty layer leaves the grid with only
            // the header row.
            for (int a = 0; a < VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count; a++)
            {
                _tabla.Add(new List<string>());
                _tabla[_tabla.Count - 1].Add(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[a].Tecla);
                // Assignment column: an entry tied to a memory shows "M" plus its one-based number
                // and "-1", so No_Memoria 0 shows "M1-1" and 4 shows "M5-1". Entries with -1,
                // which every function button here stores, show "Master".
                if (VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[a].No_Memoria != -1)
                {
                    _tabla[_tabla.Count - 1].Add("M" + (VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[a].No_Memoria + 1).ToString() + "-1");
                }
                else { _tabla[_tabla.Count - 1].Add("Master"); }
                _tabla[_tabla.Count - 1].Add(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[a].Funcion);
                _tabla[_tabla.Count - 1].Add(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[a].Tipo);
            }
            VerAsignacion(dataVerTeclas, _tabla);
            dataVerTeclas.Columns[0].Width = 110;
            dataVerTeclas.Columns[1].Width = 110;
            dataVerTeclas.Columns[2].Width = 110;
            dataVerTeclas.Columns[3].Width = 110;
            // The buttons are first brought back to their base images, then the function buttons
            // are set to image 0. Muestra_btnsOcupado runs last so that none of these resets
            // overwrites what it sets.
            IniciarBtns();
            MuestraBotonesColor1();
            MuestraBotonesColor2();
            BtnPlayCuePix.BackgroundImage = Btn_Image_List.Images[0];
            BtnApagarMain.BackgroundImage = Btn_Image_List.Images[0];
            BtnBlkout.BackgroundImage = Btn_Image_List.Images[0];
            BtnSpeed1down.BackgroundImage = Btn_Image_List.Images[0];
            BtnSpeed1up.BackgroundImage = Btn_Image_List.Images[0];
            BtnSpeed2down.BackgroundImage = Btn_Image_List.Images[0];
            BtnSpeed2up.BackgroundImage = Btn_Image_List.Images[0];
            BtnBrilloDown.BackgroundImage = Btn_Image_List.Images[0];
            BtnBrilloUp.BackgroundImage = Btn_Image_List.Images[0];
            Muestra_btnsOcupado();
        }
        private void BtnF1_Click(object sender, EventArgs e)
        {
        }
        private void BtnF2_Click(object sender, EventArgs e)
        {
        }
        private void BtnF3_Click(object sender, EventArgs e)
        {
        }
        #endregion
    }
}
