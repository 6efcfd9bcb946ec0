/*
 * Tests the matrix editor's pixel library: saving a dragged selection to a .xlib, loading it back
 * into the copy buffer, refusing a cut file, and keeping opened libraries in a per-user list that
 * survives closing and reopening the editor. The helpers here are shared with other test classes.
 * Rejilla16x8 resets the shared grid state. Dialogos answers the file dialogs and message boxes
 * that an action raises. Clic presses a private toolbar button by field name.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using LAYERDATOS;
using Xunit;

namespace ALDEREX.Tests
{
    // J30: the matrix editor's pixel library. Guardar arms save mode, a drag copies the pixels it
    // covers and GuardarLibreria writes them to a .xlib; Abrir reads a .xlib back into the copy
    // buffer after checking its 15-byte header.
    public class MatrixLibraryTests
    {
        /// <summary>
        /// Reads the private field named by boton through reflection and clicks it, so the editor
        /// runs its own handler.
        /// </summary>
        internal static void Clic(Frm_Matrix editor, string boton)
        {
            ((ToolStripButton)typeof(Frm_Matrix).GetField(boton, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(editor)).PerformClick();
        }

        // Answers Mono's own file dialog with the given path and closes any message box, whose
        // captions are returned.
        internal static List<string> Dialogos(string ruta, Action abrir)
        {
            // Captions of every message box closed, in the order they appeared.
            var avisos = new List<string>();
            // Forms already handled, so a dialog still closing is not answered twice.
            var vistas = new HashSet<Form>();
            // The timer ticks on the UI thread while the modal dialog's message loop runs, which
            // is what lets it reach the dialog at all.
            var tm = new System.Windows.Forms.Timer { Interval = 200 };
            tm.Tick += (s, e) =>
            {
                var formas = new List<Form>();
                foreach (Form x in Application.OpenForms) formas.Add(x);
                foreach (Form f in formas)
                {
                    if (vistas.Contains(f)) continue;
                    // Each tick handles at most one form and then returns, so a second dialog
                    // waits for the next 200 ms tick.
                    if (f.GetType().Name == "MessageBoxForm") { vistas.Add(f); avisos.Add(f.Text); f.Close(); return; }
                    if (f.GetType().Name != "DialogForm") continue;
                    ComboBox nombre = null; Button ok = null;
                    foreach (Control c in f.Controls)
                    {
                        // The first editable combo box is taken as the file name box; DropDownList
                        // combos, such as a file type filter, cannot take typed text.
                        if (nombre == null && c is ComboBox && ((ComboBox)c).DropDownStyle != ComboBoxStyle.DropDownList) nombre = (ComboBox)c;
                        // The '&' mnemonic marker is removed before comparing, so "&Save" and
                        // "&Open" match.
                        if (c is Button && (c.Text.Replace("&", "") == "Save" || c.Text.Replace("&", "") == "Open")) ok = (Button)c;
                    }
                    vistas.Add(f);
                    nombre.Text = ruta;
                    ok.PerformClick();
                    return;
                }
            };
            tm.Start();
            abrir();
            // Stops only after abrir returns, so dialogs opened one after another by the same
            // action are all answered.
            tm.Stop();
            return avisos;
        }

        // An empty 16 x 8 grid on interface 1; every interface has an entry, as at startup.
        internal static void Rejilla16x8()
        {
            // 16 x 8 = 128 cells, with coordinates 0..15 by 0..7 as used by the drags in these
            // tests.
            VariablesGlobal.No_Pixeles_X = 16;
            VariablesGlobal.No_Pixeles_Y = 8;
            VariablesGlobal.No_Interface = 0;
            // Clearing before refilling keeps exactly one ConfigMODE entry per interface.
            VariablesGlobal.ConfigMODE.Clear();
            VariablesGlobal.MatrizPixeles.Clear();
            VariablesGlobal.GenMatrix.Clear();
            for (int i = 0; i < VariablesGlobal.TOTAL_INTERFACE; i++)
                VariablesGlobal.AgregaConfigMODE(i);
        }

        [Fact]
        public void CopiedPixelsSavedAsXlibLoadBackAndATruncatedOneIsRefused()
        {
            Rejilla16x8();
            Frm_Matrix editor = Frm_Matrix.frm_matrix;
            editor.Cb_Modo_Conexion.SelectedIndex = 1;          // Linea Snake
            var izquierdo = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
            editor.mousedown(null, izquierdo, new Point(2, 3));
            // Dragging from (2,3) to (5,4) covers 4 columns by 2 rows, which is 8 pixels.
            editor.Mouseup(izquierdo, new Point(2, 3), new Point(5, 4));   // 8 pixels mapped
            // Snapshot of every mapped pixel's position, mode and output, compared later with what
            // the file gives back.
            var mapa = new List<int[]>();
            foreach (MatrizPixel p in VariablesGlobal.MatrizPixeles)
                mapa.Add(new[] { p.X, p.Y, p.Select_Mode, p.No_Out });
            Assert.Equal(8, mapa.Count);

            // Random file names keep runs from colliding in the shared temp folder.
            string ruta = Path.Combine(Path.GetTempPath(), "lib_" + Guid.NewGuid().ToString("N") + ".xlib");
            string corta = Path.Combine(Path.GetTempPath(), "lib_" + Guid.NewGuid().ToString("N") + ".xlib");
            try
            {
                Clic(editor, "toolGuardar");                      // save mode: the next drag copies and saves
                // The drag over the whole grid, (0,0) to (15,7), takes in all 8 mapped pixels, and
                // its Mouseup opens the save dialog that Dialogos answers.
                Dialogos(ruta, () =>
                {
                    editor.mousedown(null, izquierdo, new Point(0, 0));
                    editor.Mouseup(izquierdo, new Point(0, 0), new Point(15, 7));
                });
                Assert.True(File.Exists(ruta));

                // Both lists are emptied so that anything in CopiarMatriz afterwards can only have
                // come from the file.
                VariablesGlobal.MatrizPixeles.Clear();
                VariablesGlobal.CopiarMatriz.Clear();
                // No message box means the file passed the header check.
                Assert.Empty(Dialogos(ruta, () => Clic(editor, "toolAbrir")));
                var cargados = new List<int[]>();
                foreach (MatrizPixel p in VariablesGlobal.CopiarMatriz)
                {
                    Assert.True(p.Flag_Pixel);
                    cargados.Add(new[] { p.X, p.Y, p.Select_Mode, p.No_Out });
                }
                // Order matters too: the loaded pixels must come back in the sequence they were
                // mapped.
                Assert.Equal(mapa, cargados);

                byte[] bytes = File.ReadAllBytes(ruta);
                // 10 bytes is less than the 15-byte header, so the read must fail before any
                // pixel.
                byte[] trozo = new byte[10];                      // cut inside the 15-byte header
                Array.Copy(bytes, trozo, trozo.Length);
                File.WriteAllBytes(corta, trozo);
                // The refusal shows exactly one message box, captioned "Advertencia".
                Assert.Equal(new[] { "Advertencia" }, Dialogos(corta, () => Clic(editor, "toolAbrir")));
                // A refused file leaves the copy buffer empty rather than half filled.
                Assert.Empty(VariablesGlobal.CopiarMatriz);
            }
            finally
            {
                // File.Delete does not throw for a missing file, so this cleanup also works when
                // the test failed before the file was written.
                File.Delete(ruta);
                File.Delete(corta);
            }
        }

        // J33: the "Librerias" user list of pixel libraries. Guardar adds the library last opened
        // with Abrir, choosing an entry loads it for the next click, Borrar and Borrar todo remove
        // entries; the list lives in UserLibXRC/RCLib.xcfr and comes back when the editor reopens.
        [Fact]
        public void OpenedLibrariesKeptInTheUserListLoadDeleteAndClear()
        {
            Rejilla16x8();
            Frm_Matrix editor = Frm_Matrix.frm_matrix;
            var campos = BindingFlags.NonPublic | BindingFlags.Instance;
            // The list buttons are looked up among public as well as non-public fields.
            Action<string> clic = b => ((Button)typeof(Frm_Matrix).GetField(b, campos | BindingFlags.Public).GetValue(editor)).PerformClick();
            Func<string[]> lista = () => { var l = new List<string>(); foreach (object o in editor.Sel_LibraryUser.Items) l.Add((string)o); return l.ToArray(); };
            // SelectionChangeCommitted is not raised by setting SelectedIndex in code, so the
            // protected raiser is invoked directly; Dialogos fails the step if that raises any
            // message box.
            Action<int> elegir = n =>                             // the user picks entry n
            {
                editor.Sel_LibraryUser.SelectedIndex = n;
                Assert.Empty(Dialogos("", () => typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", campos).Invoke(editor.Sel_LibraryUser, new object[] { EventArgs.Empty })));
            };
            // Each call is one modal session. The timer runs paso inside it and then closes the
            // editor, so the list must be rebuilt from RCLib.xcfr on the next session.
            Action<Action> abierto = paso =>                      // one opening of the editor
            {
                Exception fallo = null;
                var tm = new System.Windows.Forms.Timer { Interval = 100 };
                tm.Tick += (s, e) => { tm.Stop(); try { paso(); } catch (Exception x) { fallo = x; } editor.Close(); };
                tm.Start();
                editor.ShowDialog();
                // An exception from paso is thrown again here with its original stack, so a failed
                // assertion in the session fails the test.
                if (fallo != null) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(fallo).Throw();
            };
            string carpeta = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "UserLibXRC");
            string archivo = Path.Combine(carpeta, "RCLib.xcfr");
            // The user's existing list is kept and written back in finally.
            byte[] previo = File.Exists(archivo) ? File.ReadAllBytes(archivo) : null;
            string uno = "lib_" + Guid.NewGuid().ToString("N"), dos = "lib_" + Guid.NewGuid().ToString("N");
            Directory.CreateDirectory(carpeta);
            for (int n = 1; n <= 2; n++)                          // n pixels from (0,0) along the first row
            {
                // 102 bytes before the pixel records, then 8 bytes per pixel; for n = 2 that is
                // 118 bytes.
                var b = new byte[102 + 8 * n];
                // The 15 ASCII characters fill the 15-byte header that Abrir checks.
                System.Text.Encoding.ASCII.GetBytes("ROSOX Ver 8.00 ").CopyTo(b, 0);
                // Pixel count at offset 101.
                b[101] = (byte)n;
                for (int j = 0; j < n; j++) { b[102 + 8 * j] = 1; b[104 + 8 * j] = (byte)j; }
                File.WriteAllBytes(Path.Combine(carpeta, (n == 1 ? uno : dos) + ".xlib"), b);
            }
            try
            {
                // Starting with no list file makes the first session's list exactly the two
                // libraries added here.
                File.Delete(archivo);
                abierto(() =>
                {
                    foreach (string nombre in new[] { uno, dos })
                    {
                        Assert.Empty(Dialogos(Path.Combine(carpeta, nombre + ".xlib"), () => Clic(editor, "toolAbrir")));
                        clic("Btn_Guardar");
                    }
                });
                abierto(() =>
                {
                    // Entries are listed in the order they were added.
                    Assert.Equal(new[] { uno, dos }, lista());
                    elegir(0);                                    // the one-pixel library, opened before the other
                    VariablesGlobal.MatrizPixeles.Clear();
                    var izquierdo = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
                    editor.mousedown(null, izquierdo, new Point(5, 3));
                    // With the one-pixel library loaded, a single click places exactly one pixel,
                    // at the clicked cell.
                    editor.Mouseup(izquierdo, new Point(5, 3), new Point(5, 3));
                    Assert.Single(VariablesGlobal.MatrizPixeles);
                    Assert.Equal(new Point(5, 3), new Point(VariablesGlobal.MatrizPixeles[0].X, VariablesGlobal.MatrizPixeles[0].Y));
                    clic("Btn_BorraUno");
                });
                abierto(() =>
                {
                    Assert.Equal(new[] { dos }, lista());
                    elegir(0);
                    clic("Btn_BorraUno");                         // the last entry
                    Assert.Empty(lista());
                    clic("Btn_Guardar");                          // the last opened library again
                    Assert.Equal(new[] { dos }, lista());
                });
                abierto(() => { Assert.Equal(new[] { dos }, lista()); clic("Btn_ClearAll"); });
                abierto(() => Assert.Empty(lista()));
            }
            finally
            {
                File.Delete(Path.Combine(carpeta, uno + ".xlib"));
                File.Delete(Path.Combine(carpeta, dos + ".xlib"));
                File.Delete(archivo);
                // Restores the list file only if one existed before the test; otherwise it stays
                // deleted.
                if (previo != null) File.WriteAllBytes(archivo, previo);
            }
        }
    }
}
