/*
 * Converts project data to and from a binary layout that BinaryWriter and BinaryReader lay down
 * and read in a fixed field order, so the order of every Write must match the order of the Reads
 * that consume it. SerializeMIDI and SerializeTECLADO turn the MIDI layers and the keyboard layers
 * into byte arrays. DesserializeHeader parses a header block into a new varMaster, but on the way
 * it also sets VariablesGlobal fields, cue-list speeds and a form's combo box.
 * RecuperarFechaDeArchivo reads a single DateTime from a file, with a binder that refuses every
 * other type.
 */
using System.Collections.Generic;
using System.Reflection;
using System;
using System.Runtime.Serialization;
using System.Text;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using LAYERDATOS;
using System.Linq;

namespace ALDEREX
{
    public partial class varMaster
    {
        // Método para serializar la lista de CapasMidi a un arreglo de bytes
        public byte[] SerializeMIDI()
        {
            // The palette width and height are always written first; the layer data that follows
            // depends only on m_capasmidi.
            List<CapasMidi> capas = m_capasmidi;
            using (var memoryStream = new MemoryStream())
            using (var writer = new BinaryWriter(memoryStream, Encoding.UTF8))
            {
                //GUARDAMOS EL TAMAÑO DE LA PALETA
                writer.Write(VariablesGlobal.AnchoMidi);
                writer.Write(VariablesGlobal.AltoMidi);
                

             

                // When the layer list is null, not even a count is written, so the output holds
                // only the two palette sizes and a reader must allow for that shorter stream.
                if (capas != null)
                {
                    // The layout is: layer count, then for each layer ContarAsignarMidi, a
                    // drawing-object count with its records, and a configuration count with its
                    // records.
                    writer.Write(capas.Count); // Guardamos el número de capas

                    for (int a = 0; a < capas.Count; a++)
                    {
                        writer.Write(capas[a].ContarAsignarMidi);
                        //GUARDAMOS EL NUMERO DE OBJETOS
                        writer.Write(capas[a].LAYERDIBMIDI.Count);
                        // Guardar los datos de cada LayerDibujoMidi
                        foreach (var layerDibujo in capas[a].LAYERDIBMIDI)
                        {
                            // Each BinaryWriter.Write overload is picked by the field's declared
                            // type, which fixes its byte width. Changing a field's type therefore
                            // shifts every later field for the reader.
                            writer.Write(layerDibujo.ColrByte.Rojo);
                            writer.Write(layerDibujo.ColrByte.Verde);
                            writer.Write(layerDibujo.ColrByte.Azul);

                            writer.Write(layerDibujo.RecObjeto.X);
                            writer.Write(layerDibujo.RecObjeto.Y);
                            writer.Write(layerDibujo.RecObjeto.Width);
                            writer.Write(layerDibujo.RecObjeto.Height);
                            writer.Write(layerDibujo.MIDIIdentificador);
                            writer.Write(layerDibujo.MidiComando);
                            writer.Write(layerDibujo.MidiValor);

                            writer.Write(layerDibujo.IsMidi);

                            // Both enums are written as a single byte, so a reader has to call
                            // ReadByte and cast back to the enum.
                            writer.Write((byte)layerDibujo.TypeDrawObj); // Escribir el enum como byte

                            writer.Write((byte)layerDibujo.FontStyle); // Escribir el enum como byte

                            // Strings go out as a length prefix followed by UTF-8 bytes; a null
                            // Etiqueta makes Write throw ArgumentNullException.
                            writer.Write(layerDibujo.Etiqueta);

                            writer.Write(layerDibujo.TamañoEtiqueta);
                        }
                        //GUARDAMOS EL NUMERO DE CONFIGURACIONES o cosas de esa capa
                        writer.Write(capas[a].LAYERDATOMIDI.Count);

                        // Guardar los datos de cada LayerMidi
                        foreach (var layerMIDI in capas[a].LAYERDATOMIDI)
                        {
                            // Each configuration record is seven fields: the three MIDI values
                            // followed by the four button and fader numbers, in that order.
                            writer.Write(layerMIDI.MIDIIdentificador);
                            writer.Write(layerMIDI.MidiComando);
                            writer.Write(layerMIDI.MidiValor);

                            writer.Write(layerMIDI.No_BotonGral);
                            writer.Write(layerMIDI.No_BotonLado1);
                            writer.Write(layerMIDI.No_BotonLado2);
                            writer.Write(layerMIDI.No_FaderGral);
                        }
                    }
                }
                // ToArray copies every byte written so far, so it needs no explicit Flush of the
                // writer.
                return memoryStream.ToArray();
            }
        
        }


        // Método para serializar la lista de LayerKey a un arreglo de bytes
        public byte[] SerializeTECLADO()
        {
            // The keyboard block starts with the name text taken from the keyboard form, followed
            // by the layers of twelve entries in m_key.
            List<LayerKey> capasteclado = m_key;

            using (var memoryStream = new MemoryStream())
            using (var writer = new BinaryWriter(memoryStream, Encoding.UTF8))
            {
                //##################################################################################
                //|----                       SAVE TECLADO                       ------------------|
                //##################################################################################
                writer.Write(Frm_Teclado.frmteclado.lblName.Text);
                // The count of twelve is fixed, so m_key must hold at least twelve entries,
                // otherwise indexing throws ArgumentOutOfRangeException.
                for (int i = 0; i < 12; i++)
                {
                    // Each entry writes its lyrteclado count and then four fields per item:
                    // Funcion, No_Memoria, Tecla, Tipo.
                    writer.Write(m_key[i].lyrteclado.Count);
                    for (int a = 0; a < m_key[i].lyrteclado.Count; a++)
                    {
                        writer.Write(m_key[i].lyrteclado[a].Funcion);
                        writer.Write(m_key[i].lyrteclado[a].No_Memoria);
                        writer.Write(m_key[i].lyrteclado[a].Tecla);
                        writer.Write(m_key[i].lyrteclado[a].Tipo);
                    }
                }
                return memoryStream.ToArray();
            }
        }

        /// <summary>
        /// Reads the header with BinaryReader's default UTF-8 encoding, which matches the writers
        /// above, and returns a new varMaster built from the parsed lists. Device id, flags,
        /// brightness, cue speeds, cue names and the combo box are written directly into shared
        /// state while reading, so a stream cut short throws EndOfStreamException after part of
        /// that state has already changed.
        /// </summary>
        public static varMaster DesserializeHeader(byte[] data)
        {
            List<ConfiguraMODE> cfg = new List<ConfiguraMODE>();
            string x;
            int y, z, total_r, total_c;
            string MOSTRAR_GENERAL;
            List<MatrizPixel> cnfSALIDAROBOT = new List<MatrizPixel>();
            List<MatrizPixel> cnfSALIDACONVEN = new List<MatrizPixel>();
            List<MatrizPixel> cnfDIRECCIONAMIENTO = new List<MatrizPixel>();
            List<LayerCueCalendar> LayCue = new List<LayerCueCalendar>();


            using (var memoryStream = new MemoryStream(data))
            using (var reader = new BinaryReader(memoryStream))
            {
                // The header opens with one string and four Int32 values, which are passed
                // unchanged to the constructor at the end.
                x = reader.ReadString();
                y = reader.ReadInt32();
                z = reader.ReadInt32();
                total_r = reader.ReadInt32();
                total_c = reader.ReadInt32();
               
                VariablesGlobal.v_deviceId = reader.ReadInt32();
                VariablesGlobal.banderaActivarTeclado = reader.ReadBoolean();
                VariablesGlobal.Boton_PLAY_Activate = reader.ReadBoolean();

                VariablesGlobal.ValBrillomaster = reader.ReadInt32();

                int contadorr = 0;

                // A count precedes the ConfiguraMODE records; zero produces an empty list, and
                // each record is read field by field in the fixed order below.
                int ContadorConfigMaster = reader.ReadInt32();
                while (contadorr < ContadorConfigMaster)
                {
                    ConfiguraMODE tempgg = new ConfiguraMODE();
                    tempgg.CantidadSalidas = reader.ReadInt32();
                    tempgg.ModeloInterfase= reader.ReadInt32();
                    // These enums are stored as one byte each, matching the byte casts used on the
                    // writing side.
                    tempgg.TipoChip = (LAYERDATOS.Numerador.ChipType)reader.ReadByte();
                    tempgg.ModoSalida = (LAYERDATOS.Numerador.OutType)reader.ReadByte();

                    tempgg.No_Interfase= reader.ReadInt32();
                    tempgg.Pointer_Roboticas= reader.ReadInt32();
                    tempgg.Limite_PixelesConInter= reader.ReadInt32();
                    tempgg.Limite_PixelesVendidos= reader.ReadInt32();
                    tempgg.EsRobot = reader.ReadBoolean();

                    tempgg.Total_Pix= reader.ReadInt32();
                    tempgg.No_Out= reader.ReadInt32();
                    tempgg.Pointer_AdreessRobotic = reader.ReadInt32();
                    tempgg.SelFrecChip = (LAYERDATOS.Numerador.FrecuenciaChip)reader.ReadByte();

                    // No_PixelesOUT and CombiRGB get an Add call right away, so new
                    // ConfiguraMODE() must supply non-null lists.
                    int jIX = reader.ReadInt32();
                    for (int a = 0; a < jIX; a++)
                    {
                        tempgg.No_PixelesOUT.Add(reader.ReadInt32());
                    }

                    int lIX = reader.ReadInt32();
                    for (int a = 0; a < lIX; a++)
                    {
                        // Unlike the byte-sized enums above, CombiRGB values take four bytes each
                        // in the stream.
                        tempgg.CombiRGB.Add((LAYERDATOS.Numerador.CombinacionType)reader.ReadInt32());
                    }
                    cfg.Add(tempgg);
                    contadorr++;
                }


                MOSTRAR_GENERAL = reader.ReadString();

                // Object initializers assign members in the order they are written, which keeps
                // these reads aligned with the stream: a bool, eight Int32 values, then a bool, 38
                // bytes per pixel record.
                int iy = reader.ReadInt32();
                for (int a = 0; a < iy; a++)
                {

                    cnfSALIDAROBOT.Add(new MatrizPixel()
                    {
                        Flag_IsRobot = reader.ReadBoolean(),
                        X = reader.ReadInt32(),
                        Y = reader.ReadInt32(),
                        No_Interfase = reader.ReadInt32(),
                        No_Out = reader.ReadInt32(),
                        No_Pixel = reader.ReadInt32(),
                        No_Pixeles_Interfase = reader.ReadInt32(),
                        No_Robot = reader.ReadInt32(),
                        Select_Mode = reader.ReadInt32(),
                        Flag_Pixel = reader.ReadBoolean()
                    }
                        );
                }

                // The same 38-byte pixel record layout is reused for the conventional-output list.
                int ius = reader.ReadInt32();
                for (int a = 0; a < ius; a++)
                {

                    cnfSALIDACONVEN.Add(new MatrizPixel()
                    {
                        Flag_IsRobot = reader.ReadBoolean(),
                        X = reader.ReadInt32(),
                        Y = reader.ReadInt32(),
                        No_Interfase = reader.ReadInt32(),
                        No_Out = reader.ReadInt32(),
                        No_Pixel = reader.ReadInt32(),
                        No_Pixeles_Interfase = reader.ReadInt32(),
                        No_Robot = reader.ReadInt32(),
                        Select_Mode = reader.ReadInt32(),
                        Flag_Pixel = reader.ReadBoolean()
                    }
                        );
                }


                // The addressing list uses the same pixel record layout once more.
                int ib = reader.ReadInt32();
                for (int a = 0; a < ib; a++)
                {
                    cnfDIRECCIONAMIENTO.Add(new MatrizPixel()
                    {
                        Flag_IsRobot = reader.ReadBoolean(),
                        X = reader.ReadInt32(),
                        Y = reader.ReadInt32(),
                        No_Interfase = reader.ReadInt32(),
                        No_Out = reader.ReadInt32(),
                        No_Pixel = reader.ReadInt32(),
                        No_Pixeles_Interfase = reader.ReadInt32(),
                        No_Robot = reader.ReadInt32(),
                        Select_Mode = reader.ReadInt32(),
                        Flag_Pixel = reader.ReadBoolean()
                    }
                        );
                }


                // The cue-name count comes before the speed array in the stream, but the names
                // themselves are read only after all the speeds.
                Frm_Config_Play.Lista_DeNo_Elem = reader.ReadInt32();
                int u = reader.ReadInt32();

                for (int a = 0; a < u; a++)
                {
                    int velocidad = reader.ReadInt32();
                    // Every speed is read even when it is not stored, which keeps the stream
                    // aligned. For example, with u = 10 and an array of length 8, the last two
                    // values are read and dropped.
                    if (a < Main_Form.CuelistSpeedPlay.Length)
                    {
                        Main_Form.CuelistSpeedPlay[a] = velocidad;
                    }
                }
                // The global name list and the combo box are emptied and then refilled together,
                // so both end up with the same entries in the same order.
                VariablesGlobal.ElementosCueList1.Clear();
                Frm_Config_Play.frmconfigplay.Cmb_Cue_list.Items.Clear();
                for (int a = 0; a < Frm_Config_Play.Lista_DeNo_Elem; a++)
                {
                    string w = reader.ReadString();
                    Frm_Config_Play.frmconfigplay.Cmb_Cue_list.Items.Add(w);
                    VariablesGlobal.ElementosCueList1.Add(w); 
                }


                // The global calendar list is emptied here, while the parsed calendar entries are
                // collected in LayCue and handed to the new instance instead.
                VariablesGlobal.LayerCueCal.Clear();

                VariablesGlobal.banderabtnEventoCalendario = reader.ReadBoolean();

                int total = reader.ReadInt32();
                for (int i = 0; i < total; i++)
                {
                    // Each DateTime is read as six Int32 values in argument order: year, month,
                    // day, hour, minute, second. An out-of-range value makes the constructor throw
                    // ArgumentOutOfRangeException.
                    LayCue.Add(
                     new LayerCueCalendar()
                     {
                         NoBtn = reader.ReadInt32(),
                         TimeInitCueCalendar = new DateTime(
                             reader.ReadInt32(),
                             reader.ReadInt32(),
                             reader.ReadInt32(),
                             reader.ReadInt32(),
                             reader.ReadInt32(),
                             reader.ReadInt32()),
                         TimeEndCueCalendar = new DateTime(
                             reader.ReadInt32(),
                             reader.ReadInt32(),
                             reader.ReadInt32(),
                             reader.ReadInt32(),
                             reader.ReadInt32(),
                             reader.ReadInt32()),
                         QueLadoEs = reader.ReadInt32(),
                         TxtMem = reader.ReadString()
                     }
                     );
                }

            }

            // Everything local that was parsed goes to the constructor; values already written
            // into globals are not passed.
            return new varMaster(x, y, z, total_r, total_c, cfg, MOSTRAR_GENERAL, cnfSALIDAROBOT, cnfSALIDACONVEN, cnfDIRECCIONAMIENTO, LayCue);
        }



        /// <summary>
        /// Opens the file read-only with FileShare.Read, deserializes one object under the
        /// DateTime-only binder, and casts the result. Any other stored type is rejected by the
        /// binder before it is created.
        /// </summary>
        public static DateTime RecuperarFechaDeArchivo(string rutaArchivo)
        {
            IFormatter formatter = new BinaryFormatter();
            // The binder resolves type names during deserialization, and it is what limits the
            // result to DateTime.
            formatter.Binder = new SoloFechaBinder();

            using (Stream stream = new FileStream(rutaArchivo, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                DateTime fecha = (DateTime)formatter.Deserialize(stream);
                return fecha;
            }


        }

        // Solo permite deserializar el tipo DateTime
        private sealed class SoloFechaBinder : SerializationBinder
        {
            /// <summary>
            /// Only the type name is checked, and the assembly name is ignored. A match returns
            /// DateTime, and anything else throws.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                if (typeName == typeof(DateTime).FullName)
                {
                    return typeof(DateTime);
                }
                // The SerializationException carries the refused type name and aborts the whole
                // Deserialize call.
                throw new SerializationException("Tipo no permitido: " + typeName);
            }
        }
    }

}
