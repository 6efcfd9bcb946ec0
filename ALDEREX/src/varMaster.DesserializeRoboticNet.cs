/*
 * Decodes two fixed-order binary layouts read with BinaryReader and builds a varMaster from each.
 * DesserializeRobotic reads DMX channel, fade, assignment and sequence lists, interface flags,
 * buttons, scene groups, robotic fixtures, layer robots with their sine, manual, square and circle
 * effects, and sequences of layer robots. DesserializeNet reads frame timing and a list of network
 * interface records, followed by one extra record. The buffers carry no tags or field names: each
 * section is an Int32 count followed by that many records, so every field must be read in the
 * exact order and width it was written. Both methods also write some values straight into
 * VariablesGlobal while reading, so calling them changes shared state as well as returning a new
 * object.
 */
using LAYERDATOS;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using static LAYERDATOS.Numerador;
using EfxSenoRobot = LAYERROBOTICA.EfxSenoRobot;
using EfxManualRobot = LAYERROBOTICA.EfxManualRobot;
using EfxCuadroRobot = LAYERROBOTICA.EfxCuadroRobot;
using EfxCirculoRobot = LAYERROBOTICA.EfxCirculoRobot;

namespace ALDEREX
{
    public partial class varMaster
    {

        // Method to deserialize binary data
        public static varMaster DesserializeRobotic(byte[] data)
        {
            // Every section is decoded into these locals in stream order, and they reach a
            // varMaster only in the final constructor call. If a read throws partway through, no
            // varMaster is returned, but any VariablesGlobal values already assigned stay changed.
            List<CanalDMX> trCanalDMX = new List<CanalDMX>();
            List<CanalDMXFade> trCanalDMXFade = new List<CanalDMXFade>();
            List<AsignarDMX> ArrtrAsignarDMX = new List<AsignarDMX>();
            List<SecuenciasDMX> arrtrSecuenciasDMX = new List<SecuenciasDMX>();
            List<SecuenciasDMX> arrtrSecuenciasDMXFade = new List<SecuenciasDMX>();
            // Unlike the lists, this array has a fixed length taken from
            // VariablesGlobal.TOTAL_INTERFACE. The flag count read from the stream is not checked
            // against that length.
            bool[] FlagVars = new bool[VariablesGlobal.TOTAL_INTERFACE];
            List<Botones> arrtrBtns = new List<Botones>();
            List<Button> arrtrBtnslayer = new List<Button>();
            List<GruposEscenas> arrGrupos = new List<GruposEscenas>();
            List<Roboticas> trRoboticas = new List<Roboticas>();
            List<LayerRobot> arrLayerRobot = new List<LayerRobot>();
            List<LayerRobotSecuencia> arrLayerRobotSequence = new List<LayerRobotSecuencia>();

            // Both the stream and the reader are disposed when the block exits, including when a
            // read throws. A null data argument makes the MemoryStream constructor throw
            // ArgumentNullException, and running past the end of the buffer makes any Read call
            // throw EndOfStreamException.
            using (MemoryStream memoryStream = new MemoryStream(data))
            using (BinaryReader reader = new BinaryReader(memoryStream))
            {
                // This first Int32 goes into global state before any other section is read.
                // BinaryReader reads Int32 values as four little-endian bytes.
                VariablesGlobal.Nopixelesroboticas = reader.ReadInt32();
                // This is the count-prefix pattern used by every section below. A count of zero
                // reads no records and leaves the list empty. A negative count also skips the
                // loop, so no bytes of that section are consumed.
                int trRobCanalDMXCount = reader.ReadInt32();
                for (int i = 0; i < trRobCanalDMXCount; i++)
                {
                    // Each CanalDMX record is six Int32 values, 24 bytes in total. For example, a
                    // count of 3 takes 4 bytes for the count plus 72 bytes of records.
                    CanalDMX rob = new CanalDMX();
                    rob.Position = reader.ReadInt32();
                    rob.Valor = reader.ReadInt32();
                    rob.No_interfase = reader.ReadInt32();
                    rob.No_Grupo = reader.ReadInt32();
                    rob.No_Universo = reader.ReadInt32();
                    rob.No_Escena = reader.ReadInt32();
                    trCanalDMX.Add(rob);
                }

                int trRobCanalDMXFadeCount = reader.ReadInt32();
                for (int i = 0; i < trRobCanalDMXFadeCount; i++)
                {
                    // A fade record has only four Int32 fields, with no group or scene number, for
                    // 16 bytes each. The field order differs from CanalDMX after No_interfase:
                    // No_Universo follows directly.
                    CanalDMXFade rob = new CanalDMXFade();
                    rob.Position = reader.ReadInt32();
                    rob.Valor = reader.ReadInt32();
                    rob.No_interfase = reader.ReadInt32();
                    rob.No_Universo = reader.ReadInt32();
                    trCanalDMXFade.Add(rob);
                }

                int arrtrAsignarDMXCount = reader.ReadInt32();
                for (int i = 0; i < arrtrAsignarDMXCount; i++)
                {
                    // An AsignarDMX record is seven Int32 values, 28 bytes each, read in this
                    // exact order.
                    AsignarDMX rob = new AsignarDMX();
                    rob.MinValueDMX = reader.ReadInt32();
                    rob.ValorAnterior = reader.ReadInt32();
                    rob.ValorOriginal = reader.ReadInt32();
                    rob.DireccionDMX = reader.ReadInt32();
                    rob.No_interfase = reader.ReadInt32();
                    rob.No_Universo = reader.ReadInt32();
                    rob.No_Robotica = reader.ReadInt32();
                    ArrtrAsignarDMX.Add(rob);
                }

                int arrtrSecuenciasDMXCount = reader.ReadInt32();
                for (int i = 0; i < arrtrSecuenciasDMXCount; i++)
                {
                    // A sequence record is a one-byte boolean followed by two Int32 values, 9
                    // bytes in total. ReadBoolean treats any nonzero byte as true.
                    SecuenciasDMX secuencia = new SecuenciasDMX();
                    secuencia.FlagYaseGrabo = reader.ReadBoolean();
                    secuencia.PointerSecuencia = reader.ReadInt32();
                    secuencia.TotalSecuencia = reader.ReadInt32();
                    arrtrSecuenciasDMX.Add(secuencia);
                }

                // The count variable is reused for a second block with the same 9-byte record
                // layout. These records fill the fade sequence list instead of the first one.
                arrtrSecuenciasDMXCount = reader.ReadInt32();
                for (int i = 0; i < arrtrSecuenciasDMXCount; i++)
                {
                    SecuenciasDMX secuencia = new SecuenciasDMX();
                    secuencia.FlagYaseGrabo = reader.ReadBoolean();
                    secuencia.PointerSecuencia = reader.ReadInt32();
                    secuencia.TotalSecuencia = reader.ReadInt32();
                    arrtrSecuenciasDMXFade.Add(secuencia);
                }

                // Entries past the stream count keep the default false. A count larger than
                // FlagVars.Length makes the indexer throw IndexOutOfRangeException.
                int FlagVarsCount = reader.ReadInt32();
                for (int i = 0; i < FlagVarsCount; i++)
                {
                    FlagVars[i] = reader.ReadBoolean();
                }

                // A button record is a boolean, a length-prefixed string and five Int32 values.
                // ReadString reads a 7-bit-encoded byte length and then UTF-8 text by default. For
                // example, "ABC" takes 1 length byte plus 3 text bytes, so the whole record is 1 +
                // 4 + 20 = 25 bytes.
                int arrtrBtnsCount = reader.ReadInt32();
                for (int i = 0; i < arrtrBtnsCount; i++)
                {
                    Botones btn = new Botones();
                    btn.FlagClickRobot = reader.ReadBoolean();
                    btn.NombreModelo = reader.ReadString();
                    btn.No_Btns = reader.ReadInt32();
                    btn.No_Robot = reader.ReadInt32();
                    btn.No_Grupo = reader.ReadInt32();
                    btn.UniversoRobot = reader.ReadInt32();
                    btn.No_interfase = reader.ReadInt32();
                    arrtrBtns.Add(btn);
                }

                int arrtrBtnslayerCount = reader.ReadInt32();
                for (int i = 0; i < arrtrBtnslayerCount; i++)
                {
                    // Only the Text property is restored, so every other property of these
                    // WinForms buttons keeps its default value. The buttons are not added to any
                    // parent control here.
                    Button btnLayer = new Button();
                    btnLayer.Text = reader.ReadString();
                    arrtrBtnslayer.Add(btnLayer);
                }

                // Groups nest three levels deep: a group holds selections, and each selection
                // holds robot button records. The robot records use the same layout as the button
                // section above.
                int arrGruposCount = reader.ReadInt32();
                for (int i = 0; i < arrGruposCount; i++)
                {
                    GruposEscenas grupo = new GruposEscenas();
                    grupo.GrpSelected = new List<GrupoSelect>();
                    // The selection list is read before the group's scalar fields. On the wire,
                    // TotalGrp and No_Grupo therefore come after all of the group's nested robot
                    // records.
                    int GrpSelectedCount = reader.ReadInt32();
                    for (int j = 0; j < GrpSelectedCount; j++)
                    {
                        GrupoSelect grpSelect = new GrupoSelect();
                        int ArrRobotCount = reader.ReadInt32();
                        for (int k = 0; k < ArrRobotCount; k++)
                        {
                            Botones btn = new Botones();
                            btn.FlagClickRobot = reader.ReadBoolean();
                            btn.NombreModelo = reader.ReadString();
                            btn.No_Btns = reader.ReadInt32();
                            btn.No_Robot = reader.ReadInt32();
                            btn.No_Grupo = reader.ReadInt32();
                            btn.UniversoRobot = reader.ReadInt32();
                            btn.No_interfase = reader.ReadInt32();
                            grpSelect.Robots.Add(btn);
                        }
                        grupo.GrpSelected.Add(grpSelect);
                    }
                    grupo.TotalGrp = reader.ReadInt32();
                    grupo.No_Grupo = reader.ReadInt32();
                    // A group's names are a count followed by that many length-prefixed strings.
                    // They are stored in a fresh list.
                    int nameCount = reader.ReadInt32();
                    grupo.Name = new List<string>();
                    for (int j = 0; j < nameCount; j++)
                    {
                        grupo.Name.Add(reader.ReadString());
                    }
                    arrGrupos.Add(grupo);
                }

                int trRobCount = reader.ReadInt32();
                for (int i = 0; i < trRobCount; i++)
                {
                    // A fixture record starts with nine Int32 and boolean fields and two strings,
                    // then two counted lists, then two closing fields.
                    Roboticas rob = new Roboticas();
                    rob.No_Robotica = reader.ReadInt32();
                    rob.X = reader.ReadInt32();
                    rob.Y = reader.ReadInt32();
                    rob.FlagEsLED = reader.ReadBoolean();
                    rob.No_interfase = reader.ReadInt32();
                    rob.No_Universo = reader.ReadInt32();
                    rob.TotalCanalesDMX = reader.ReadInt32();
                    rob.DireccionDMX = reader.ReadInt32();
                    rob.InitRGB = reader.ReadInt32();
                    rob.Marca = reader.ReadString();
                    rob.Modelo = reader.ReadString();
                    // Each CodeCanalDMX entry is stored as a single byte and cast to
                    // FuncionesRoboticas. The cast accepts any value from 0 to 255, including
                    // values the enum does not define.
                    int CodeCanalDMXCount = reader.ReadInt32();
                    for (int j = 0; j < CodeCanalDMXCount; j++)
                    {
                        rob.CodeCanalDMX.Add((FuncionesRoboticas)(int)reader.ReadByte());
                    }
                    // FlagChLED has its own count, and this reader does not tie it to the
                    // CodeCanalDMX count.
                    int FlagChLEDCount = reader.ReadInt32();
                    for (int j = 0; j < FlagChLEDCount; j++)
                    {
                        rob.FlagChLED.Add(reader.ReadBoolean());
                    }
                    // These two fields come after both lists, so they can only be located once the
                    // list lengths have been read.
                    rob.Flag_Click = reader.ReadBoolean();
                    rob.No_PixelesRobot = reader.ReadInt32();
                    trRoboticas.Add(rob);
                }

                // A layer robot record is fourteen scalar fields, four counted lists, then four
                // counted effect collections (sine, manual, square, circle). The same record
                // layout is parsed again inside each sequence below.
                int arrLayerRobotCount = reader.ReadInt32();
                for (int i = 0; i < arrLayerRobotCount; i++)
                {
                    LayerRobot layerRobot = new LayerRobot();
                    layerRobot.FlagPlay = reader.ReadBoolean();
                    layerRobot.No_Robotica = reader.ReadInt32();
                    layerRobot.No_BtnModelo = reader.ReadInt32();
                    layerRobot.Flag_ClikLayerFuntion = reader.ReadBoolean();
                    layerRobot.TotalBtnsLayer = reader.ReadInt32();
                    layerRobot.No_Interfaz = reader.ReadInt32();
                    layerRobot.No_LayerEfect = reader.ReadInt32();
                    layerRobot.Total_LayerEfect = reader.ReadInt32();
                    layerRobot.No_Secuencia = reader.ReadInt32();
                    layerRobot.No_Boton = reader.ReadInt32();
                    layerRobot.NameRobot = reader.ReadString();
                    layerRobot.No_Grupo = reader.ReadInt32();
                    layerRobot.No_OUT = reader.ReadInt32();
                    layerRobot.No_escena = reader.ReadInt32();
                    // The four plain lists are replaced with new instances here. The effect
                    // records further down are appended with Add to the collections already
                    // present on the new LayerRobot.
                    int NameLayerCount = reader.ReadInt32();
                    layerRobot.NameLayer = new List<string>();
                    for (int j = 0; j < NameLayerCount; j++)
                    {
                        layerRobot.NameLayer.Add(reader.ReadString());
                    }
                    int TypeEfectCount = reader.ReadInt32();
                    layerRobot.TypeEfect = new List<FuncionMoverRobotica>();
                    for (int j = 0; j < TypeEfectCount; j++)
                    {
                        // As with CodeCanalDMX, each effect type is one byte cast to
                        // FuncionMoverRobotica, with no range check.
                        layerRobot.TypeEfect.Add((FuncionMoverRobotica)(int)reader.ReadByte());
                    }
                    int CanalesDMXCount = reader.ReadInt32();
                    layerRobot.CanalesDMX = new List<int>();
                    for (int j = 0; j < CanalesDMXCount; j++)
                    {
                        layerRobot.CanalesDMX.Add(reader.ReadInt32());
                    }
                    int FlagManualCount = reader.ReadInt32();
                    layerRobot.FlagManual = new List<bool>();
                    for (int j = 0; j < FlagManualCount; j++)
                    {
                        layerRobot.FlagManual.Add(reader.ReadBoolean());
                    }
                    int FlagAsignacionGralCount = reader.ReadInt32();
                    layerRobot.FlagAsignacionGral = new List<bool>();
                    for (int j = 0; j < FlagAsignacionGralCount; j++)
                    {
                        layerRobot.FlagAsignacionGral.Add(reader.ReadBoolean());
                    }

                    // A sine effect has a 36-byte fixed part before its lists: Amplitud 4, Fase 4,
                    // 2 skipped bytes, Frecuencia 4, 2 skipped bytes, and five Int32 values
                    // totalling 20 bytes. After the three lists come two more Int32 values.
                    int EfxSenRbtCount = reader.ReadInt32();
                    for (int j = 0; j < EfxSenRbtCount; j++)
                    {
                        EfxSenoRobot senoRobot = new EfxSenoRobot();
                        // Sine Amplitud and Frecuencia are read as 4-byte single-precision floats.
                        // In the square effect, the corresponding amplitude and frequency fields
                        // are read as Int32.
                        senoRobot.Amplitud = reader.ReadSingle();
                        senoRobot.Fase = reader.ReadInt32();
                        // This two-byte pair, and the one after Frecuencia, is read into locals
                        // that are then overwritten without being stored. The bytes must still be
                        // consumed so that the next field starts at the right offset.
                        byte fullByte = reader.ReadByte();
                        byte fracBits = reader.ReadByte();
                        senoRobot.Frecuencia = reader.ReadSingle();
                        fullByte = reader.ReadByte();
                        fracBits = reader.ReadByte();
                        senoRobot.Grados_Seno = reader.ReadInt32();
                        senoRobot.No_Btn_LayerEfect = reader.ReadInt32();
                        senoRobot.Step_Grados_Seno = reader.ReadInt32();
                        senoRobot.YOffSet = reader.ReadInt32();
                        senoRobot.DesFase = reader.ReadInt32();
                        // Each effect type ends with the same trio of counted lists, in this
                        // order: FlagAsigancion, FlagAsigancionManual, CanalDMX. Each list has its
                        // own count.
                        int senoRobotFlagAsigancionCount = reader.ReadInt32();
                        senoRobot.FlagAsigancion = new List<bool>();
                        for (int k = 0; k < senoRobotFlagAsigancionCount; k++)
                        {
                            senoRobot.FlagAsigancion.Add(reader.ReadBoolean());
                        }
                        int senoRobotFlagAsigancionManualCount = reader.ReadInt32();
                        senoRobot.FlagAsigancionManual = new List<bool>();
                        for (int k = 0; k < senoRobotFlagAsigancionManualCount; k++)
                        {
                            senoRobot.FlagAsigancionManual.Add(reader.ReadBoolean());
                        }
                        int senoRobotCanalDMXCount = reader.ReadInt32();
                        senoRobot.CanalDMX = new List<int>();
                        for (int k = 0; k < senoRobotCanalDMXCount; k++)
                        {
                            senoRobot.CanalDMX.Add(reader.ReadInt32());
                        }
                        // Xseno and YSeno follow the three lists, so their offset depends on the
                        // list lengths.
                        senoRobot.Xseno = reader.ReadInt32();
                        senoRobot.YSeno = reader.ReadInt32();
                        layerRobot.EfxSenRbt.Add(senoRobot);
                    }

                    // A manual effect record is just No_Btn_LayerEfect and the trio of counted
                    // lists, with no skipped bytes.
                    int EfxManualRobotCount = reader.ReadInt32();
                    for (int j = 0; j < EfxManualRobotCount; j++)
                    {
                        EfxManualRobot manualRobot = new EfxManualRobot();
                        manualRobot.No_Btn_LayerEfect = reader.ReadInt32();
                        int manualRobotFlagAsigancionCount = reader.ReadInt32();
                        manualRobot.FlagAsigancion = new List<bool>();
                        for (int k = 0; k < manualRobotFlagAsigancionCount; k++)
                        {
                            manualRobot.FlagAsigancion.Add(reader.ReadBoolean());
                        }
                        int manualRobotFlagAsigancionManualCount = reader.ReadInt32();
                        manualRobot.FlagAsigancionManual = new List<bool>();
                        for (int k = 0; k < manualRobotFlagAsigancionManualCount; k++)
                        {
                            manualRobot.FlagAsigancionManual.Add(reader.ReadBoolean());
                        }
                        int manualRobotCanalDMXCount = reader.ReadInt32();
                        manualRobot.CanalDMX = new List<int>();
                        for (int k = 0; k < manualRobotCanalDMXCount; k++)
                        {
                            manualRobot.CanalDMX.Add(reader.ReadInt32());
                        }
                        layerRobot.EfxManualRobot.Add(manualRobot);
                    }

                    // A square effect has a 42-byte fixed part: AmplitudCuadro 4, Fase 4, 2
                    // skipped, Frecuencia 4, 2 skipped, GradosCuadro 4, 2 skipped, then five Int32
                    // values totalling 20 bytes.
                    int EfxCuadroRbtCount = reader.ReadInt32();
                    for (int j = 0; j < EfxCuadroRbtCount; j++)
                    {
                        EfxCuadroRobot cuadroRobot = new EfxCuadroRobot();
                        cuadroRobot.AmplitudCuadro = reader.ReadInt32();
                        cuadroRobot.Fase = reader.ReadInt32();
                        // The square effect skips three byte pairs: after Fase, after Frecuencia
                        // and after GradosCuadro. The sine effect skips only two.
                        byte fullByte = reader.ReadByte();
                        byte fracBits = reader.ReadByte();
                        cuadroRobot.Frecuencia = reader.ReadInt32();
                        fullByte = reader.ReadByte();
                        fracBits = reader.ReadByte();
                        cuadroRobot.GradosCuadro = reader.ReadInt32();
                        fullByte = reader.ReadByte();
                        fracBits = reader.ReadByte();
                        cuadroRobot.No_Btn_LayerEfect = reader.ReadInt32();
                        cuadroRobot.OffsetY_Cuadro = reader.ReadInt32();
                        cuadroRobot.XLong_Cuadro = reader.ReadInt32();
                        cuadroRobot.StepCuadro = reader.ReadInt32();
                        cuadroRobot.DesFase = reader.ReadInt32();
                        int cuadroRobotFlagAsigancionCount = reader.ReadInt32();
                        cuadroRobot.FlagAsigancion = new List<bool>();
                        for (int k = 0; k < cuadroRobotFlagAsigancionCount; k++)
                        {
                            cuadroRobot.FlagAsigancion.Add(reader.ReadBoolean());
                        }
                        int cuadroRobotFlagAsigancionManualCount = reader.ReadInt32();
                        cuadroRobot.FlagAsigancionManual = new List<bool>();
                        for (int k = 0; k < cuadroRobotFlagAsigancionManualCount; k++)
                        {
                            cuadroRobot.FlagAsigancionManual.Add(reader.ReadBoolean());
                        }
                        int cuadroRobotCanalDMXCount = reader.ReadInt32();
                        cuadroRobot.CanalDMX = new List<int>();
                        for (int k = 0; k < cuadroRobotCanalDMXCount; k++)
                        {
                            cuadroRobot.CanalDMX.Add(reader.ReadInt32());
                        }
                        // SeñalCuadrada and X_Cuadro are the last two fields, read after the three
                        // lists.
                        cuadroRobot.SeñalCuadrada = reader.ReadInt32();
                        cuadroRobot.X_Cuadro = reader.ReadInt32();
                        layerRobot.EfxCuadroRbt.Add(cuadroRobot);
                    }

                    // A circle effect has a 40-byte fixed part: Radio 4, Fase 4, 2 skipped,
                    // GradosCirculo 4, 2 skipped, then six Int32 values totalling 24 bytes.
                    // Nothing follows its three lists.
                    int EfxCircRbtCount = reader.ReadInt32();
                    for (int j = 0; j < EfxCircRbtCount; j++)
                    {
                        EfxCirculoRobot circuloRobot = new EfxCirculoRobot();
                        circuloRobot.Radio = reader.ReadInt32();
                        circuloRobot.Fase = reader.ReadInt32();
                        // Two byte pairs are skipped here, one after Fase and one after
                        // GradosCirculo. Both are read and discarded only to advance the reader.
                        byte fullByte = reader.ReadByte();
                        byte fracBits = reader.ReadByte();
                        circuloRobot.GradosCirculo = reader.ReadInt32();
                        fullByte = reader.ReadByte();
                        fracBits = reader.ReadByte();
                        circuloRobot.OffsetX_Circ = reader.ReadInt32();
                        circuloRobot.OffsetY_Circ = reader.ReadInt32();
                        circuloRobot.SentidoCirculo = reader.ReadInt32();
                        circuloRobot.StepGrados = reader.ReadInt32();
                        circuloRobot.No_Btn_LayerEfect = reader.ReadInt32();
                        circuloRobot.DesFase = reader.ReadInt32();
                        int circuloRobotFlagAsigancionCount = reader.ReadInt32();
                        circuloRobot.FlagAsigancion = new List<bool>();
                        for (int k = 0; k < circuloRobotFlagAsigancionCount; k++)
                        {
                            circuloRobot.FlagAsigancion.Add(reader.ReadBoolean());
                        }
                        int circuloRobotFlagAsigancionManualCount = reader.ReadInt32();
                        circuloRobot.FlagAsigancionManual = new List<bool>();
                        for (int k = 0; k < circuloRobotFlagAsigancionManualCount; k++)
                        {
                            circuloRobot.FlagAsigancionManual.Add(reader.ReadBoolean());
                        }
                        int circuloRobotCanalDMXCount = reader.ReadInt32();
                        circuloRobot.CanalDMX = new List<int>();
                        for (int k = 0; k < circuloRobotCanalDMXCount; k++)
                        {
                            circuloRobot.CanalDMX.Add(reader.ReadInt32());
                        }
                        layerRobot.EfxCircRbt.Add(circuloRobot);
                    }
                    // The layer is added only after all four of its effect collections have been
                    // read.
                    arrLayerRobot.Add(layerRobot);
                }

                // Each sequence carries three Int32 header values and a skipped byte pair,
                // followed by its own counted list of complete layer robot records.
                int arrLayerRobotSequenceCount = reader.ReadInt32();
                for (int i = 0; i < arrLayerRobotSequenceCount; i++)
                {
                    LayerRobotSecuencia layerRobotSequence = new LayerRobotSecuencia();
                    layerRobotSequence.No_Secuencia = reader.ReadInt32();
                    layerRobotSequence.No_escena = reader.ReadInt32();
                    layerRobotSequence.Ciclo = reader.ReadInt32();
                    // fullByte and fracBits are declared at sequence scope so that the nested
                    // effect loops below can assign them without redeclaring. This pair after
                    // Ciclo is discarded like the others.
                    byte fullByte = reader.ReadByte();
                    byte fracBits = reader.ReadByte();
                    // The top-level layer count variable is reused here as the per-sequence layer
                    // count. It is no longer needed for the top-level list at this point.
                    arrLayerRobotCount = reader.ReadInt32();
                    for (int j = 0; j < arrLayerRobotCount; j++)
                    {
                        // This block repeats the top-level layer robot parsing field for field.
                        // Any change to the layer or effect layout must be made in both places, or
                        // sequence data will be misread.
                        LayerRobot layerRobot = new LayerRobot();
                        layerRobot.FlagPlay = reader.ReadBoolean();
                        layerRobot.No_Robotica = reader.ReadInt32();
                        layerRobot.No_BtnModelo = reader.ReadInt32();
                        layerRobot.Flag_ClikLayerFuntion = reader.ReadBoolean();
                        layerRobot.TotalBtnsLayer = reader.ReadInt32();
                        layerRobot.No_Interfaz = reader.ReadInt32();
                        layerRobot.No_LayerEfect = reader.ReadInt32();
                        layerRobot.Total_LayerEfect = reader.ReadInt32();
                        layerRobot.No_Secuencia = reader.ReadInt32();
                        layerRobot.No_Boton = reader.ReadInt32();
                        layerRobot.NameRobot = reader.ReadString();
                        layerRobot.No_Grupo = reader.ReadInt32();
                        layerRobot.No_OUT = reader.ReadInt32();
                        layerRobot.No_escena = reader.ReadInt32();
                        int NameLayerCount = reader.ReadInt32();
                        layerRobot.NameLayer = new List<string>();
                        for (int k = 0; k < NameLayerCount; k++)
                        {
                            layerRobot.NameLayer.Add(reader.ReadString());
                        }
                        int TypeEfectCount = reader.ReadInt32();
                        layerRobot.TypeEfect = new List<FuncionMoverRobotica>();
                        for (int k = 0; k < TypeEfectCount; k++)
                        {
                            layerRobot.TypeEfect.Add((FuncionMoverRobotica)(int)reader.ReadByte());
                        }
                        int CanalesDMXCount = reader.ReadInt32();
                        layerRobot.CanalesDMX = new List<int>();
                        for (int k = 0; k < CanalesDMXCount; k++)
                        {
                            layerRobot.CanalesDMX.Add(reader.ReadInt32());
                        }
                        int FlagManualCount = reader.ReadInt32();
                        layerRobot.FlagManual = new List<bool>();
                        for (int k = 0; k < FlagManualCount; k++)
                        {
                            layerRobot.FlagManual.Add(reader.ReadBoolean());
                        }
                        int FlagAsignacionGralCount = reader.ReadInt32();
                        layerRobot.FlagAsignacionGral = new List<bool>();
                        for (int k = 0; k < FlagAsignacionGralCount; k++)
                        {
                            layerRobot.FlagAsignacionGral.Add(reader.ReadBoolean());
                        }

                        // Sine effects inside a sequence use the same 36-byte fixed part, the same
                        // list trio and the same trailing Xseno and YSeno as at top level.
                        int EfxSenRbtCount = reader.ReadInt32();
                        for (int k = 0; k < EfxSenRbtCount; k++)
                        {
                            EfxSenoRobot senoRobot = new EfxSenoRobot();
                            senoRobot.Amplitud = reader.ReadSingle();
                            senoRobot.Fase = reader.ReadInt32();
                            fullByte = reader.ReadByte();
                            fracBits = reader.ReadByte();
                            senoRobot.Frecuencia = reader.ReadSingle();
                            fullByte = reader.ReadByte();
                            fracBits = reader.ReadByte();
                            senoRobot.Grados_Seno = reader.ReadInt32();
                            senoRobot.No_Btn_LayerEfect = reader.ReadInt32();
                            senoRobot.Step_Grados_Seno = reader.ReadInt32();
                            senoRobot.YOffSet = reader.ReadInt32();
                            senoRobot.DesFase = reader.ReadInt32();
                            int senoRobotFlagAsigancionCount = reader.ReadInt32();
                            senoRobot.FlagAsigancion = new List<bool>();
                            for (int d = 0; d < senoRobotFlagAsigancionCount; d++)
                            {
                                senoRobot.FlagAsigancion.Add(reader.ReadBoolean());
                            }
                            int senoRobotFlagAsigancionManualCount = reader.ReadInt32();
                            senoRobot.FlagAsigancionManual = new List<bool>();
                            for (int d = 0; d < senoRobotFlagAsigancionManualCount; d++)
                            {
                                senoRobot.FlagAsigancionManual.Add(reader.ReadBoolean());
                            }
                            int senoRobotCanalDMXCount = reader.ReadInt32();
                            senoRobot.CanalDMX = new List<int>();
                            for (int d = 0; d < senoRobotCanalDMXCount; d++)
                            {
                                senoRobot.CanalDMX.Add(reader.ReadInt32());
                            }
                            senoRobot.Xseno = reader.ReadInt32();
                            senoRobot.YSeno = reader.ReadInt32();
                            layerRobot.EfxSenRbt.Add(senoRobot);
                        }

                        // Manual effects inside a sequence use the same layout as at top level.
                        int EfxManualRobotCount = reader.ReadInt32();
                        for (int k = 0; k < EfxManualRobotCount; k++)
                        {
                            EfxManualRobot manualRobot = new EfxManualRobot();
                            manualRobot.No_Btn_LayerEfect = reader.ReadInt32();
                            int manualRobotFlagAsigancionCount = reader.ReadInt32();
                            manualRobot.FlagAsigancion = new List<bool>();
                            for (int d = 0; d < manualRobotFlagAsigancionCount; d++)
                            {
                                manualRobot.FlagAsigancion.Add(reader.ReadBoolean());
                            }
                            int manualRobotFlagAsigancionManualCount = reader.ReadInt32();
                            manualRobot.FlagAsigancionManual = new List<bool>();
                            for (int d = 0; d < manualRobotFlagAsigancionManualCount; d++)
                            {
                                manualRobot.FlagAsigancionManual.Add(reader.ReadBoolean());
                            }
                            int manualRobotCanalDMXCount = reader.ReadInt32();
                            manualRobot.CanalDMX = new List<int>();
                            for (int d = 0; d < manualRobotCanalDMXCount; d++)
                            {
                                manualRobot.CanalDMX.Add(reader.ReadInt32());
                            }
                            layerRobot.EfxManualRobot.Add(manualRobot);
                        }

                        // Square effects inside a sequence use the same 42-byte fixed part,
                        // including its three skipped byte pairs.
                        int EfxCuadroRbtCount = reader.ReadInt32();
                        for (int k = 0; k < EfxCuadroRbtCount; k++)
                        {
                            EfxCuadroRobot cuadroRobot = new EfxCuadroRobot();
                            cuadroRobot.AmplitudCuadro = reader.ReadInt32();
                            cuadroRobot.Fase = reader.ReadInt32();
                            fullByte = reader.ReadByte();
                            fracBits = reader.ReadByte();
                            cuadroRobot.Frecuencia = reader.ReadInt32();
                            fullByte = reader.ReadByte();
                            fracBits = reader.ReadByte();
                            cuadroRobot.GradosCuadro = reader.ReadInt32();
                            fullByte = reader.ReadByte();
                            fracBits = reader.ReadByte();
                            cuadroRobot.No_Btn_LayerEfect = reader.ReadInt32();
                            cuadroRobot.OffsetY_Cuadro = reader.ReadInt32();
                            cuadroRobot.XLong_Cuadro = reader.ReadInt32();
                            cuadroRobot.StepCuadro = reader.ReadInt32();
                            cuadroRobot.DesFase = reader.ReadInt32();
                            int cuadroRobotFlagAsigancionCount = reader.ReadInt32();
                            cuadroRobot.FlagAsigancion = new List<bool>();
                            for (int d = 0; d < cuadroRobotFlagAsigancionCount; d++)
                            {
                                cuadroRobot.FlagAsigancion.Add(reader.ReadBoolean());
                            }
                            int cuadroRobotFlagAsigancionManualCount = reader.ReadInt32();
                            cuadroRobot.FlagAsigancionManual = new List<bool>();
                            for (int d = 0; d < cuadroRobotFlagAsigancionManualCount; d++)
                            {
                                cuadroRobot.FlagAsigancionManual.Add(reader.ReadBoolean());
                            }
                            int cuadroRobotCanalDMXCount = reader.ReadInt32();
                            cuadroRobot.CanalDMX = new List<int>();
                            for (int d = 0; d < cuadroRobotCanalDMXCount; d++)
                            {
                                cuadroRobot.CanalDMX.Add(reader.ReadInt32());
                            }
                            cuadroRobot.SeñalCuadrada = reader.ReadInt32();
                            cuadroRobot.X_Cuadro = reader.ReadInt32();
                            layerRobot.EfxCuadroRbt.Add(cuadroRobot);
                        }

                        // Circle effects inside a sequence use the same 40-byte fixed part and end
                        // with the list trio.
                        int EfxCircRbtCount = reader.ReadInt32();
                        for (int k = 0; k < EfxCircRbtCount; k++)
                        {
                            EfxCirculoRobot circuloRobot = new EfxCirculoRobot();
                            circuloRobot.Radio = reader.ReadInt32();
                            circuloRobot.Fase = reader.ReadInt32();
                            fullByte = reader.ReadByte();
                            fracBits = reader.ReadByte();
                            circuloRobot.GradosCirculo = reader.ReadInt32();
                            fullByte = reader.ReadByte();
                            fracBits = reader.ReadByte();
                            circuloRobot.OffsetX_Circ = reader.ReadInt32();
                            circuloRobot.OffsetY_Circ = reader.ReadInt32();
                            circuloRobot.SentidoCirculo = reader.ReadInt32();
                            circuloRobot.StepGrados = reader.ReadInt32();
                            circuloRobot.No_Btn_LayerEfect = reader.ReadInt32();
                            circuloRobot.DesFase = reader.ReadInt32();
                            int circuloRobotFlagAsigancionCount = reader.ReadInt32();
                            circuloRobot.FlagAsigancion = new List<bool>();
                            for (int d = 0; d < circuloRobotFlagAsigancionCount; d++)
                            {
                                circuloRobot.FlagAsigancion.Add(reader.ReadBoolean());
                            }
                            int circuloRobotFlagAsigancionManualCount = reader.ReadInt32();
                            circuloRobot.FlagAsigancionManual = new List<bool>();
                            for (int d = 0; d < circuloRobotFlagAsigancionManualCount; d++)
                            {
                                circuloRobot.FlagAsigancionManual.Add(reader.ReadBoolean());
                            }
                            int circuloRobotCanalDMXCount = reader.ReadInt32();
                            circuloRobot.CanalDMX = new List<int>();
                            for (int d = 0; d < circuloRobotCanalDMXCount; d++)
                            {
                                circuloRobot.CanalDMX.Add(reader.ReadInt32());
                            }
                            layerRobot.EfxCircRbt.Add(circuloRobot);
                        }
                        // The layer is added to the LayerRobot collection of the current sequence,
                        // not to the top-level layer list.
                        layerRobotSequence.LayerRobot.Add(layerRobot);
                    }
                    arrLayerRobotSequence.Add(layerRobotSequence);
                }

        }
               


            // All twelve collections are passed to the constructor by position, so their argument
            // order must match its parameter order. Any bytes left after the last sequence are
            // ignored.
            return new varMaster(trCanalDMX, trCanalDMXFade, ArrtrAsignarDMX, arrtrSecuenciasDMX, arrtrSecuenciasDMXFade, FlagVars, arrtrBtns, arrtrBtnslayer, arrGrupos, trRoboticas, arrLayerRobot, arrLayerRobotSequence);
        }


        /// <summary>
        /// Reads frame timing into VariablesGlobal, then a counted list of interface records, then,
        /// when that count is above zero, one more record with the same layout. Returns a varMaster
        /// built from the list and that extra record.
        /// </summary>
        public static varMaster DesserializeNet(byte[] data)
        {
            List<LayerXRCNet> arrLayerXRCNet = new List<LayerXRCNet>();

            // Created before reading, so when the interface count is zero the method still returns
            // this default instance as the second argument.
            LayerXRCNet layerXRCNets = new LayerXRCNet();

            using (MemoryStream memoryStream = new MemoryStream(data))
            using (BinaryReader reader = new BinaryReader(memoryStream))
            {
                // The frame time and the sync value are written to globals rather than to the
                // returned object, so they take effect as soon as they are read.
                VariablesGlobal.TiempoFrameValor = reader.ReadInt32();
                // Multiplying by the long literal 10000L makes the product a long, so it cannot
                // overflow Int32. For example, a value of 25 becomes 250000 ticks.
                VariablesGlobal.TimeFrame = VariablesGlobal.TiempoFrameValor * 10000L; // ms a ticks de 100 ns
                VariablesGlobal.timesinc = reader.ReadInt32();
                int layersXRCNetCount = reader.ReadInt32();
                for (int i = 0; i < layersXRCNetCount; i++)
                {
                    // The list starts empty and gains exactly one element per iteration, so index
                    // i always refers to the instance just added.
                    arrLayerXRCNet.Add(new LayerXRCNet());
                    arrLayerXRCNet[i].CantidadPuertos = reader.ReadInt32();
                    arrLayerXRCNet[i].CantidadUniversosDMX = reader.ReadInt32();
                    arrLayerXRCNet[i].CantidadUniversosSPI = reader.ReadInt32();
                    // The IP address is four single bytes in order, stored into IpNetint by
                    // position.
                    arrLayerXRCNet[i].IpNetint[0] = reader.ReadByte();
                    arrLayerXRCNet[i].IpNetint[1] = reader.ReadByte();
                    arrLayerXRCNet[i].IpNetint[2] = reader.ReadByte();
                    arrLayerXRCNet[i].IpNetint[3] = reader.ReadByte();
                    // LiberaArtNet is an Int32 stored between the IP address bytes and the six MAC
                    // address bytes.
                    arrLayerXRCNet[i].LiberaArtNet = reader.ReadInt32();
                    arrLayerXRCNet[i].MacNetInt[0] = reader.ReadByte();
                    arrLayerXRCNet[i].MacNetInt[1] = reader.ReadByte();
                    arrLayerXRCNet[i].MacNetInt[2] = reader.ReadByte();
                    arrLayerXRCNet[i].MacNetInt[3] = reader.ReadByte();
                    arrLayerXRCNet[i].MacNetInt[4] = reader.ReadByte();
                    arrLayerXRCNet[i].MacNetInt[5] = reader.ReadByte();
                    // Manufactura, Nombre, Password and Version are length-prefixed strings, with
                    // NoInterfase and PuertoInterfase stored between them.
                    arrLayerXRCNet[i].Manufactura = reader.ReadString();
                    arrLayerXRCNet[i].NoInterfase = reader.ReadInt32();
                    arrLayerXRCNet[i].Nombre = reader.ReadString();
                    arrLayerXRCNet[i].Password = reader.ReadString();
                    arrLayerXRCNet[i].PuertoInterfase = reader.ReadInt32();
                    arrLayerXRCNet[i].SubNetInt[0] = reader.ReadByte();
                    arrLayerXRCNet[i].SubNetInt[1] = reader.ReadByte();
                    arrLayerXRCNet[i].SubNetInt[2] = reader.ReadByte();
                    arrLayerXRCNet[i].SubNetInt[3] = reader.ReadByte();
                    // The chip type is one byte cast to ChipType. The cast does not check that the
                    // value is defined in the enum.
                    arrLayerXRCNet[i].TypeChip = (ChipType)reader.ReadByte();
                    arrLayerXRCNet[i].Version = reader.ReadString();

                    // The two output-universe lists each have their own Int32 count and close the
                    // record.
                    int CantidadUniversosDMXOUTCount = reader.ReadInt32();
                    for (int j = 0; j < CantidadUniversosDMXOUTCount; j++)
                    {
                        arrLayerXRCNet[i].CantidadUniversosDMXOUT.Add(reader.ReadInt32());
                    }
                    int CantidadUniversosSPIOUTCount = reader.ReadInt32();
                    for (int j = 0; j < CantidadUniversosSPIOUTCount; j++)
                    {
                        arrLayerXRCNet[i].CantidadUniversosSPIOUT.Add(reader.ReadInt32());
                    }
                }
                // The extra record is present only when the count is above zero. With a zero
                // count, nothing after the count is read.
                if (layersXRCNetCount > 0)
                { 
                    // This repeats the field order used inside the loop. The two blocks must stay
                    // identical for the extra record to decode correctly.
                    layerXRCNets.CantidadPuertos = reader.ReadInt32();
                    layerXRCNets.CantidadUniversosDMX = reader.ReadInt32();
                    layerXRCNets.CantidadUniversosSPI = reader.ReadInt32();
                    layerXRCNets.IpNetint[0] = reader.ReadByte();
                    layerXRCNets.IpNetint[1] = reader.ReadByte();
                    layerXRCNets.IpNetint[2] = reader.ReadByte();
                    layerXRCNets.IpNetint[3] = reader.ReadByte();
                    layerXRCNets.LiberaArtNet = reader.ReadInt32();
                    layerXRCNets.MacNetInt[0] = reader.ReadByte();
                    layerXRCNets.MacNetInt[1] = reader.ReadByte();
                    layerXRCNets.MacNetInt[2] = reader.ReadByte();
                    layerXRCNets.MacNetInt[3] = reader.ReadByte();
                    layerXRCNets.MacNetInt[4] = reader.ReadByte();
                    layerXRCNets.MacNetInt[5] = reader.ReadByte();
                    layerXRCNets.Manufactura = reader.ReadString();
                    layerXRCNets.NoInterfase = reader.ReadInt32();
                    layerXRCNets.Nombre = reader.ReadString();
                    layerXRCNets.Password = reader.ReadString();
                    layerXRCNets.PuertoInterfase = reader.ReadInt32();
                    layerXRCNets.SubNetInt[0] = reader.ReadByte();
                    layerXRCNets.SubNetInt[1] = reader.ReadByte();
                    layerXRCNets.SubNetInt[2] = reader.ReadByte();
                    layerXRCNets.SubNetInt[3] = reader.ReadByte();
                    layerXRCNets.TypeChip = (ChipType)reader.ReadByte();
                    layerXRCNets.Version = reader.ReadString();

                    // The output-universe lists of the extra record follow the same
                    // count-then-values pattern as in the loop.
                    int CantidadUniversosDMXOUTCount = reader.ReadInt32();
                    for (int j = 0; j < CantidadUniversosDMXOUTCount; j++)
                    {
                        layerXRCNets.CantidadUniversosDMXOUT.Add(reader.ReadInt32());
                    }
                    int CantidadUniversosSPIOUTCount = reader.ReadInt32();
                    for (int j = 0; j < CantidadUniversosSPIOUTCount; j++)
                    {
                        layerXRCNets.CantidadUniversosSPIOUT.Add(reader.ReadInt32());
                    }
                }

            }

            // The list and the extra record go to a separate varMaster constructor. Frame timing
            // is not passed in because it was already stored in VariablesGlobal.
            return new varMaster(arrLayerXRCNet, layerXRCNets);
        }

    }
}
