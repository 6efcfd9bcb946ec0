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
        internal static void Clic(Frm_Matrix editor, string boton)
        {
            ((ToolStripButton)typeof(Frm_Matrix).GetField(boton, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(editor)).PerformClick();
        }

        // Answers Mono's own file dialog with the given path and closes any message box, whose
        // captions are returned.
        internal static List<string> Dialogos(string ruta, Action abrir)
        {
            var avisos = new List<string>();
            var vistas = new HashSet<Form>();
            var tm = new System.Windows.Forms.Timer { Interval = 200 };
            tm.Tick += (s, e) =>
            {
                var formas = new List<Form>();
                foreach (Form x in Application.OpenForms) formas.Add(x);
                foreach (Form f in formas)
                {
                    if (vistas.Contains(f)) continue;
                    if (f.GetType().Name == "MessageBoxForm") { vistas.Add(f); avisos.Add(f.Text); f.Close(); return; }
                    if (f.GetType().Name != "DialogForm") continue;
                    ComboBox nombre = null; Button ok = null;
                    foreach (Control c in f.Controls)
                    {
                        if (nombre == null && c is ComboBox && ((ComboBox)c).DropDownStyle != ComboBoxStyle.DropDownList) nombre = (ComboBox)c;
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
            tm.Stop();
            return avisos;
        }

        [Fact]
        public void CopiedPixelsSavedAsXlibLoadBackAndATruncatedOneIsRefused()
        {
            VariablesGlobal.No_Pixeles_X = 16;
            VariablesGlobal.No_Pixeles_Y = 8;
            VariablesGlobal.No_Interface = 0;
            VariablesGlobal.ConfigMODE.Clear();
            VariablesGlobal.MatrizPixeles.Clear();
            VariablesGlobal.GenMatrix.Clear();
            for (int i = 0; i < VariablesGlobal.TOTAL_INTERFACE; i++)
                VariablesGlobal.AgregaConfigMODE(i);             // every interface has an entry, as at startup
            Frm_Matrix editor = Frm_Matrix.frm_matrix;
            editor.Cb_Modo_Conexion.SelectedIndex = 1;          // Linea Snake
            var izquierdo = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
            editor.mousedown(null, izquierdo, new Point(2, 3));
            editor.Mouseup(izquierdo, new Point(2, 3), new Point(5, 4));   // 8 pixels mapped
            var mapa = new List<int[]>();
            foreach (MatrizPixel p in VariablesGlobal.MatrizPixeles)
                mapa.Add(new[] { p.X, p.Y, p.Select_Mode, p.No_Out });
            Assert.Equal(8, mapa.Count);

            string ruta = Path.Combine(Path.GetTempPath(), "lib_" + Guid.NewGuid().ToString("N") + ".xlib");
            string corta = Path.Combine(Path.GetTempPath(), "lib_" + Guid.NewGuid().ToString("N") + ".xlib");
            try
            {
                Clic(editor, "toolGuardar");                      // save mode: the next drag copies and saves
                Dialogos(ruta, () =>
                {
                    editor.mousedown(null, izquierdo, new Point(0, 0));
                    editor.Mouseup(izquierdo, new Point(0, 0), new Point(15, 7));
                });
                Assert.True(File.Exists(ruta));

                VariablesGlobal.MatrizPixeles.Clear();
                VariablesGlobal.CopiarMatriz.Clear();
                Assert.Empty(Dialogos(ruta, () => Clic(editor, "toolAbrir")));
                var cargados = new List<int[]>();
                foreach (MatrizPixel p in VariablesGlobal.CopiarMatriz)
                {
                    Assert.True(p.Flag_Pixel);
                    cargados.Add(new[] { p.X, p.Y, p.Select_Mode, p.No_Out });
                }
                Assert.Equal(mapa, cargados);

                byte[] bytes = File.ReadAllBytes(ruta);
                byte[] trozo = new byte[10];                      // cut inside the 15-byte header
                Array.Copy(bytes, trozo, trozo.Length);
                File.WriteAllBytes(corta, trozo);
                Assert.Equal(new[] { "Advertencia" }, Dialogos(corta, () => Clic(editor, "toolAbrir")));
                Assert.Empty(VariablesGlobal.CopiarMatriz);
            }
            finally
            {
                File.Delete(ruta);
                File.Delete(corta);
            }
        }
    }
}
