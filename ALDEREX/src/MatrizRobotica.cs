/*
 * Captures a robotica layout in static fields and turns it into a compact binary record.
 * MatRobotica copies its arguments into the shared static m_ fields, and SerializeRobot then
 * writes those statics in a fixed order with BinaryWriter. MatRobotica must therefore run first,
 * and the last call on any instance decides what every instance serializes. A separate set of
 * instance properties carries similar values but is neither filled by MatRobotica nor read by
 * SerializeRobot.
 */
using System;
using System.Collections;
using System.IO;

namespace ALDEREX
{
    [Serializable]
    public class MatrizRobotica
    {

        #region CLASS MATRIZ ROBOTICA
        /// <summary>
        /// Evaluated once during static initialization; if Criptografia.Encrypt throws, the type
        /// fails to initialize and every later use of MatrizRobotica fails with
        /// TypeInitializationException.
        /// </summary>
        public static string versionRobotic =
           Criptografia.Encrypt("ROSOX Ver 6.00 Fabrica Ejemplo", "6.00",
           "comodin", "MD5", 2, "Fabrica Ejemplo", 256);

        /// <summary>
        /// As a const, its value is copied into calling assemblies at compile time, so changing it
        /// requires those callers to be rebuilt.
        /// </summary>
        public const string pass = "6.00";
        public static string m_version;
        /// <summary>
        /// m_high and m_low start at zero and are each written as a single byte.
        /// </summary>
        public static byte m_high = 0X00;
        public static byte m_low = 0x00;
        public static int m_Line;
        public static int m_Row;
        public static int m_No_interface;
        public static int m_No_Robotica;
        public static int m_Total_RGB;
        public static int m_inicioRGB;
        public static int m_inicioAddress;
        public static int m_totalCanales;
        public static int m_totalFaders;
        public static int m_sobranteCanales;
        public static string m_marca;
        public static string m_modelo;
        public static bool m_es_led;
        public static ArrayList m_nombreEtiqueta;
        /// <summary>
        /// The parameter order differs from the write order in SerializeRobot (line and Row, for
        /// example, are not adjacent there), so pass arguments by name when in doubt. The ArrayList
        /// is stored by reference, so later edits to it appear in the next serialization.
        /// </summary>
        public void MatRobotica(string version, byte high, byte low, int inicioAddress,
        int inicioRGB, int line, int noInt, int noRobot, int Row, int totalRGB,
        int totalCanales, int totalFaders, int sobranteCanales, string marca,
        string modelo, ArrayList nombreEtiqueta)
        {
            m_version = version;
            m_high = high;
            m_low = low;
            m_inicioAddress = inicioAddress;
            m_inicioRGB = inicioRGB;
            m_Line = line;
            m_No_interface = noInt;
            m_No_Robotica = noRobot;
            m_Row = Row;
            m_sobranteCanales = sobranteCanales;
            m_totalCanales = totalCanales;
            m_totalFaders = totalFaders;
            m_Total_RGB = totalRGB;
            m_marca = marca;
            m_modelo = modelo;
            m_nombreEtiqueta = nombreEtiqueta;
        }
        #endregion

        #region Serialize
        public byte[] SerializeRobot()
        {
            // ToArray runs after the writer's using block ends; disposing the writer flushes it
            // and closes the stream, and a closed MemoryStream still returns its bytes.
            using (MemoryStream m = new MemoryStream())
            {
                using (BinaryWriter writer = new BinaryWriter(m))
                {
                    // Strings are written as a 7-bit encoded length prefix followed by UTF-8
                    // bytes; a null m_version, m_marca, m_modelo or label makes Write throw
                    // ArgumentNullException.
                    writer.Write(m_version);
                    writer.Write(m_high);
                    writer.Write(m_low);
                    // Ten ints follow, each 4 bytes little-endian. For example, with an 8-byte
                    // version string (1 prefix byte plus 8), the header takes 9 + 2 bytes, so
                    // m_inicioAddress starts at offset 11 and m_Total_RGB ends at offset 51.
                    writer.Write(m_inicioAddress);
                    writer.Write(m_inicioRGB);
                    writer.Write(m_Line);
                    writer.Write(m_No_interface);
                    writer.Write(m_No_Robotica);
                    writer.Write(m_Row);
                    writer.Write(m_sobranteCanales);
                    writer.Write(m_totalCanales);
                    writer.Write(m_totalFaders);
                    writer.Write(m_Total_RGB);
                    writer.Write(m_marca);
                    writer.Write(m_modelo);
                    // The count precedes the labels so a reader knows how many strings follow; a
                    // null m_nombreEtiqueta throws here. For example, labels "A" and "B" give 02
                    // 00 00 00, then 01 41, then 01 42.
                    writer.Write(m_nombreEtiqueta.Count);
                    // foreach casts each element to string, so a non-string item in the ArrayList
                    // throws InvalidCastException.
                    foreach (string s in m_nombreEtiqueta)
                    {
                        writer.Write(s);
                    }
                }
                return m.ToArray();
            }
        }
        #endregion

        #region VALORES DE ROBOTICA
        /// <summary>
        /// Backing field for the instance property Line, kept separately from the static m_Line
        /// that MatRobotica sets.
        /// </summary>
        private int _line;

        /// <summary>
        /// Numero de canales por line â™¦
        /// </summary>
        public int Line
        {
            get { return _line; }
            set
            {
                if (_line != value)
                {
                    _line = value;
                }
            }
        }
        private int _row;

        /// <summary>
        /// Numero de robotica por interfase â™¦
        /// </summary>
        public int Row
        {
            get { return _row; }
            set
            {
                if (_row != value)
                {
                    _row = value;
                }
            }
        }
        private int _total_Canales;
        /// <summary>
        /// Total de canales que componen la totalidad de las roboticas
        /// que estan conectadas en la interfase â™¦
        /// </summary>
        public int Total_Canales
        {
            get { return _total_Canales; }
            set
            {
                if (_total_Canales != value)
                {
                    _total_Canales = value;
                }
            }
        }
        /// <summary>
        /// Defaults to 0 and is unchecked, like the other counters here.
        /// </summary>
        private int _sobranteCanales;

        public int SobranteCanales
        {
            get { return _sobranteCanales; }
            set
            {
                if (_sobranteCanales != value)
                {
                    _sobranteCanales = value;
                }
            }
        }
        private int _inicio_Address;

        /// <summary>
        /// Inicio de la numeracion de canales que se sumaran a las roboticas â™¦
        /// </summary>
        public int Inicio_Address
        {
            get { return _inicio_Address; }
            set
            {
                if (_inicio_Address != value)
                {
                    _inicio_Address = value;
                }
            }
        }
        private int _total_Faders;

        /// <summary>
        /// Total de faders que se integraran a las roboticas â™¦
        /// </summary>
        public int Total_Faders
        {
            get { return _total_Faders; }
            set
            {
                if (_total_Faders != value)
                {
                    _total_Faders = value;
                }
            }
        }

        private int _inicio_RGB;

        /// <summary>
        /// Numero por el que iniciara la suma de canales RGB â™¦
        /// </summary>
        public int Inicio_RGB
        {
            get { return _inicio_RGB; }
            set
            {
                if (_inicio_RGB != value)
                {
                    _inicio_RGB = value;
                }
            }
        }

        private int _total_RGB;

        /// <summary>
        /// Total de canales RGB que componen las roboticas de la interfase â™¦
        /// </summary>
        public int Total_RGB
        {
            get { return _total_RGB; }
            set
            {
                if (_total_RGB != value)
                {
                    _total_RGB = value;
                }
            }
        }

        /// <summary>
        /// No_Robotica and No_Interfase are instance values, not synchronized with m_No_Robotica or
        /// m_No_interface.
        /// </summary>
        private int _nRobotica;


        public int No_Robotica
        {
            get { return _nRobotica; }
            set
            {
                if (_nRobotica != value)
                {
                    _nRobotica = value;
                }
            }
        }

        private int _no_interfase;

        public int No_Interfase
        {
            get { return _no_interfase; }
            set
            {
                if (_no_interfase != value)
                {
                    _no_interfase = value;
                }
            }
        }

        /// <summary>
        /// String != compares by value, so assigning equal text keeps the existing reference.
        /// </summary>
        private string _marca;

        public string marca
        {
            get { return _marca; }
            set
            {
                if (_marca != value)
                {
                    _marca = value;
                }
            }
        }
        private string _modelo;

        public string modelo
        {
            get { return _modelo; }
            set
            {
                if (_modelo != value)
                {
                    _modelo = value;
                }
            }
        }
        /// <summary>
        /// Not assigned from versionRobotic or m_version here.
        /// </summary>
        private string _version;

        public string Version
        {
            get { return _version; }
            set
            {
                if (_version != value)
                {
                    _version = value;
                }
            }
        }

        /// <summary>
        /// Starts null, unlike the list properties in Roboticas, so callers must assign it before
        /// enumerating it.
        /// </summary>
        private ArrayList _nombre_etiqueta;
        /// <summary>
        /// Lista de los nombres de las Etiquetas â™¦
        /// </summary>
        public ArrayList nombre_etiqueta
        {
            get { return _nombre_etiqueta; }
            set
            {
                if (_nombre_etiqueta != value)
                {
                    _nombre_etiqueta = value;
                }
            }
        }

        #endregion

    }
}
