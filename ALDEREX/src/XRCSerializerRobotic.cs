/*
 * Holds one robotic fixture's channel layout and turns it into bytes and back. Each varRobotic
 * keeps its values in m_ fields set by the constructor. SerializeRobot writes them in a fixed
 * order that DesserializeRobot reads back, while Serialize writes a shorter layout in a different
 * order. varRoboticSerializer packs a sequence of fixtures as frames of an int32 length plus
 * SerializeRobot bytes, and DeserializeRobotic splits such a buffer back into a list.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Drawing.Imaging;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;

namespace ALDEREX
{
    public class varRobotic
    {
        /// <summary>
        /// Value record of a fixture's channels, ranges and labels; the serializers in this file
        /// neither read nor write it.
        /// </summary>
        public struct varDataRobot
        {
            public int Total_Canales;
            public int Inicio_Address;
            public int Total_Faders;
            public int Inicio_RGB;
            public int Total_RGB;
            public int W;
            public int SobranteCanales;
            public int No_Robotica;
            public bool es_led;
            public ArrayList nombre_etiqueta;
            public String marca;
            public String modelo;
            public int Col;
            public int Lin;
            public int No_PixelsRobot;
        };

        public static bool flagIsRobotic;
        /// <summary>
        /// One flag per interface, sized from VariablesGlobal.TOTAL_INTERFACE when the class is
        /// first used.
        /// </summary>
        public static bool[] flagRoboticClick = new bool[VariablesGlobal.TOTAL_INTERFACE];
        public const string pass = "6.0";
        public const int TOTALROBOTICAS = 40;
        /// <summary>
        /// Result of Criptografia.Encrypt over fixed text and parameters, computed once on first
        /// use of the class.
        /// </summary>
        public static string versionRobotic = Criptografia.Encrypt("ROSOX Ver 6.0 Ralvavel Electronicos", "6.0", "comodin", "MD5", 2, "Ralvavel Electronicos", 256);
        internal string m_version;
        internal byte m_high;
        internal byte m_low;
        internal int m_X;
        internal int m_Y;
        internal int m_No_interface;
        internal int m_No_Robotica;
        internal int m_Total_RGB;
        internal int m_inicioRGB;
        internal int m_inicioAddress;
        internal int m_totalCanales;
        internal int m_totalFaders;
        internal int m_sobranteCanales;
        internal String m_marca;
        internal String m_modelo;
        internal bool m_es_led;
        internal int m_nopxlesrobot;
        internal ArrayList m_nombreEtiqueta;

        public static String R_version;
        public static byte R_high;
        public static byte R_low;
        public static int R_inicioRGB;
        public static int R_inicioAddress;
        public static int R_totalCanales;
        public static int R_totalFaders;
        public static int R_sobranteCanales;
        public static String R_marca;
        public static String R_modelo;
        public static bool R_es_led;
        public static int R_NopixlesRobot;
        public static ArrayList R_nombreEtiqueta;

        public static List<bool> flagChled = new List<bool>();
        public static List<LAYERDATOS.Numerador.FuncionesRoboticas> codeDMX = new List<LAYERDATOS.Numerador.FuncionesRoboticas>();

        /// <summary>
        /// Parameter order differs from field order: inicioAddress comes before inicioRGB, and X,
        /// interface, robot number and Y sit between them and totalRGB. Callers must pass values by
        /// position exactly as DesserializeRobot does. The label list is stored by reference.
        /// </summary>
        public varRobotic(
         String version,
         byte high,
         byte low,
         int inicioAddress,
         int inicioRGB,
         int X,
         int noInt,
         int noRobot,
         int Y,
         int totalRGB,
         int totalCanales,
         int totalFaders,
         int sobranteCanales,
         String marca,
         String modelo,
         ArrayList nombreEtiqueta,
         int no_pixlesrobot
            )
        {
            m_version = version;
            m_high = high;
            m_low = low;
            m_inicioAddress = inicioAddress;
            m_inicioRGB = inicioRGB;
            m_X = X;
            m_No_interface = noInt;
            m_No_Robotica = noRobot;
            m_Y = Y;
            m_sobranteCanales = sobranteCanales;
            m_totalCanales = totalCanales;
            m_totalFaders = totalFaders;
            m_Total_RGB = totalRGB;
            m_marca = marca;
            m_modelo = modelo;
            m_nombreEtiqueta = nombreEtiqueta;
            m_nopxlesrobot = no_pixlesrobot;
        }
        /// <summary>
        /// Writes version, the two bytes, RGB start, address start, channel, fader and remainder
        /// counts, make, model, the LED flag, a counted label list and the pixel count. X, Y,
        /// interface, robot number and RGB total are left out and the order differs from
        /// SerializeRobot, so DesserializeRobot cannot read this output.
        /// </summary>
        public Byte[] Serialize()
        {
            using (MemoryStream ms = new MemoryStream())
            {
                using (BinaryWriter bw = new BinaryWriter(ms))
                {
                    bw.Write(m_version);
                    bw.Write(m_high);
                    bw.Write(m_low);
                    bw.Write(m_inicioRGB);
                    bw.Write(m_inicioAddress);
                    bw.Write(m_totalCanales);
                    bw.Write(m_totalFaders);
                    bw.Write(m_sobranteCanales);
                    bw.Write(m_marca);
                    bw.Write(m_modelo);
                    bw.Write(m_es_led);
                    // m_nombreEtiqueta must not be null, and every element must be a string, or
                    // the foreach cast throws InvalidCastException.
                    bw.Write(m_nombreEtiqueta.Count);
                    foreach (string item in m_nombreEtiqueta)
                    {
                        bw.Write(item);
                    }
                    bw.Write(m_nopxlesrobot);
                }
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Strings are length-prefixed by BinaryWriter, ints take 4 bytes and the two bytes take 1
        /// each; DesserializeRobot reads this exact sequence.
        /// </summary>
        public Byte[] SerializeRobot()
        {
            using (MemoryStream ms = new MemoryStream())
            {
                using (BinaryWriter bw = new BinaryWriter(ms))
                {
                    bw.Write(m_version);
                    bw.Write(m_high);
                    bw.Write(m_low);
                    bw.Write(m_inicioAddress);
                    bw.Write(m_inicioRGB);
                    bw.Write(m_X);
                    bw.Write(m_No_interface);
                    bw.Write(m_No_Robotica);
                    bw.Write(m_Y);
                    bw.Write(m_sobranteCanales);
                    bw.Write(m_totalCanales);
                    bw.Write(m_totalFaders);

                    bw.Write(m_Total_RGB);
                    bw.Write(m_marca);
                    bw.Write(m_modelo);
                    // Labels are a count followed by each string, so an empty list costs only the
                    // 4-byte count.
                    bw.Write(m_nombreEtiqueta.Count);
                    foreach (string item in m_nombreEtiqueta)
                    {
                        bw.Write(item);
                    }
                    bw.Write(m_nopxlesrobot);

                }
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Reads the SerializeRobot layout into locals in write order and builds a new object.
        /// Short data throws EndOfStreamException, and a zero or negative label count leaves the
        /// label list empty.
        /// </summary>
        public static varRobotic DesserializeRobot(Byte[] data)
        {
            String sVersion;
            Byte bHigh;
            Byte bLow;
            int m_totalCanales;
            int m_totalFaders;
            int m_sobranteCanales;
            int m_inicioAddres;
            int m_inicioRGB;
            int m_totalRGB;
            int m_X;
            int m_noInterface;
            int m_noRobot;
            int m_Y;
            String m_marca;
            String m_modelo;
            ArrayList m_nombreEtiqueta = new ArrayList();
            int m_nopxlesrobot;

            using (MemoryStream ms = new MemoryStream(data))
            {
                using (BinaryReader br = new BinaryReader(ms))
                {
                    sVersion = br.ReadString();
                    bHigh = br.ReadByte();
                    bLow = br.ReadByte();
                    m_inicioAddres = br.ReadInt32();
                    m_inicioRGB = br.ReadInt32();
                    m_X = br.ReadInt32();
                    m_noInterface = br.ReadInt32();
                    m_noRobot = br.ReadInt32();
                    m_Y = br.ReadInt32();
                    m_sobranteCanales = br.ReadInt32();
                    m_totalCanales = br.ReadInt32();
                    m_totalFaders = br.ReadInt32();
                    m_totalRGB = br.ReadInt32();
                    m_marca = br.ReadString();
                    m_modelo = br.ReadString();

                    int j = 0;
                    int ii = br.ReadInt32();
                    while (j < ii)
                    {
                        m_nombreEtiqueta.Add(br.ReadString());
                        j++;
                    }

                    m_nopxlesrobot = br.ReadInt32();
                }
            }
            // Arguments follow the constructor's parameter order, not the read order; totalRGB is
            // passed before the channel, fader and remainder counts.
            return new varRobotic(
            sVersion,
            bHigh,
            bLow,
            m_inicioAddres,
            m_inicioRGB,
            m_X,
            m_noInterface,
            m_noRobot,
            m_Y,
            m_totalRGB,
            m_totalCanales,
            m_totalFaders,
            m_sobranteCanales,
            m_marca,
            m_modelo,
            m_nombreEtiqueta,
            m_nopxlesrobot
            );
        }


    }

    public static class varRoboticSerializer
    {
        /// <summary>
        /// Each fixture becomes an int32 length plus its SerializeRobot bytes, the framing
        /// DeserializeRobotic expects; an empty sequence gives an empty array.
        /// </summary>
        public static Byte[] Serialize(this IEnumerable<varRobotic> items)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                using (BinaryWriter bw = new BinaryWriter(ms, Encoding.UTF8))
                {
                    foreach (varRobotic item in items)
                    {
                        var dataArr = item.SerializeRobot();
                        bw.Write(dataArr.Length);
                        bw.Write(dataArr);
                    }
                }
                return ms.ToArray();
            }
        }
        /// <summary>
        /// Frames each MatrizRobotica's own SerializeRobot output in the same length-prefixed form
        /// as Serialize. It first reads VariablesGlobal.RoboticaTest[0], so that collection needs
        /// at least one entry. Convert.ToByte throws OverflowException when that channel total lies
        /// outside 0 to 65535.
        /// </summary>
        public static Byte[] SerializeTest(this IEnumerable<MatrizRobotica> items)
        {
            int iTOTAL = VariablesGlobal.RoboticaTest[0].Total_Canales;
            byte chl = System.Convert.ToByte(iTOTAL / 256);
            byte clo = System.Convert.ToByte(iTOTAL - ((int)chl * 256));
            using (MemoryStream ms = new MemoryStream())
            {
                using (BinaryWriter bw = new BinaryWriter(ms, Encoding.UTF8))
                {
                    foreach (MatrizRobotica item in items)
                    {
                        var dataArr = item.SerializeRobot();
                        bw.Write(dataArr.Length);
                        bw.Write(dataArr);
                    }
                }
                return ms.ToArray();
            }
        }
        /// <summary>
        /// Reads length-prefixed frames until the end of the buffer and passes each one through
        /// DesserializeRobot; empty input gives an empty list.
        /// </summary>
        public static List<varRobotic> DeserializeRobotic(Byte[] data)
        {
            List<varRobotic> allitems = new List<varRobotic>();
            using (MemoryStream ms = new MemoryStream(data))
            {
                using (BinaryReader br = new BinaryReader(ms, Encoding.UTF8))
                {
                    while (ms.Position < ms.Length)
                    {
                        var length = br.ReadInt32();
                        var itemData = br.ReadBytes(length);

                        var item = varRobotic.DesserializeRobot(itemData);
                        allitems.Add(item);
                    }
                }
            }
            return allitems;
        }
    }
}
