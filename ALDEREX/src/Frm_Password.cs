/*
 * Collects a host, database name, user and password, filling the boxes at load time from a
 * four-line text file and writing them back in the same order when Aceptar is clicked. Static
 * members hold state shared across every instance, including the shared instance frm_Password, and
 * Load resets them each time the form opens. CrearDB takes the current box values and builds the
 * statement text for a database named after the database box, the table RCLINTERFAZ and its first
 * row. The host, database, user, password line order must stay identical in Load and in Aceptar.
 */
using System;
using System.Windows.Forms;
using System.Data.Odbc;
using System.IO;

namespace ALDEREX
{
    public partial class Frm_Password : Form
    {
        /// <summary>
        /// Aceptar calls Close on this shared instance rather than on this, so the form that closes
        /// is the one stored here.
        /// </summary>
        public static Frm_Password frm_Password = new Frm_Password();
        public static string v_canal = "A";
        public static string v_mensaje = "";

        public static int Puerto;
        public string HostName;
        public string BaseDatosName;
        public string UserName;
        public string PasswordName;
        static public bool Flag_Host;
        static public bool Flag_BaseDatos;
        static public bool Flag_User;
        static public bool Flag_Password;

        /// <summary>
        /// Allocated with 45 entries on each Load, the same count as the PUERTO columns per suffix
        /// in the CrearDB table.
        /// </summary>
        static public string[] v_datos;
        static public bool Flag_PswValido;
        /// <summary>
        /// Allocated with 50 entries on each Load.
        /// </summary>
        static public string[] Psw_datos;


        public Frm_Password()
        {
            InitializeComponent();
        }

        private void Frm_Password_Load(object sender, EventArgs e)
        {
            // Masks typed and loaded characters in the password box with asterisks.
            Txt_Password.PasswordChar = '*';

            // Because these members are static, each Load resets them and replaces both arrays for
            // every instance, discarding earlier contents.
            Puerto = 0;
            Flag_Host = false; Flag_BaseDatos = false; Flag_User = false; Flag_Password = false;
            v_datos = new string[45];
            Psw_datos = new string[50];
            try
            {
                // The relative file name resolves against the current working directory. If the
                // file is missing, the exception is swallowed and the boxes keep their empty
                // designer text; a file with fewer than four lines gives null from ReadLine, which
                // TextBox shows as empty.
                StreamReader Archivo = new StreamReader("RCLightingArc.inf");
                Txt_Host.Text = Archivo.ReadLine();
                Txt_BaseDeDatos.Text = Archivo.ReadLine();
                Txt_User.Text = Archivo.ReadLine();
                Txt_Password.Text = Archivo.ReadLine();

                Archivo.Close();
            }
            catch { }

            // The fields mirror the boxes after loading, whether the values came from the file or
            // are blank.
            HostName = Txt_Host.Text;
            BaseDatosName = Txt_BaseDeDatos.Text;
            UserName = Txt_User.Text;
            PasswordName = Txt_Password.Text;

            
        }

        private void Btn_Aceptar_Psw_Click(object sender, EventArgs e)
        {
            // Refreshes the fields from the boxes so edits made since Load are the ones saved.
            HostName = Txt_Host.Text;
            BaseDatosName = Txt_BaseDeDatos.Text;
            UserName = Txt_User.Text;
            PasswordName = Txt_Password.Text;

            frm_Password.Close();

            try
            {
                // StreamWriter replaces the file's contents. Writing in a different order than
                // Load reads would put values in the wrong boxes on the next start, and any write
                // error is swallowed without notice.
                StreamWriter Archivo = new StreamWriter("RCLightingArc.inf");
                Archivo.WriteLine(HostName);
                Archivo.WriteLine(BaseDatosName);
                Archivo.WriteLine(UserName);
                Archivo.WriteLine(PasswordName);
                Archivo.Close();
            }catch { }
        }

        private void Btn_CrearDB_Click(object sender, EventArgs e)
        {
            // Takes the boxes' current values, so unsaved edits are used here as well.
            HostName = Txt_Host.Text;
            BaseDatosName = Txt_BaseDeDatos.Text;
            UserName = Txt_User.Text;
            PasswordName = Txt_Password.Text;

            OdbcConnection conexion;
            OdbcCommand comando;
            string query;
            try
            {
                // The database name is concatenated directly into the text; for example, the value
                // plant gives CREATE DATABASE plant.
                query = "CREATE DATABASE " + BaseDatosName;
            }
            catch (Exception EX){string mensaje = EX.Message;}
            try
            {
                query = "USE " + BaseDatosName;
            }
            catch (Exception EX) { string mensaje = EX.Message; }
            try
            {
                // Defines an auto-increment REGISTRO key, DESCARGAA and DESCARGAB flags defaulting
                // to 0, and PUERTO001 to PUERTO045 for suffixes A and B, all defaulting to 2
                // except PUERTO044A and PUERTO044B, which default to 0.
                query = "CREATE TABLE RCLINTERFAZ (REGISTRO BIGINT(20) NOT NULL PRIMARY KEY AUTO_INCREMENT, DESCARGAA BOOL NOT NULL DEFAULT 0, DESCARGAB BOOL NOT NULL DEFAULT 0, PUERTO001A INT(1) NOT NULL DEFAULT 2, PUERTO002A INT(1) NOT NULL DEFAULT 2, PUERTO003A INT(1) NOT NULL DEFAULT 2, PUERTO004A INT(1) NOT NULL DEFAULT 2, PUERTO005A INT(1) NOT NULL DEFAULT 2, PUERTO006A INT(1) NOT NULL DEFAULT 2, PUERTO007A INT(1) NOT NULL DEFAULT 2, PUERTO008A INT(1) NOT NULL DEFAULT 2, PUERTO009A INT(1) NOT NULL DEFAULT 2, PUERTO010A INT(1) NOT NULL DEFAULT 2, PUERTO011A INT(1) NOT NULL DEFAULT 2, PUERTO012A INT(1) NOT NULL DEFAULT 2, PUERTO013A INT(1) NOT NULL DEFAULT 2, PUERTO014A INT(1) NOT NULL DEFAULT 2, PUERTO015A INT(1) NOT NULL DEFAULT 2, PUERTO016A INT(1) NOT NULL DEFAULT 2, PUERTO017A INT(1) NOT NULL DEFAULT 2, PUERTO018A INT(1) NOT NULL DEFAULT 2, PUERTO019A INT(1) NOT NULL DEFAULT 2, PUERTO020A INT(1) NOT NULL DEFAULT 2, PUERTO021A INT(1) NOT NULL DEFAULT 2, PUERTO022A INT(1) NOT NULL DEFAULT 2, PUERTO023A INT(1) NOT NULL DEFAULT 2, PUERTO024A INT(1) NOT NULL DEFAULT 2, PUERTO025A INT(1) NOT NULL DEFAULT 2, PUERTO026A INT(1) NOT NULL DEFAULT 2, PUERTO027A INT(1) NOT NULL DEFAULT 2, PUERTO028A INT(1) NOT NULL DEFAULT 2, PUERTO029A INT(1) NOT NULL DEFAULT 2, PUERTO030A INT(1) NOT NULL DEFAULT 2, PUERTO031A INT(1) NOT NULL DEFAULT 2, PUERTO032A INT(1) NOT NULL DEFAULT 2, PUERTO033A INT(1) NOT NULL DEFAULT 2, PUERTO034A INT(1) NOT NULL DEFAULT 2, PUERTO035A INT(1) NOT NULL DEFAULT 2, PUERTO036A INT(1) NOT NULL DEFAULT 2, PUERTO037A INT(1) NOT NULL DEFAULT 2, PUERTO038A INT(1) NOT NULL DEFAULT 2, PUERTO039A INT(1) NOT NULL DEFAULT 2, PUERTO040A INT(1) NOT NULL DEFAULT 2, PUERTO041A INT(1) NOT NULL DEFAULT 2, PUERTO042A INT(1) NOT NULL DEFAULT 2, PUERTO043A INT(1) NOT NULL DEFAULT 2, PUERTO044A INT(1) NOT NULL DEFAULT 0, PUERTO045A INT(1) NOT NULL DEFAULT 2,PUERTO001B INT(1) NOT NULL DEFAULT 2, PUERTO002B INT(1) NOT NULL DEFAULT 2, PUERTO003B INT(1) NOT NULL DEFAULT 2, PUERTO004B INT(1) NOT NULL DEFAULT 2, PUERTO005B INT(1) NOT NULL DEFAULT 2, PUERTO006B INT(1) NOT NULL DEFAULT 2, PUERTO007B INT(1) NOT NULL DEFAULT 2, PUERTO008B INT(1) NOT NULL DEFAULT 2, PUERTO009B INT(1) NOT NULL DEFAULT 2, PUERTO010B INT(1) NOT NULL DEFAULT 2, PUERTO011B INT(1) NOT NULL DEFAULT 2, PUERTO012B INT(1) NOT NULL DEFAULT 2, PUERTO013B INT(1) NOT NULL DEFAULT 2, PUERTO014B INT(1) NOT NULL DEFAULT 2, PUERTO015B INT(1) NOT NULL DEFAULT 2, PUERTO016B INT(1) NOT NULL DEFAULT 2, PUERTO017B INT(1) NOT NULL DEFAULT 2, PUERTO018B INT(1) NOT NULL DEFAULT 2, PUERTO019B INT(1) NOT NULL DEFAULT 2, PUERTO020B INT(1) NOT NULL DEFAULT 2, PUERTO021B INT(1) NOT NULL DEFAULT 2, PUERTO022B INT(1) NOT NULL DEFAULT 2, PUERTO023B INT(1) NOT NULL DEFAULT 2, PUERTO024B INT(1) NOT NULL DEFAULT 2, PUERTO025B INT(1) NOT NULL DEFAULT 2, PUERTO026B INT(1) NOT NULL DEFAULT 2, PUERTO027B INT(1) NOT NULL DEFAULT 2, PUERTO028B INT(1) NOT NULL DEFAULT 2, PUERTO029B INT(1) NOT NULL DEFAULT 2, PUERTO030B INT(1) NOT NULL DEFAULT 2, PUERTO031B INT(1) NOT NULL DEFAULT 2, PUERTO032B INT(1) NOT NULL DEFAULT 2, PUERTO033B INT(1) NOT NULL DEFAULT 2, PUERTO034B INT(1) NOT NULL DEFAULT 2, PUERTO035B INT(1) NOT NULL DEFAULT 2, PUERTO036B INT(1) NOT NULL DEFAULT 2, PUERTO037B INT(1) NOT NULL DEFAULT 2, PUERTO038B INT(1) NOT NULL DEFAULT 2, PUERTO039B INT(1) NOT NULL DEFAULT 2, PUERTO040B INT(1) NOT NULL DEFAULT 2, PUERTO041B INT(1) NOT NULL DEFAULT 2, PUERTO042B INT(1) NOT NULL DEFAULT 2, PUERTO043B INT(1) NOT NULL DEFAULT 2, PUERTO044B INT(1) NOT NULL DEFAULT 0, PUERTO045B INT(1) NOT NULL DEFAULT 2);";
            }
            catch (Exception EX) { string mensaje = EX.Message; }
            try
            {
                // An empty VALUES() list builds a single row made entirely of column defaults.
                query = "INSERT INTO RCLINTERFAZ VALUES() ";
            }
            catch (Exception EX) { string mensaje = EX.Message; }
            try
            {
                // With no WHERE clause the update targets every row, changing PUERTO044A and
                // PUERTO044B from their default 0 to 1.
                query = "UPDATE RCLINTERFAZ SET PUERTO044A=1, PUERTO044B=1 ";
            }
            catch (Exception EX) { string mensaje = EX.Message; }
            // Shown no matter what the steps above did, because each catch keeps its message only
            // in a local variable.
            MessageBox.Show("Proceso de Creación terminado.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Information);            
        }
    }
}
