/*
 * Registers the ".rcr" extension for the current user under HKEY_CURRENT_USER\Software\Classes, so
 * that opening such a file starts ALDEREX.exe from the startup folder and shows an icon file from
 * that same folder. RegistrarExtension builds the description, the command line, the extension and
 * the icon path, then passes them to Asociar_Extension_Programa. That method checks its inputs and
 * then writes three chains of keys: the extension key, the key named description plus extension
 * with its DefaultIcon, and that key's shell\open\command.
 */
using Microsoft.Win32;
using System.Windows.Forms;

namespace ALDEREX
{
    public class RegistroExtension
    {
        public static void RegistrarExtension()
        {            
            string Descripcion = "XRC Cargar Archivo";
            // The executable path is quoted so paths with spaces stay whole; the shell replaces
            // "%1" with the path of the file being opened.
            string Programa = "\"" + Application.StartupPath + "\\" + "ALDEREX" + ".exe" + "\"" + " " + "\"%1\"";
            string Extension = ".rcr";

             string Icono = Application.StartupPath+"\\"+ "icono33" + ".ico";

            Asociar_Extension_Programa(Descripcion, Programa, Extension, Icono);
        }

        //***********************************************************//
        // EXTENSION PARA ARCHIVOS //
        //***********************************************************//
        private static void Asociar_Extension_Programa(string descripcion, string programa, string extension, string icono)
        {
            // An empty description, program or extension only shows a warning and writes nothing;
            // the icon path is not checked.
            if (string.IsNullOrEmpty(descripcion))
            {
                MessageBox.Show("No se especificó la descripción del programa","",MessageBoxButtons.OK,MessageBoxIcon.Warning);
            }
            else if (string.IsNullOrEmpty(programa))
            {
                MessageBox.Show("No se ha especificado la ruta del programa", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (string.IsNullOrEmpty(extension))
            {
                MessageBox.Show("No se ha especificado la extension del programa", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // Each CreateSubKey runs before the matching OpenSubKey so the open finds the key;
                // the extension's default value names the class key, here "XRC Cargar
                // Archivo.rcr".
                RegistryKey lhKey2 = Registry.CurrentUser.OpenSubKey("Software", true);
                lhKey2.CreateSubKey("Classes");
                lhKey2 = lhKey2.OpenSubKey("Classes", true);
                lhKey2.CreateSubKey(extension);
                lhKey2 = lhKey2.OpenSubKey(extension, true);
                lhKey2.SetValue("", descripcion + extension);
                lhKey2.Close();

                // The class key's default value is the description shown as the file type, and its
                // DefaultIcon value holds the icon path.
                RegistryKey lhKey = Registry.CurrentUser.OpenSubKey("Software", true);
                lhKey.CreateSubKey("Classes");
                lhKey = lhKey.OpenSubKey("Classes", true);
                lhKey.CreateSubKey(descripcion + extension);
                lhKey = lhKey.OpenSubKey(descripcion + extension, true);
                lhKey.SetValue("", descripcion);
                lhKey.CreateSubKey("DefaultIcon");
                lhKey = lhKey.OpenSubKey("DefaultIcon", true);
                lhKey.SetValue("", icono);
                lhKey.Close();
                
                // Adds shell\open\command under the same class key, whose default value is the
                // command line run when the file is opened.
                RegistryKey lhKey1 = Registry.CurrentUser.OpenSubKey("Software", true);
                lhKey1.CreateSubKey("Classes");
                lhKey1 = lhKey1.OpenSubKey("Classes", true);
                lhKey1.CreateSubKey(descripcion + extension);
                lhKey1 = lhKey1.OpenSubKey(descripcion + extension, true);
                lhKey1.SetValue("", descripcion);
                lhKey1.CreateSubKey("shell");
                lhKey1 = lhKey1.OpenSubKey("shell", true);
                lhKey1.CreateSubKey("open");
                lhKey1 = lhKey1.OpenSubKey("open", true);
                lhKey1.CreateSubKey("command");
                lhKey1 = lhKey1.OpenSubKey("command", true);
                lhKey1.SetValue("", programa);
                lhKey1.Close();
                
            }
        }
    }
}
