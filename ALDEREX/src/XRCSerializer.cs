/*
 * Converts a project's sections to and from one byte array. Serialize writes each varMaster as an
 * int32 length followed by its bytes, picking the section writer by position: header, side 1, side
 * 2, robotic, net, MIDI, keyboard. Deserialize walks the same frames and picks the matching reader
 * by the same position. That position lives in the static varMaster.isHeader, which both methods
 * reset and advance, so list order is the file format and calls must not overlap. The MIDI and
 * keyboard readers here also store parsed values directly into global settings and a form label.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Drawing;

namespace ALDEREX
{
    public partial class varMaster
    {
        /// <summary>
        /// Section position shared by Serialize and Deserialize; 0 to 6 selects the section, and it
        /// stays at 6 once the keyboard section is reached.
        /// </summary>
        public static int isHeader = 0;
        /// <summary>
        /// Holds the result of Criptografia.Encrypt over fixed text and parameters, computed once
        /// when the class is first used; owner below is built the same way.
        /// </summary>
        public static string versionMaster = Criptografia.Encrypt("RMBOX Ver 8.1", "8.1", "comodin", "MD5", 2, "Ralvavel Electronicos", 256);
        public static string owner = Criptografia.Encrypt("ING.JUAN PEREZ B. 03/08/2025 Ralvavel Electronicos", "8.1", "comodin", "MD5", 2, "Ralvavel Electronicos", 256);



        /// <summary>
        /// Reads two int32 sizes straight into VariablesGlobal, then an int32 layer count. For each
        /// layer it reads an assignment count, a counted list of drawing entries and a counted list
        /// of data entries. Data shorter than those counts require makes BinaryReader throw
        /// EndOfStreamException.
        /// </summary>
        public static varMaster DesserializeMIDI(Byte[] data)
        {
            List<CapasMidi> dataMIDI_BACKUP = new List<CapasMidi>();
            using (MemoryStream ms = new MemoryStream(data))
            {
                using (BinaryReader br = new BinaryReader(ms))
                {

                    VariablesGlobal.AnchoMidi = br.ReadInt32();
                    VariablesGlobal.AltoMidi = br.ReadInt32();
                    int CuantasMIDI = br.ReadInt32();
                    for (int i = 0, j = 0; i < CuantasMIDI; i++)
                    {
                        dataMIDI_BACKUP.Add(new CapasMidi());

                        dataMIDI_BACKUP[i].ContarAsignarMidi = br.ReadInt32();
                        int cuantasLDM = br.ReadInt32();
                        // Set once per layer, so after the loop it holds the last layer's
                        // drawing-entry count, and it is left unchanged when there are no layers.
                        VariablesGlobal.Apuntadorlyrdibmidi = cuantasLDM;
                        for (j = 0; j < cuantasLDM; j++)
                        {
                            dataMIDI_BACKUP[i].LAYERDIBMIDI.Add(new LayerDibujoMidi());
                            // C# evaluates arguments left to right, so the three colour bytes and
                            // the four rectangle floats (x, y, width, height) are taken in file
                            // order.
                            dataMIDI_BACKUP[i].LAYERDIBMIDI[j].ColrByte = new LayerDibujoMidi.ColorByte(br.ReadByte(), br.ReadByte(), br.ReadByte());
                            dataMIDI_BACKUP[i].LAYERDIBMIDI[j].RecObjeto = new RectangleF(br.ReadSingle(), br.ReadSingle(), br.ReadSingle(), br.ReadSingle());
                            dataMIDI_BACKUP[i].LAYERDIBMIDI[j].MIDIIdentificador = br.ReadInt32();
                            dataMIDI_BACKUP[i].LAYERDIBMIDI[j].MidiComando = br.ReadInt32();
                            dataMIDI_BACKUP[i].LAYERDIBMIDI[j].MidiValor = br.ReadInt32();

                            // Next come a one-byte bool, two enum values each stored as a single
                            // byte, a length-prefixed label string and a float label size.
                            dataMIDI_BACKUP[i].LAYERDIBMIDI[j].IsMidi = br.ReadBoolean();
                            dataMIDI_BACKUP[i].LAYERDIBMIDI[j].TypeDrawObj = (LAYERDATOS.Numerador.TypeDrawObjet)br.ReadByte();
                            dataMIDI_BACKUP[i].LAYERDIBMIDI[j].FontStyle = (System.Drawing.FontStyle)br.ReadByte();
                            dataMIDI_BACKUP[i].LAYERDIBMIDI[j].Etiqueta = br.ReadString();
                            dataMIDI_BACKUP[i].LAYERDIBMIDI[j].TamañoEtiqueta = br.ReadSingle();
                        }
                        // Each data entry is seven int32 fields in this fixed order.
                        int j2 = br.ReadInt32();
                        for (j = 0; j < j2; j++)
                        {
                            dataMIDI_BACKUP[i].LAYERDATOMIDI.Add(new LayerMidi());
                            dataMIDI_BACKUP[i].LAYERDATOMIDI[j].MIDIIdentificador = br.ReadInt32();
                            dataMIDI_BACKUP[i].LAYERDATOMIDI[j].MidiComando = br.ReadInt32();
                            dataMIDI_BACKUP[i].LAYERDATOMIDI[j].MidiValor = br.ReadInt32();
                            dataMIDI_BACKUP[i].LAYERDATOMIDI[j].No_BotonGral = br.ReadInt32();
                            dataMIDI_BACKUP[i].LAYERDATOMIDI[j].No_BotonLado1 = br.ReadInt32();
                            dataMIDI_BACKUP[i].LAYERDATOMIDI[j].No_BotonLado2 = br.ReadInt32();
                            dataMIDI_BACKUP[i].LAYERDATOMIDI[j].No_FaderGral = br.ReadInt32();
                        }
                    }
                }
            }
            return new varMaster(dataMIDI_BACKUP);
        }

        /// <summary>
        /// Reads a name string straight into the keyboard form's label, so Frm_Teclado.frmteclado
        /// must exist first. Then come exactly 12 groups, each an int32 count followed by that many
        /// entries of string, int32, string, string. Fewer than 12 groups end in
        /// EndOfStreamException.
        /// </summary>
        public static varMaster DeserializeTeclado(Byte[] data)
        {

            List<LayerKey> data_TECLADO = new List<LayerKey>();
            using (MemoryStream ms = new MemoryStream(data))
            {
                using (BinaryReader br = new BinaryReader(ms))
                {
                    Frm_Teclado.frmteclado.lblName.Text = br.ReadString();
                    for (int z = 0; z < 12; z++)
                    {
                        data_TECLADO.Add(new LayerKey());
                        int cuantasKEY = br.ReadInt32();
                        for (int i = 0; i < cuantasKEY; i++)
                        {
                            data_TECLADO[z].lyrteclado.Add(new LayerTeclado());
                            data_TECLADO[z].lyrteclado[i].Funcion = br.ReadString();
                            data_TECLADO[z].lyrteclado[i].No_Memoria = br.ReadInt32();
                            data_TECLADO[z].lyrteclado[i].Tecla = br.ReadString();
                            data_TECLADO[z].lyrteclado[i].Tipo = br.ReadString();
                        }
                    }
                }
            }
            return new varMaster(data_TECLADO);
        }
    }

    public static class varMasterSerializer
    {
        /// <summary>
        /// Extension on any sequence of varMaster. Case 6 does not advance the counter, so the
        /// seventh item and every later one are written with SerializeTECLADO.
        /// </summary>
        public static Byte[] Serialize(this IEnumerable<varMaster> items)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                using (BinaryWriter bw = new BinaryWriter(ms, Encoding.UTF8))
                {
                    varMaster.isHeader = 0;
                    foreach (varMaster item in items)
                    {
                        switch (varMaster.isHeader)
                        {
                            case 0:
                                var dataArr_H = item.SerializeHeader();
                                // Each frame is a 4-byte little-endian length followed by the raw
                                // section bytes, so a 300-byte header takes 304 bytes.
                                bw.Write(dataArr_H.Length);
                                bw.Write(dataArr_H);
                                varMaster.isHeader++;
                                break;
                            case 1:
                                var dataArr_LR = item.SerializeSide1();
                                bw.Write(dataArr_LR.Length);
                                bw.Write(dataArr_LR);
                                varMaster.isHeader++;
                                break;
                            case 2:
                                var dataArr_LL = item.SerializeSide2();
                                bw.Write(dataArr_LL.Length);
                                bw.Write(dataArr_LL);
                                varMaster.isHeader++;
                                break;
                            case 3:
                                var dataArr_ROB = item.SerializeRobotic();
                                bw.Write(dataArr_ROB.Length);
                                bw.Write(dataArr_ROB);
                                varMaster.isHeader++;
                                break;
                            case 4:
                                var dataArr_NET = item.SerializeNet();
                                bw.Write(dataArr_NET.Length);
                                bw.Write(dataArr_NET);
                                varMaster.isHeader++;
                                break;
                            case 5:
                                var dataArr_MIDI = item.SerializeMIDI();
                                bw.Write(dataArr_MIDI.Length);
                                bw.Write(dataArr_MIDI);
                                varMaster.isHeader++;
                                break;
                            case 6:
                                var dataArr_KEY = item.SerializeTECLADO();
                                bw.Write(dataArr_KEY.Length);
                                bw.Write(dataArr_KEY);
                                break;
                        }
                    }
                }
                // Disposing the writer flushes every byte before ToArray runs, and MemoryStream
                // still returns its contents after being closed.
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Reads frames until the buffer is used up and hands each one to the reader chosen by
        /// isHeader, so frames must be in Serialize's order. Empty input gives an empty list. A
        /// frame shorter than its length field leaves the section reader short of data, and a
        /// cut-off length field throws EndOfStreamException.
        /// </summary>
        public static List<varMaster> Deserialize(Byte[] data)
        {
            List<varMaster> allitems = new List<varMaster>();
            using (MemoryStream ms = new MemoryStream(data))
            {
                using (BinaryReader br = new BinaryReader(ms, Encoding.UTF8))
                {
                    varMaster.isHeader = 0;
                    while (ms.Position < ms.Length)
                    {
                        var length = br.ReadInt32();
                        var itemData = br.ReadBytes(length);

                        varMaster item;
                        switch (varMaster.isHeader)
                        {
                            case 0:
                                item = varMaster.DesserializeHeader(itemData);
                                allitems.Add(item);
                                varMaster.isHeader++;
                                break;
                            case 1:
                                item = varMaster.DesserializeSide1(itemData);
                                allitems.Add(item);
                                varMaster.isHeader++;
                                break;
                            case 2:
                                item = varMaster.DesserializeSide2(itemData);
                                allitems.Add(item);
                                varMaster.isHeader++;
                                break;
                            case 3:
                                item = varMaster.DesserializeRobotic(itemData);
                                allitems.Add(item);
                                varMaster.isHeader++;
                                break;
                            case 4:
                                item = varMaster.DesserializeNet(itemData);
                                allitems.Add(item);
                                varMaster.isHeader++;
                                break;
                            case 5:
                                item = varMaster.DesserializeMIDI(itemData);
                                allitems.Add(item);
                                varMaster.isHeader++;
                                break;
                            // Any frame after the seventh is also read as a keyboard section.
                            case 6:
                                item = varMaster.DeserializeTeclado(itemData);
                                allitems.Add(item);
                                break;
                        }
                    }
                }
            }
            return allitems;
        }
    }
}
