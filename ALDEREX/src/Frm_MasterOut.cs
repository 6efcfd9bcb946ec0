/*
 * Lets a user who types the configured user name and password unlock a vertical fader that sets
 * the master output percentage. The user name, password and percentage are saved to a hidden file
 * in the user's Documents folder when Aceptar or Escape is pressed. The three values live in
 * static fields, so they outlast each form instance and are read back into the fader on Load. Both
 * text boxes re-check the pair on every keystroke and enable or disable the fader to match.
 */
using System;
using System.Windows.Forms;
using System.IO;


namespace ALDEREX
{
    public partial class Frm_MasterOut : Form
    {
        /// <summary>
        /// Output level shown to the user; the fader runs inverted, so this is the fader's Maximum
        /// minus its Value.
        /// </summary>
        public static int Master_porcent;
        public static string Pswrd_Master;
        public static string User_Master;
        /// <summary>
        /// Shared instance that the accept button and the Escape key close.
        /// </summary>
        public static Frm_MasterOut frm_masterDimmer = new Frm_MasterOut();

        public Frm_MasterOut()
        {
            InitializeComponent();
        }

        private void Frm_MasterOut_Load(object sender, EventArgs e)
        {

            // Fields are cleared on each load, so the fader starts disabled until both credentials
            // are typed again.
            Txt_Password_Config.Text = "";
            Txt_User_Config.Text = "";
            // Both branches restore the fader from the stored percentage; with a Maximum of 100
            // and Master_porcent 80, Value becomes 20 and the label reads 80.
            if ( User_Master == "<CONFIG_USER>" && Pswrd_Master == "<CONFIG_PASSWORD>")
            {
                Master_Fader.Value  = Master_Fader.Maximum - Master_porcent;
                Lbl_Vol_Master_Config.Text = (Master_Fader.Maximum - Master_Fader.Value).ToString ();
            }
            else
            {
                Master_Fader.Value = Master_Fader.Maximum - Master_porcent ;
                Lbl_Vol_Master_Config.Text = (Master_Fader.Maximum - Master_Fader.Value).ToString();
            }
        }

        private void Txt_User_Config_TextChanged(object sender, EventArgs e)
        {
            User_Master = Txt_User_Config.Text;
            // The fader is enabled only when both boxes hold the configured pair; the percentage
            // is re-read from the fader either way.
            if (Txt_Password_Config.Text == "<CONFIG_PASSWORD>" && Txt_User_Config.Text == "<CONFIG_USER>")
            { Master_Fader.Enabled = true;
            Master_porcent  = Master_Fader.Maximum - Master_Fader.Value;
            }

            else
            { Master_Fader.Enabled = false;
            Master_porcent = Master_Fader.Maximum - Master_Fader.Value;
            }
        }

        private void Txt_Password_Config_TextChanged(object sender, EventArgs e)
        {
            Pswrd_Master = Txt_Password_Config.Text;
           
            if (Txt_Password_Config.Text  == "<CONFIG_PASSWORD>" && Txt_User_Config.Text == "<CONFIG_USER>") 
            {
            Master_Fader.Enabled = true; 
            Master_porcent = Master_Fader.Maximum - Master_Fader.Value;
            }
            else
            {
                Master_Fader.Enabled = false;
                Master_porcent = Master_Fader.Maximum - Master_Fader.Value;
            

            }
        }

        void Salvar_Datos()
        { try
            {

               
               
                // Nothing is written unless the credentials match, so closing with wrong input
                // leaves the saved file untouched.
                if (Txt_Password_Config.Text == "<CONFIG_PASSWORD>" && Txt_User_Config.Text == "<CONFIG_USER>")
                {
                    string folder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                   

                    string directoryPath = Path.Combine(folder, "RCStartRC");
                   
                    
                    if (!Directory.Exists(directoryPath))
                    {
                        Directory.CreateDirectory(directoryPath);
                    }

                    // file name
                    

                    string fileName = Path.Combine(directoryPath, string.Format("{0}", "RCCon.rcf"));
                   

                    // StreamWriter cannot overwrite a hidden file, so the previous copy is removed
                    // before writing.
                    if (File.Exists(fileName))
                    {
                        File.Delete(fileName);
                    }
                   StreamWriter Grabar = new StreamWriter(fileName);

                    // Three lines in fixed order: user, password, percentage.
                    Grabar.WriteLine(Txt_User_Config.Text);
                    Grabar.WriteLine(Txt_Password_Config.Text);
                    Grabar.WriteLine(Master_porcent);
                    File.SetAttributes(fileName, FileAttributes.Hidden);
                    Grabar.Close();
                }
            }
            catch
            {
            }

        }

        private void Btn_Aceptar_Psw_Click(object sender, EventArgs e)
        {

            Salvar_Datos();
            
            // Saving runs first, so the file holds the last fader position before the form goes
            // away.
            Frm_MasterOut.frm_masterDimmer.Close();
            
        }

        private void Frm_MasterOut_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 27 is the Escape character; KeyPreview lets the form see it even when a text box has
            // focus.
            if (e.KeyChar == 27)
            {
                Salvar_Datos();

                Frm_MasterOut.frm_masterDimmer.Close();

                
           }
        }

        private void Master_Fader_Scroll(object sender, EventArgs e)
        {
            
            // Dragging the fader up lowers Value and raises the percentage shown.
            Master_porcent = Master_Fader.Maximum - Master_Fader.Value;
            Lbl_Vol_Master_Config.Text = Master_porcent.ToString();
        }

    }
}
