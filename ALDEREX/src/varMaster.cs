/*
 * Packs a project's saved state into a binary header. The type is marked Serializable and has
 * several constructors, each filling one group of fields with no shared state. SerializeHeader
 * reads the fields set by the first constructor. It also reads global values from VariablesGlobal
 * and Main_Form. It writes everything with a BinaryWriter in a fixed order, and each list is
 * preceded by its element count. Any reader must consume the fields in exactly this order and with
 * the same types, or every later value will be misaligned.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ALVEREN;
using LAYERDATOS;
using Numerador = LAYERDATOS.Numerador;
using PANTA_LAYER;
using System.Windows.Forms;

namespace ALDEREX
{
    [Serializable]
    public partial class varMaster
    {
        public const string passMaster = "8.1";


        /// <summary>
        /// Each constructor fills only its own group of these fields and leaves the rest at their
        /// defaults (null, false or zero), so each instance carries one slice of the project.
        /// </summary>
        internal bool m_boton_play_activate;
        internal string m_version;
        internal int m_no_pixeles_x;
        internal int m_no_pixeles_y;
        internal int m_combinacion_rgb;
        internal int m_modo_conexion;
        internal List<ConfiguraMODE> m_configmode;
        internal List<LayerCueCalendar> m_calendar;
        internal string m_owner;
        internal List<MatrizPixel> m_gen_matrix;
        internal List<MatrizPixel> m_matrixpxls;
        internal List<MatrizPixel> m_matrixpxlsrbticas;
        internal List<MEMS> m_storemem;
        internal List<PANTA_LAYER.ListaBotones> m_lstbtns;
        internal List<PANTA_LAYER.ListaBotones> m_lstbtns2;
        internal List<LayerDatos> m_layer;
        internal List<CanalDMX> m_canalesdmx;
        internal List<CanalDMXFade> m_canalesdmxfade;
        internal List<AsignarDMX> m_asignardmx;
        internal List<SecuenciasDMX> m_pointersecu;
        internal List<SecuenciasDMX> m_pointersecuplay;
        internal bool[] m_flag_isrobot;
        internal List<Botones> m_boton;
        internal List<Button> m_btn_modelorobot_text;
        internal List<GruposEscenas> m_grupo;
        internal List<Roboticas> m_robotica;
        internal List<LayerRobot> m_layerrbtica;
        internal List<LayerRobotSecuencia> m_layerrbticasecuencia;
        internal List<LayerXRCNet> m_layerxrcnet;
        internal LayerXRCNet m_layerxrcaux;
        internal LayerDibujoMidi m_lyrdibujomidi;
        internal LayerMidi m_lyrmidi;
        internal List<CapasMidi> m_capasmidi;
        internal List<LayerKey> m_key;

        /// <summary>
        /// Fills the fields that SerializeHeader reads. If SerializeHeader is called on an instance
        /// built by another constructor, the lists it enumerates are still null. Lists are stored
        /// by reference, so later changes made by the caller show up when the header is written.
        /// </summary>
        public varMaster(string version, int no_pixeles_x, int no_pixeles_y, int combinacion_rgb, int modo_conexion, List<ConfiguraMODE> configmode, string owner, List<MatrizPixel> gen_matrix, List<MatrizPixel> matrixPixeles, List<MatrizPixel> matrixPixelesrbticas,  List<LayerCueCalendar> calendar)
        {
            m_version = version;
            m_no_pixeles_x = no_pixeles_x;
            m_no_pixeles_y = no_pixeles_y;
            m_combinacion_rgb = combinacion_rgb;
            m_modo_conexion = modo_conexion;
            m_configmode = configmode;
            m_owner = owner;
            m_gen_matrix = gen_matrix;
            m_matrixpxls = matrixPixeles;
            m_matrixpxlsrbticas = matrixPixelesrbticas;
            m_calendar = calendar;
        }
        /// <summary>
        /// This overload and the one below take the same two types in swapped order. C# overload
        /// resolution uses that order to decide whether the button list goes to m_lstbtns or
        /// m_lstbtns2, while both store into m_storemem.
        /// </summary>
        public varMaster(List<MEMS> storemem, List <PANTA_LAYER.ListaBotones> lstbtns)
        {
            m_storemem = storemem;
            m_lstbtns = lstbtns;
        }
        // Lado 2 (pantalla2): mismos tipos que el lado 1, por eso la lista va primero.
        public varMaster(List<PANTA_LAYER.ListaBotones> lstbtns, List<MEMS> storemem)
        {
            m_storemem = storemem;
            m_lstbtns2 = lstbtns;
        }
        /// <summary>
        /// Holds the DMX channel, fade, assignment and sequence data together with the robotic
        /// layers, so these are kept as one group apart from the header fields.
        /// </summary>
        public varMaster(List<CanalDMX> canalesdmx, List<CanalDMXFade> canalesdmxfade, List<AsignarDMX> asignardmx, List<SecuenciasDMX> pointersecu, List<SecuenciasDMX> pointersecuplay, bool[] flag_isrobot, List<Botones> boton, List<Button> btn_modelorobot_text, List<GruposEscenas> grupo, List<Roboticas> robotica, List<LayerRobot> layerrbtica, List<LayerRobotSecuencia> layerrbticasecuencia)
        {
            m_canalesdmx = canalesdmx;
            m_canalesdmxfade = canalesdmxfade;
            m_asignardmx = asignardmx;
            m_pointersecu = pointersecu;
            m_pointersecuplay = pointersecuplay;
            m_flag_isrobot = flag_isrobot;
            m_boton = boton;
            m_btn_modelorobot_text = btn_modelorobot_text;
            m_grupo = grupo;
            m_robotica = robotica;
            m_layerrbtica = layerrbtica;
            m_layerrbticasecuencia = layerrbticasecuencia;
        }
        /// <summary>
        /// The next three constructors each wrap a single piece of layer data (XRCNet list plus
        /// auxiliary layer, key layers, MIDI layers).
        /// </summary>
        public varMaster(List<LayerXRCNet> lyrxrcnet, LayerXRCNet lyrxrcaux)
        {
            m_layerxrcnet = lyrxrcnet;
            m_layerxrcaux = lyrxrcaux;
        }
        public varMaster(List<LayerKey> lyrkey)
        {
            m_key = lyrkey;
        }

        public varMaster(List<CapasMidi> capasmidi)
        {
            m_capasmidi = capasmidi;
        }

        /// <summary>
        /// Builds the header in memory and returns it as a byte array. Strings are written
        /// length-prefixed, and ints as 4 little-endian bytes by BinaryWriter.
        /// </summary>
        public Byte[] SerializeHeader()
        {
            // The writer is disposed before ToArray is called, which flushes it.
            // MemoryStream.ToArray still works after the stream has been closed.
            using (MemoryStream m = new MemoryStream())
            {
                using (BinaryWriter writer = new BinaryWriter(m))
                {
                    writer.Write(m_version);
                    writer.Write(m_no_pixeles_x);
                    writer.Write(m_no_pixeles_y);
                    writer.Write(m_combinacion_rgb);
                    writer.Write(m_modo_conexion);
                    // From here some values come from VariablesGlobal rather than from the
                    // instance, so the header records the application's global state at the moment
                    // of the call.
                    writer.Write(VariablesGlobal.v_deviceId);
                    writer.Write(VariablesGlobal.banderaActivarTeclado);
                    writer.Write(VariablesGlobal.Boton_PLAY_Activate);//guarda el estado del CuePlayer
                    writer.Write(VariablesGlobal.ValBrillomaster);
                    // The count goes first so a reader knows how many mode records follow. An
                    // empty list writes 0 and no records.
                    writer.Write(m_configmode.Count);

                    foreach (ConfiguraMODE modo in m_configmode)
                   {
                        writer.Write(modo.CantidadSalidas);
                        writer.Write(modo.ModeloInterfase);
                        // Narrowed to one byte with Convert.ToByte, so a value outside 0–255
                        // throws OverflowException instead of being truncated, and the whole
                        // serialization fails.
                        writer.Write(Convert.ToByte(modo.TipoChip));
                        writer.Write(Convert.ToByte(modo.ModoSalida));
                        writer.Write(modo.No_Interfase);
                        writer.Write(modo.Pointer_Roboticas);
                        writer.Write(modo.Limite_PixelesConInter);//setea el limite de pixeles
                        writer.Write(modo.Limite_PixelesVendidos);
                        writer.Write(modo.EsRobot);
                        writer.Write(modo.Total_Pix);
                        writer.Write(modo.No_Out);                                           //numero de output
                        writer.Write(modo.Pointer_AdreessRobotic);                     //pointer a la matriz de la matriz
                        writer.Write(Convert.ToByte(modo.SelFrecChip));//cambia de elegir velocidad y ahora se elije con el modelo de chip espec
                        // Each mode record ends with two nested lists, each prefixed by its own
                        // count. For example, outputs {170, 170} followed by one RGB combination
                        // gives 2, 170, 170, 1, then that combination.
                        writer.Write(modo.No_PixelesOUT.Count);
                        foreach (int i in modo.No_PixelesOUT)
                        {
                            int value = i;
                            writer.Write(value);
                        }
                        writer.Write(modo.CombiRGB.Count);
                        foreach (Numerador.CombinacionType j in modo.CombiRGB)
                        {
                            // Enum values are written as their int value. A reader must cast them
                            // back, and the stored numbers stay correct only as long as the enum's
                            // member values are unchanged.
                            int value = (int)j;
                            writer.Write(value);
                        }
                    }
                    // The owner string separates the mode records from the three pixel matrices.
                    writer.Write(m_owner);
                    // The general, plain-pixel and robotic matrices are written one after another
                    // with an identical ten-field record layout. Each is preceded by its own
                    // count, so a reader can use one routine three times.
                    writer.Write(m_gen_matrix.Count);
                    foreach (MatrizPixel matrixpxl in m_gen_matrix)
                    {
                        MatrizPixel value = matrixpxl;
                        writer.Write(value.Flag_IsRobot);
                        writer.Write(value.X);
                        writer.Write(value.Y);
                        writer.Write(value.No_Interfase);                                //ubica la no. interfase a la que pertene
                        writer.Write(value.No_Out);                                     //indica el no. de salida
                        writer.Write(value.No_Pixel);                                    //indica el no de pixel
                        writer.Write(value.No_Pixeles_Interfase);
                        writer.Write(value.No_Robot);
                        writer.Write(value.Select_Mode);                                   //indica que es 1 para cuando no es robotica, 2 cuando es robotica y 3 cuando son ambos
                        writer.Write(value.Flag_Pixel);
                    }

                    writer.Write(m_matrixpxls.Count);
                    foreach (MatrizPixel matrixpxl in m_matrixpxls)
                    {
                        MatrizPixel value = matrixpxl;
                        writer.Write(value.Flag_IsRobot);
                        writer.Write(value.X);
                        writer.Write(value.Y);
                        writer.Write(value.No_Interfase);                                //ubica la no. interfase a la que pertene
                        writer.Write(value.No_Out);                                     //indica el no. de salida
                        writer.Write(value.No_Pixel);                                    //indica el no de pixel
                        writer.Write(value.No_Pixeles_Interfase);
                        writer.Write(value.No_Robot);
                        writer.Write(value.Select_Mode);                                   //indica que es 1 para cuando no es robotica, 2 cuando es robotica y 3 cuando son ambos
                        writer.Write(value.Flag_Pixel);
                    }

                    writer.Write(m_matrixpxlsrbticas.Count);
                    foreach (MatrizPixel matrixpxl in m_matrixpxlsrbticas)
                    {
                        MatrizPixel value = matrixpxl;
                        writer.Write(value.Flag_IsRobot);
                        writer.Write(value.X);
                        writer.Write(value.Y);
                        writer.Write(value.No_Interfase);                                //ubica la no. interfase a la que pertene
                        writer.Write(value.No_Out);                                     //indica el no. de salida
                        writer.Write(value.No_Pixel);                                    //indica el no de pixel
                        writer.Write(value.No_Pixeles_Interfase);
                        writer.Write(value.No_Robot);
                        writer.Write(value.Select_Mode);                                   //indica que es 1 para cuando no es robotica, 2 cuando es robotica y 3 cuando son ambos
                        writer.Write(value.Flag_Pixel);
                    }
                    
                    // The cue-list count is written before the speed array, but the cue elements
                    // themselves come after it. With 2 cue elements and 3 speeds the stream holds
                    // 2, 3, the three speeds, then the two elements, and a reader must follow this
                    // interleaving.
                    writer.Write(VariablesGlobal.ElementosCueList1.Count);
                    writer.Write(Main_Form.CuelistSpeedPlay.Length);
                    foreach (int i in Main_Form.CuelistSpeedPlay)
                        writer.Write(i);
                    for (int i = 0; i < VariablesGlobal.ElementosCueList1.Count; i++)
                        writer.Write(VariablesGlobal.ElementosCueList1[i]);
                    // This flag goes before the calendar count, so the reader takes it first.
                    writer.Write(VariablesGlobal.banderabtnEventoCalendario);
                    writer.Write(m_calendar.Count);
                    foreach (LayerCueCalendar cue_calendar in m_calendar)
                    {
                        LayerCueCalendar value = cue_calendar;
                        writer.Write(value.NoBtn);
                        // Each start and end time is split into six ints (year to second).
                        // Milliseconds and DateTimeKind are not stored, so rebuilt times lose
                        // sub-second precision and their kind.
                        writer.Write(value.TimeInitCueCalendar.Year);
                        writer.Write(value.TimeInitCueCalendar.Month);
                        writer.Write(value.TimeInitCueCalendar.Day);
                        writer.Write(value.TimeInitCueCalendar.Hour);
                        writer.Write(value.TimeInitCueCalendar.Minute);
                        writer.Write(value.TimeInitCueCalendar.Second);
                        writer.Write(value.TimeEndCueCalendar.Year);
                        writer.Write(value.TimeEndCueCalendar.Month);
                        writer.Write(value.TimeEndCueCalendar.Day);
                        writer.Write(value.TimeEndCueCalendar.Hour);
                        writer.Write(value.TimeEndCueCalendar.Minute);
                        writer.Write(value.TimeEndCueCalendar.Second);
                        writer.Write(value.QueLadoEs);
                        writer.Write(value.TxtMem);
                    }
                }
                // Returns the complete header. Its length depends on the string contents and on
                // every list count written above.
                return m.ToArray();
            }
        }
    }
}
