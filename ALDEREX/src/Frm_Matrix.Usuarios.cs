/*
 * Keeps the matrix editor's per-user library lists, loads library files into the shared copy
 * buffers for pasting, and handles the pixel-row count, zoom and a cursor bitmap. Each user list
 * is a hidden text file under the user's Personal folder: a version marker line, then one entry
 * per line. LeerUser fills a ComboBox from that file, SalvaUser rewrites it from the ComboBox, and
 * the button handlers change the list and then save it. Picking an entry builds a path and calls
 * loadUser. loadUser reads the whole file and parses it one of two ways, chosen by
 * varRobotic.flagIsRobotic. It then fills the VariablesGlobal copy lists and puts the form and
 * drawArea into paste mode with a bitmap cursor. FilaY_KeyUp pushes a new row count to both
 * screens and the master screen, then rebuilds, re-zooms and recenters every view.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.IO;

namespace ALDEREX
{
    public partial class Frm_Matrix : Form
    {
        /// <summary>
        /// Applies the row count in FilaY to the screens and the mapping forms. Both screens get
        /// the current X and new Y counts along with the Size_X/Size_Y of their current button's
        /// selected layer. The master screen is resized while its event is stopped. For a
        /// chessboard (Ajedrez) layer, Flag_Init is cleared and ActualizarAjz1/2 is called with the
        /// new counts.
        /// </summary>
        private void FilaY_KeyUp(object sender, KeyEventArgs e)
        {
            // Records whether StopEvento has run, so the catch restarts the master event only if
            // it was actually stopped.
            bool eventoDetenido = false;
            try
            {
                grupoBox3.Enabled = true;
                // A value of zero or less changes nothing except enabling grupoBox3.
                if (FilaY.Value > 0)
                {

                    // Convert.ToInt16 throws for values beyond 32767. That exception ends up in
                    // the catch below before anything has been stopped.
                    VariablesGlobal.No_Pixeles_Y = Convert.ToInt16(FilaY.Value);
                    VariablesGlobal.MtcsTrabajo.pantalla1.AsignarNopixeles(VariablesGlobal.No_Pixeles_X, VariablesGlobal.No_Pixeles_Y, VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Size_X, VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Size_Y);
                    VariablesGlobal.MtcsTrabajo.pantalla2.AsignarNopixeles(VariablesGlobal.No_Pixeles_X, VariablesGlobal.No_Pixeles_Y, VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Size_X, VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Size_Y);
                    // The master screen's event is stopped around the resize and restarted at the
                    // end, so it does not run against a grid that is only partly resized. After
                    // an exception in between, the catch restarts it.
                    VariablesGlobal.MtcsTrabajo.PantallaMaster.StopEvento();
                    eventoDetenido = true;
                    VariablesGlobal.MtcsTrabajo.PantallaMaster.AjustarTamañoNopixels(VariablesGlobal.No_Pixeles_X, VariablesGlobal.No_Pixeles_Y);
                    drawArea.PixelY = Convert.ToInt16(FilaY.Value);
                    // Each screen is checked against its own selected layer index,
                    // No_Layer_Selected for pantalla1 and No_Layer_Selected2 for pantalla2.
                    if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect == LAYERDATOS.Numerador.Effect_Type.Ajedrez)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
                        ActualizarAjz1(VariablesGlobal.No_Pixeles_X, VariablesGlobal.No_Pixeles_Y);
                    }
                    if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect == LAYERDATOS.Numerador.Effect_Type.Ajedrez)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;
                        ActualizarAjz2(VariablesGlobal.No_Pixeles_X, VariablesGlobal.No_Pixeles_Y);
                    }
                    // The zoom point goes back to 0,0 before the draw matrix is rebuilt, so no
                    // coordinate from the old grid size is carried over.
                    Punto_Zoom_Y = 0;
                    Punto_Zoom_X = 0;
                    // From here the order is: rebuild the draw matrix, reassign both mappings,
                    // adjust graphics, then zoom and center drawArea and the three screens, and
                    // finally resize and refresh both mapping forms.
                    InitMatrizDraw();
                    Asigna_Valor_Mapeo1();
                    Asigna_Valor_Mapeo2();
                    AjustarGraficos();
                    drawArea.AjusteZoom();
                    drawArea.CentroDisplay();
                    drawArea.Invalidate();
                    VariablesGlobal.MtcsTrabajo.pantalla1.AjusteZoom();
                    VariablesGlobal.MtcsTrabajo.pantalla1.CentroDisplay();
                    VariablesGlobal.MtcsTrabajo.pantalla2.AjusteZoom();
                    VariablesGlobal.MtcsTrabajo.pantalla2.CentroDisplay();
                    VariablesGlobal.MtcsTrabajo.PantallaMaster.AjusteZoom();
                    VariablesGlobal.MtcsTrabajo.PantallaMaster.CentroDisplay();
                    Frm_Map.Frm_Mapeo.AjustarSizeX();
                    Frm_Map.Frm_Mapeo.AjustarSizeY();
                    Frm_Map2.Frm_Mapeo2.AjustarSizeX();
                    Frm_Map2.Frm_Mapeo2.AjustarSizeY();
                    Frm_Map.Frm_Mapeo.RefrescaParametrosMapA();
                    Frm_Map2.Frm_Mapeo2.RefrescaParametrosMapB();
                    // Only reached when every step above succeeded; the catch covers the other
                    // case.
                    VariablesGlobal.MtcsTrabajo.PantallaMaster.StartEvento();

                }
            }
            catch
            {
                // Every exception is swallowed here without a message. The master event is
                // restarted only when StopEvento had already run.
                if (eventoDetenido)
                {
                    VariablesGlobal.MtcsTrabajo.PantallaMaster.StartEvento();
                }
            }
        }

        /// <summary>
        /// Only empties the items. The list file changes only when a caller then calls SalvaUser.
        /// </summary>
        public void ClearListaLibrerias(ref ComboBox Sel_User)
        {
            Sel_User.Items.Clear();      
        }

        /// <summary>
        /// Returns the path of a file inside a subfolder of the Personal special folder, creating
        /// the subfolder if it is missing. The file itself is not created. For example,
        /// ("UserLibXRC", "RCLib.xcfr") gives Personal\UserLibXRC\RCLib.xcfr.
        /// </summary>
        private string carpeta_archivo(string nombre_carpeta, string nombre_archivo)
        {
            string carpetaPersonal = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            string carpetaDoc = Path.Combine(carpetaPersonal, nombre_carpeta);
            if (!Directory.Exists(carpetaDoc))
            {
                Directory.CreateDirectory(carpetaDoc);
            }
            string folderfound = Path.Combine(carpetaDoc, string.Format("{0}", nombre_archivo));
            return folderfound;
        }

        /// <summary>
        /// Rebuilds the ComboBox from a list file written by SalvaUser. If the file does not exist,
        /// the ComboBox and label are left as they are. The first line is stored in
        /// VariablesGlobal.Version, which loadUser later checks in robotic mode.
        /// </summary>
        private void LeerUser(string nombre_carpeta, string nombre_archivo, ref ComboBox Sel_User, ref Label lblUser)
        {
            string pathString = carpeta_archivo(nombre_carpeta, nombre_archivo);
            if (!File.Exists(pathString))
            {
            }
            else
            {
                StreamReader sr = new StreamReader(pathString);
                // The list is cleared before the version check, so a file whose first line lacks
                // versionRobotica, or an empty file, leaves the ComboBox empty.
                ClearListaLibrerias(ref Sel_User);
                VariablesGlobal.Version=sr.ReadLine();
                if (VariablesGlobal.Version != null)
                {
                    if (VariablesGlobal.Version.Contains(VariablesGlobal.versionRobotica))
                    {
                        string Val1;
                        int i = 0;
                        // Every following line becomes one entry, blank lines and duplicates
                        // included.
                        while ((Val1 = sr.ReadLine()) != null)
                        {
                            Sel_User.Items.Add(Val1);
                            i++;
                        }

                    }
                }
                sr.Close();
                // With no entries the label is blanked; otherwise it shows whatever text the
                // ComboBox currently holds.
                if (Sel_User.Items.Count == 0)
                {
                    lblUser.Text = "";
                }
                else
                {
                    lblUser.Text = Sel_User.Text;
                }
            }
        }

        /// <summary>
        /// Rewrites the whole list file from the ComboBox: the versionRobotica line, then the text
        /// of each item in order. An empty list produces a file holding only the version line.
        /// </summary>
        private void SalvaUser(string nombre_carpeta, string nombre_archivo, ref ComboBox Sel_User)
        {
            string pathString = carpeta_archivo(nombre_carpeta, nombre_archivo);
            // The old file is deleted first because it was left hidden by an earlier save. Opening
            // an existing hidden file for overwrite with StreamWriter throws
            // UnauthorizedAccessException, while File.Delete does not.
            if (File.Exists(pathString))
            {
                File.Delete(pathString);
            }
                StreamWriter sw;
                sw = new StreamWriter(pathString);
                sw.WriteLine(VariablesGlobal.versionRobotica);
                int no_arc = Sel_User.Items.Count;
                for (int j = 0; j < no_arc; j++)
                {
                    // Each item's text is read by selecting it, so afterwards the last item stays
                    // selected. SelectionChangeCommitted fires only on user changes, so this loop
                    // does not trigger a load.
                    Sel_User.SelectedIndex = j;
                    sw.WriteLine(Sel_User.Text);
                }
                File.SetAttributes(pathString, FileAttributes.Hidden);
                sw.Close();
        }

        /// <summary>
        /// Loads one library file into the VariablesGlobal copy buffers and switches to paste mode.
        /// Any exception not handled inside, including a missing file, ends in the outer catch with
        /// a single error message. Paste mode is set only on the success path at the end.
        /// </summary>
        private void loadUser(string pathString)
        {
            try
            {
                int i = 0;
                FileStream fs;
                fs = new FileStream(pathString, FileMode.Open, FileAccess.Read);
                // All buffers are emptied before parsing. A failed load therefore leaves them
                // empty or partly filled rather than holding the previous library.
                VariablesGlobal.RoboticaEdit.Clear();
                VariablesGlobal.MatrizPixRobCargaLibreria.Clear();
                VariablesGlobal.CopiarMatriz.Clear();
                VariablesGlobal.CopiarMatrizOriginal.Clear();
                VariablesGlobal.CopiarMatrizRotar.Clear();
                VariablesGlobal.MatrizPixelesReal.Clear();
                Int32 longitud_archivo = (Int32)fs.Length;
                byte[] Valores = new byte[longitud_archivo];
                int numBytesLeidos;
                int numBytesALeer = 0;

                // Read may return fewer bytes than asked, so the loop keeps reading at the running
                // offset until it returns 0.
                while ((numBytesLeidos = fs.Read(Valores, numBytesALeer, longitud_archivo - numBytesALeer)) > 0)
                {
                    numBytesALeer += numBytesLeidos;
                }
                // Pixel-library format: a 15-byte check string, then a pixel count at offset 100,
                // then pixel records.
                if (!varRobotic.flagIsRobotic)
                { //no es robotica
                    string psw = "";
                    i = 0;
                    // The first 15 bytes are read as characters and prepended, so the string is
                    // built in reverse; bytes 'A','B','C' would give "CBA". It must equal
                    // pswpixellib or the load is refused.
                    for (; i < 15; i++)
                    {
                        char caracter = Convert.ToChar(Valores[i]);
                        psw = caracter + psw;
                    }
                    if (psw != pswpixellib)
                    {
                        Cursor = Cursors.Default;
                        drawArea.Cursormine = Cursors.Default;
                        fs.Dispose();
                        MessageBox.Show("Archivo dañado o no compatible", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // The pixel count is big-endian in bytes 100 and 101. For example, 0x01 and
                    // 0x2C give 1*256 + 44 = 300 pixels.
                    i = 100;
                    int n1 = Convert.ToInt32(Valores[i] * 256);
                    i++;
                    CuentaPixelesCopiar = n1 + Convert.ToInt32(Valores[i]);
                    i++;
                    VariablesGlobal.CopiarMatriz.Clear();
                    VariablesGlobal.CopiarMatrizOriginal.Clear();
                    VariablesGlobal.CopiarMatrizRotar.Clear();
                    // Each record is 8 bytes: flag, X (2 bytes), Y (2 bytes),
                    // No_Pixeles_Interfase, Select_Mode and No_Out. Record j therefore starts at
                    // 102 + 8*j; for j = 2 that is byte 118. A file shorter than the count implies
                    // throws, which lands in the outer catch.
                    for (int j = 0; j < CuentaPixelesCopiar; j++)
                    {
                        // Only CopiarMatrizOriginal gets the parsed values. CopiarMatrizRotar
                        // keeps the same number of blank MatrizPixel entries, and CopiarMatriz is
                        // replaced below.
                        VariablesGlobal.CopiarMatriz.Add(new MatrizPixel());
                        VariablesGlobal.CopiarMatrizRotar.Add(new MatrizPixel());
                        VariablesGlobal.CopiarMatrizOriginal.Add(new MatrizPixel());
                        VariablesGlobal.CopiarMatrizOriginal[j].Flag_Pixel = Convert.ToBoolean(Valores[i]);
                        i++;
                        VariablesGlobal.CopiarMatrizOriginal[j].X = DecABin.ConvByteToHex(Valores[i], Valores[i + 1]);
                        i++;
                        i++;
                        VariablesGlobal.CopiarMatrizOriginal[j].Y = DecABin.ConvByteToHex(Valores[i], Valores[i + 1]);
                        i++;
                        i++;
                        VariablesGlobal.CopiarMatrizOriginal[j].No_Pixeles_Interfase = Valores[i];
                        i++;
                        VariablesGlobal.CopiarMatrizOriginal[j].Select_Mode = (int)Valores[i];
                        i++;
                        VariablesGlobal.CopiarMatrizOriginal[j].No_Out = Valores[i];
                        i++;
                    }
                    VariablesGlobal.RotacionMatrix = 0;
                    // Rotation is reset to 0, and BuscaMayorMenorPixel runs on the parsed list
                    // before it is cloned.
                    VariablesGlobal.BuscaMayorMenorPixel(VariablesGlobal.CopiarMatrizOriginal);
                    // Deep clones give CopiarMatriz and MatrizPixelesReal their own MatrizPixel
                    // objects. Later edits to one list then do not change CopiarMatrizOriginal.
                    List<MatrizPixel> copiaMatrizPixel = Estaticos.DeepClone<List<MatrizPixel>>(VariablesGlobal.CopiarMatrizOriginal);
                    VariablesGlobal.CopiarMatriz.Clear();
                    VariablesGlobal.CopiarMatriz = new List<MatrizPixel>(copiaMatrizPixel);
                    List<MatrizPixel> copiaMatrizPixelR = Estaticos.DeepClone<List<MatrizPixel>>(VariablesGlobal.CopiarMatrizOriginal);
                    VariablesGlobal.MatrizPixelesReal.Clear();
                    VariablesGlobal.MatrizPixelesReal = new List<MatrizPixel>(copiaMatrizPixelR);
                }
                else
                {
                    // Robotic format: the bytes are handed to VariablesGlobal.LeerArchivo. Any
                    // exception in this block resets the robotic flags and shows its own message
                    // that asks for version 8.1.
                    try
                    {
                        VariablesGlobal.RoboticaEdit.Add(VariablesGlobal.LeerArchivo(Valores));
                        // VariablesGlobal.Version is decrypted and the result must contain "8.1".
                        // Otherwise the robotic load flags are cleared and the load stops with an
                        // error.
                        if (!Criptografia.Decrypt(VariablesGlobal.Version, "8.1", "SALT_PLACEHOLDER", "MD5", 2, "INIT_VECTOR_PLACEHOLDER", 256).Contains("8.1"))
                        {
                            Flag_RoboticaLoad = false;
                            drawArea.Flag_RoboticaLoad = false;
                            VariablesGlobal.RoboticaEdit.Clear();
                            Cursor = Cursors.Default;
                            drawArea.Cursormine = Cursors.Default;
                            fs.Dispose();
                            MessageBox.Show("Archivo dañado o no compatible", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        Flag_SaveLibrary_Robotica = true;
                        flagButtonRobotic = true;
                        Flag_RoboticaLoad = true;
                        drawArea.Flag_RoboticaLoad = true;
                        // The fixture settings are copied from the first RoboticaEdit entry into
                        // varRobotic. RoboticaEdit is then cleared, so it only carries the parsed
                        // result across.
                        varRobotic.R_es_led= VariablesGlobal.RoboticaEdit[0].FlagEsLED;
                        varRobotic.R_inicioAddress = VariablesGlobal.RoboticaEdit[0].DireccionDMX;
                        varRobotic.R_totalCanales = VariablesGlobal.RoboticaEdit[0].TotalCanalesDMX;
                        varRobotic.R_marca = VariablesGlobal.RoboticaEdit[0].Marca;
                        varRobotic.R_modelo = VariablesGlobal.RoboticaEdit[0].Modelo;
                        varRobotic.codeDMX = VariablesGlobal.RoboticaEdit[0].CodeCanalDMX;
                        varRobotic.flagChled= VariablesGlobal.RoboticaEdit[0].FlagChLED;
                        varRobotic.R_inicioRGB = VariablesGlobal.RoboticaEdit[0].InitRGB;
                        varRobotic.R_NopixlesRobot=VariablesGlobal.RoboticaEdit[0].No_PixelesRobot;
                        VariablesGlobal.RoboticaEdit.Clear();
                        VariablesGlobal.Flag_CargarRbticaPixel = varRobotic.R_es_led;
                        // An LED fixture uses image 1 and enables GrupEditarMatriz; any other
                        // fixture uses image 0 and disables it.
                        if (varRobotic.R_es_led)
                        {
                            Btn_PixelRobot.BackgroundImage = imageListMatrix.Images[1];
                            GrupEditarMatriz.Enabled = true;
                        }
                        else
                        {
                            Btn_PixelRobot.BackgroundImage = imageListMatrix.Images[0];
                            GrupEditarMatriz.Enabled = false;
                        }
                        VariablesGlobal.CopiarMatrizOriginal.Clear();
                        VariablesGlobal.CopiarMatrizRotar.Clear();
                        // MatrizPixRobCargaLibreria was cleared at the start of loadUser. Here it
                        // holds only what LeerArchivo added, possibly nothing. Rotate and original
                        // buffers get separate deep clones of it.
                        List<MatrizPixel> copiaMatrizPixel2 = Estaticos.DeepClone<List<MatrizPixel>>(VariablesGlobal.MatrizPixRobCargaLibreria);
                        VariablesGlobal.CopiarMatrizRotar.Clear();
                        VariablesGlobal.CopiarMatrizRotar = new List<MatrizPixel>(copiaMatrizPixel2);
                        List<MatrizPixel> copiaMatrizPixel3 = Estaticos.DeepClone<List<MatrizPixel>>(VariablesGlobal.MatrizPixRobCargaLibreria);
                        VariablesGlobal.CopiarMatrizOriginal.Clear();
                        VariablesGlobal.CopiarMatrizOriginal = new List<MatrizPixel>(copiaMatrizPixel3);
                        // mayorx and mayory are reset before the search, and rotation is reset to
                        // 0.
                        VariablesGlobal.mayorx = 0;
                        VariablesGlobal.mayory = 0;
                        VariablesGlobal.RotacionMatrix = 0;
                        VariablesGlobal.BuscaMayorMenorPixel(VariablesGlobal.CopiarMatrizOriginal);
                        List<MatrizPixel> copiaMatrizPixel4 = Estaticos.DeepClone<List<MatrizPixel>>(VariablesGlobal.CopiarMatrizOriginal);
                        VariablesGlobal.MatrizPixRobCargaLibreria.Clear();
                        VariablesGlobal.MatrizPixRobCargaLibreria = new List<MatrizPixel>(copiaMatrizPixel4);
                        // new List copies the element references into its own storage, so clearing
                        // these temporary lists does not empty the buffers built from them.
                        copiaMatrizPixel4.Clear();
                        copiaMatrizPixel2.Clear();
                        copiaMatrizPixel3.Clear();


                    }
                    catch
                    {
                        Flag_RoboticaLoad = false;
                        drawArea.Flag_RoboticaLoad = false;
                        VariablesGlobal.RoboticaEdit.Clear();
                        Cursor = Cursors.Default;
                        drawArea.Cursormine = Cursors.Default;
                        fs.Dispose();
                        MessageBox.Show("Archivo dañado o no compatible, se requiere version 8.1", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        return;
                    }
                }

                // Success path for both formats. Paste mode is set on the form and on drawArea.
                // DrawCursorPegar redraws bm, and bm's icon handle becomes the cursor of both the
                // form and drawArea.
                fs.Dispose();
                Flag_Pegar = true;
                drawArea.Flag_Pegar = true;
                DrawCursorPegar();
                this.Cursor = new Cursor(bm.GetHicon());
                drawArea.Cursormine = new Cursor(bm.GetHicon());
                drawArea.Invalidate();
            }
            catch
            {
                MessageBox.Show("Archivo dañado,no compatible o no encontrado en la ruta correcta, se requiere version 8.1", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Removes the selected entry and saves the list straight away. With nothing selected
        /// (index -1), neither the list nor the file changes.
        /// </summary>
        private void borraUno(string nombre_carpeta, string nombre_archivo, ref ComboBox Sel_User, ref Label lblUser)
        {
            if (Sel_User.SelectedIndex == -1)
            {
            }
            else
            {
                // After removal the list is saved, then selection jumps to index 0. A list left
                // empty keeps no selection, and the label is cleared.
                Sel_User.Items.RemoveAt(Sel_User.SelectedIndex);
                SalvaUser(nombre_carpeta, nombre_archivo, ref Sel_User);
                if (Sel_User.Items.Count > 0)
                    Sel_User.SelectedIndex = 0;
                lblUser.Text = Sel_User.Text;
            }
        }

        /// <summary>
        /// Choosing an entry of a user list (or Btn_LoadLibUser) loads it through loadUser, ready
        /// to paste or place. The lists hold the names Abrir records, without extension, of files
        /// in the user folders; the list used follows the editor's mode.
        /// </summary>
        private void Sel_User_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The list used and the file extension follow the editor's mode: .xlib from UserLibXRC
            // for pixel libraries, .xob from UserRobXRC for robotic ones.
            if (!varRobotic.flagIsRobotic)
                loadUser(carpeta_archivo("UserLibXRC", Sel_LibraryUser.Text + ".xlib"));
            else
                loadUser(carpeta_archivo("UserRobXRC", Sel_RoboticUser.Text + ".xob"));
        }

        /// <summary>
        /// Choosing an entry of a factory list (or Btn_Load) loads that file of RoboticaXRC beside
        /// the program. Entry 0 of Sel_LibraryFact, "Ninguna", loads nothing.
        /// </summary>
        private void Sel_Fact_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // In pixel mode, index 0 of Sel_LibraryFact loads nothing. In robotic mode any entry
            // of Sel_RoboticFact loads. The entry text is used as the file name inside
            // RoboticaXRC.
            SelectLibraryFactory = Sel_LibraryFact.SelectedIndex;
            if (varRobotic.flagIsRobotic)
                loadUser(Path.Combine(Path.GetFullPath(Application.StartupPath), "RoboticaXRC", Sel_RoboticFact.Text));
            else if (SelectLibraryFactory > 0)
                loadUser(Path.Combine(Path.GetFullPath(Application.StartupPath), "RoboticaXRC", Sel_LibraryFact.Text));
        }

        /// <summary>
        /// Adds the library last opened with Abrir to the user list of the editor's mode. This
        /// and the two buttons below save the list with SalvaUser, so LeerUser finds it when the
        /// editor opens again.
        /// </summary>
        private void Btn_Guardar_Click(object sender, EventArgs e)
        {
            if (FileNameLibraryUser == null)
                return;
            if (!varRobotic.flagIsRobotic)
            {
                // Items.Add does not look for an existing entry, so the same name can be listed
                // more than once.
                Sel_LibraryUser.Items.Add(FileNameLibraryUser);
                SalvaUser("UserLibXRC", "RCLib.xcfr", ref Sel_LibraryUser);
            }
            else
            {
                Sel_RoboticUser.Items.Add(FileNameRoboticUser);
                SalvaUser("UserRobXRC", "RCRob.xcfb", ref Sel_RoboticUser);
            }
        }

        /// <summary>
        /// Each mode's list file name and label stay paired with its ComboBox.
        /// </summary>
        private void Btn_BorraUno_Click(object sender, EventArgs e)
        {
            if (!varRobotic.flagIsRobotic)
                borraUno("UserLibXRC", "RCLib.xcfr", ref Sel_LibraryUser, ref Lbl_LibraryUser);
            else
                borraUno("UserRobXRC", "RCRob.xcfb", ref Sel_RoboticUser, ref lblRoboticUser);
        }

        /// <summary>
        /// Empties the current mode's list and saves it, leaving a file with only the version line.
        /// </summary>
        private void Btn_ClearAll_Click(object sender, EventArgs e)
        {
            if (!varRobotic.flagIsRobotic)
            {
                ClearListaLibrerias(ref Sel_LibraryUser);
                SalvaUser("UserLibXRC", "RCLib.xcfr", ref Sel_LibraryUser);
            }
            else
            {
                ClearListaLibrerias(ref Sel_RoboticUser);
                SalvaUser("UserRobXRC", "RCRob.xcfb", ref Sel_RoboticUser);
            }
        }

        /// <summary>
        /// Adds _amount to drawArea.Zoom and clamps the result to 0.05–100. For example, 95 plus 10
        /// gives 105, which is stored as 100. The view is then centered on the Sel_PosX/Sel_PosY
        /// values, each less one, and repainted.
        /// </summary>
        private void AdjustZoom(float _amount)
        {
            drawArea.Zoom += _amount;
            if (drawArea.Zoom > 100)
            {
                drawArea.Zoom = 100;
            }
            else if (drawArea.Zoom < 0.05f)
            {
                drawArea.Zoom = 0.05f;
            }
            
            drawArea.CentroDisplayCoordenadas((Int32)Sel_PosX.Value - 1, (Int32)Sel_PosY.Value - 1);
            drawArea.Invalidate();
        }

        private void tool100_Click(object sender, EventArgs e)
        {
            // Each click raises the zoom by 10, up to the 100 limit in AdjustZoom.
            AdjustZoom(10);
        }

        /// <summary>
        /// Draws a 30×30 image on a transparent background into bm, the shared bitmap that loadUser
        /// turns into a cursor. Shapes are drawn in order, each painting over the last: a
        /// crosshair, a translucent yellow square, a small dark square, a white outline, a dark bar
        /// along the bottom, and an ellipse.
        /// </summary>
        private void DrawCursorRobotica()
        {
            bm = new Bitmap(30, 30);
            using (Graphics grafico = Graphics.FromImage(bm))
            {
                grafico.Clear(Color.Transparent);
                Point[] vsPoints2 = new Point[]
                {
                new Point(5, 5),
                new Point(25, 5),
                new Point(25, 25),
                new Point(5, 25)
                };
                float escalamadida = 0.1f;
                // The crosshair is centered at ScalaInit + 5 on both axes, and each arm reaches 30
                // pixels from that point, clipped by the 30×30 bitmap. If ScalaInit were 10, the
                // center would be 15,15 and the lines would span -15 to 45.
                int Ejex = ScalaInit + 5;
                int Ejey = ScalaInit + 5;
                int lineamedida = 30;
                Pen pen = new Pen(Color.FromArgb(190, 255, 255, 255), escalamadida);
                PointF[] ReticulaPuntos = new PointF[]
                {
                new PointF((float)(Ejex-lineamedida), (float)Ejey),
                new PointF((float)(Ejex+lineamedida), (float)Ejey),
                new PointF((float)Ejex, (float)(Ejey+lineamedida)),
                new PointF((float)Ejex, (float)(Ejey-lineamedida))
                };
                grafico.DrawLine(pen, ReticulaPuntos[0], ReticulaPuntos[1]);
                grafico.DrawLine(pen, ReticulaPuntos[2], ReticulaPuntos[3]);
                using (SolidBrush semi_trans_yellow = new SolidBrush(Color.FromArgb(150, 255, 255, 0)))
                {
                    grafico.FillPolygon(semi_trans_yellow, vsPoints2);
                }
                Point[] vsPoints3 = new Point[]{
                new Point(12,20),
                new Point(18,20),
                new Point(18,12),
                new Point(12,12)};
                using (SolidBrush solidBrush = new SolidBrush(Color.FromArgb(150, 0, 0, 0)))
                {
                    grafico.FillPolygon(solidBrush, vsPoints3);
                }

                escalamadida = 0.2f;
                Pen pen2 = new Pen(Color.FromArgb(180, 255, 255, 255), escalamadida);
                grafico.DrawPolygon(pen2, vsPoints2);

                // vsPoints2 is reused: after the outline is drawn with the square, it is
                // reassigned to the bottom bar from y 20 to 25.
                vsPoints2 = new Point[]{
                new Point(7,25),
                new Point(23,25),
                new Point(23,20),
                new Point(7,20)};
                using (SolidBrush solidBrush = new SolidBrush(Color.FromArgb(180, 0, 0, 0)))
                {
                    grafico.FillPolygon(solidBrush, vsPoints2);
                }
                using (SolidBrush solidBrush2 = new SolidBrush(Color.FromArgb(180, 0, 0, 0)))
                {
                    // The ellipse starts at 6,7 and is 17 wide. Its height is ScalaInit, so the
                    // shape changes with that field.
                    grafico.FillEllipse(solidBrush2, 6, 7, 17, ScalaInit);
                }

            }
        }
    }
}
