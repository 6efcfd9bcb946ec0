/*
 * Starts the application: if Frm_Splash.IsExecutingApplication reports another running instance,
 * it shows a warning and exits. Otherwise the splash dialog is shown, and the main form runs only
 * after it closes with OK.
 */
using System;
using System.Windows.Forms;

namespace ALDEREX
{
    static class Program
    {
        /// <summary>
        /// Punto de entrada principal para la aplicacin.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Visual styles must be enabled before any window is created.
            Application.EnableVisualStyles();
            Frm_Splash.IsExecutingApplication();
            if (!Frm_Splash.IsExecutingApplication())
            {
                // Any result other than OK ends Main without opening the main form.
                if (Frm_Splash.Sp.ShowDialog() == DialogResult.OK)
                {
                    VariablesGlobal.bandera_iniciar = true;
                    if (VariablesGlobal.bandera_iniciar == true)
                    {
                    //  Muestra ventana 
                        Application.Run(Main_Form.frmMain);
                    }

                    else
                    {
                        MessageBox.Show("Adquiera su licencia, pongase en contacto con su distribuidor más cercano",
                                        "Advertencia",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Warning);
                    }
                }
            }
            else
            {
                MessageBox.Show("Ya se esta ejecutando la aplicacion",
                                "Advertencia",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
            }            
        }       
    }
}
