/*
 * Static helpers on the shared VariablesGlobal state. One assigns a color to the selected layer's
 * effect. Others register robotic fixtures and per-model buttons, and convert two binary formats
 * to and from byte arrays: the MIDI layer library (SalvaLibMidi writes, CargaMidi reads) and one
 * robotic fixture definition (EscribirBytes writes, LeerArchivo reads). Each reader consumes
 * fields in the order its writer emits them, so any change to a field's order or type must be made
 * in both methods. All methods work on static collections and selection indices, such as
 * CAPASMIDI, RoboticaEdit, Botones.boton, No_Layer_Selected2 and Pointer_No_Color, that callers
 * must set up first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Drawing;
using System.IO;
using LAYERDATOS;

namespace ALDEREX
{
    public partial class VariablesGlobal
    {
        #region Métodos
        /// <summary>
        /// Writes ColorShow into the color table of the selected layer of the selected button on
        /// pantalla2. The table is picked by the layer's TypeEffect, and the slot is
        /// Pointer_No_Color. The button comes from pantalla2.No_Boton and the layer from
        /// No_Layer_Selected2, so both must be valid indices before the call.
        /// </summary>
        public static void QueEfectoEsB(System.Drawing.Color ColorShow)
        {
            // Flag_Init is cleared before the switch, so it is reset even when TypeEffect matches
            // no case and no color table is written.
            MtcsTrabajo.pantalla2.lstBtns[MtcsTrabajo.pantalla2.No_Boton].lyrUser[No_Layer_Selected2].Flag_Init = false;
            // Each case writes to a differently named table on a different sub-object of the
            // layer, so adding an effect type needs its own case here. Pointer_No_Color must lie
            // inside that table's bounds, or the indexer throws.
            switch (MtcsTrabajo.pantalla2.lstBtns[MtcsTrabajo.pantalla2.No_Boton].lyrUser[No_Layer_Selected2].TypeEffect)
            {
                //Colores Fijos
                case LAYERDATOS.Numerador.Effect_Type.ColorChange:
                    MtcsTrabajo.pantalla2.lstBtns[MtcsTrabajo.pantalla2.No_Boton].lyrUser[No_Layer_Selected2].LayerChgd.ColorTableChange[Pointer_No_Color] = ColorShow;
                    break;

                //Colores Fijos (FIJO_PWM)
                case LAYERDATOS.Numerador.Effect_Type.ColorsFade:
                    MtcsTrabajo.pantalla2.lstBtns[MtcsTrabajo.pantalla2.No_Boton].lyrUser[No_Layer_Selected2].LayerPWM.ColorTablePWM[Pointer_No_Color] = ColorShow;
                    break;

                //Efecto Lluvia
                case LAYERDATOS.Numerador.Effect_Type.Rain:
                    MtcsTrabajo.pantalla2.lstBtns[MtcsTrabajo.pantalla2.No_Boton].lyrUser[No_Layer_Selected2].LayerRain.ColorTableRain[Pointer_No_Color] = ColorShow;
                    break;

                //Efecto Snake
                case LAYERDATOS.Numerador.Effect_Type.SnakeColor:
                    MtcsTrabajo.pantalla2.lstBtns[MtcsTrabajo.pantalla2.No_Boton].lyrUser[No_Layer_Selected2].LayerSnake.ColorTableSnake[Pointer_No_Color] = ColorShow;
                    break;

                //Efecto Seno
                case LAYERDATOS.Numerador.Effect_Type.Senoide:
                    MtcsTrabajo.pantalla2.lstBtns[MtcsTrabajo.pantalla2.No_Boton].lyrUser[No_Layer_Selected2].LayerSeno.ColorTableSeno[Pointer_No_Color] = ColorShow;
                    break;
                //Efecto SCROLL
                case LAYERDATOS.Numerador.Effect_Type.Scroll:
                    MtcsTrabajo.pantalla2.lstBtns[MtcsTrabajo.pantalla2.No_Boton].lyrUser[No_Layer_Selected2].LayerScroll.ColorTable[Pointer_No_Color] = ColorShow;
                    break;

                //Efecto EXPLOSION
                case LAYERDATOS.Numerador.Effect_Type.Explosion:
                    MtcsTrabajo.pantalla2.lstBtns[MtcsTrabajo.pantalla2.No_Boton].lyrUser[No_Layer_Selected2].LayerExplo.ColorTableExplo[Pointer_No_Color] = ColorShow;
                    break;
                //Efecto LINES
                case LAYERDATOS.Numerador.Effect_Type.Lineas:
                    MtcsTrabajo.pantalla2.lstBtns[MtcsTrabajo.pantalla2.No_Boton].lyrUser[No_Layer_Selected2].LayerLines.ColorTableLines[Pointer_No_Color] = ColorShow;
                    break;
                //Efecto SHAPES
                case LAYERDATOS.Numerador.Effect_Type.Objetos:
                    MtcsTrabajo.pantalla2.lstBtns[MtcsTrabajo.pantalla2.No_Boton].lyrUser[No_Layer_Selected2].LayerShapes.ColorTableShapes[Pointer_No_Color] = ColorShow;
                    break;
                //Efecto Gusanos
                case LAYERDATOS.Numerador.Effect_Type.Gusanos:
                    MtcsTrabajo.pantalla2.lstBtns[MtcsTrabajo.pantalla2.No_Boton].lyrUser[No_Layer_Selected2].LayerGusanos.ColorTableGusanos[Pointer_No_Color] = ColorShow;
                    break;
                //Efecto Obje Inout
                case LAYERDATOS.Numerador.Effect_Type.ObjetosInOut:
                    MtcsTrabajo.pantalla2.lstBtns[MtcsTrabajo.pantalla2.No_Boton].lyrUser[No_Layer_Selected2].LayerObjetosInOut.ColorTableObjetosInOut[Pointer_No_Color] = ColorShow;
                    break;
                //Efecto Petalos.
                case LAYERDATOS.Numerador.Effect_Type.Petalos:
                    MtcsTrabajo.pantalla2.lstBtns[MtcsTrabajo.pantalla2.No_Boton].lyrUser[No_Layer_Selected2].LayerPetalos.ColorTablePetalos[Pointer_No_Color] = ColorShow;
                    break;
                //Efecto Huracan
                case LAYERDATOS.Numerador.Effect_Type.Huracan:
                    MtcsTrabajo.pantalla2.lstBtns[MtcsTrabajo.pantalla2.No_Boton].lyrUser[No_Layer_Selected2].LayerHuracan.ColorTableHuracan[Pointer_No_Color] = ColorShow;
                    break;
                //Efecto Radar.
                case LAYERDATOS.Numerador.Effect_Type.Radar:
                    MtcsTrabajo.pantalla2.lstBtns[MtcsTrabajo.pantalla2.No_Boton].lyrUser[No_Layer_Selected2].LayerRadar.ColorTableRadar[Pointer_No_Color] = ColorShow;
                    break;
                //Efecto CIRCULO
                case LAYERDATOS.Numerador.Effect_Type.Pongs:

                    // The Pongs effect keeps its colors in LayerPings.ColorTablePing, not in a
                    // table named after the case.
                    MtcsTrabajo.pantalla2.lstBtns[MtcsTrabajo.pantalla2.No_Boton].lyrUser[No_Layer_Selected2].LayerPings.ColorTablePing[Pointer_No_Color] = ColorShow;
                    break;
                //Efecto PLASMA
                case LAYERDATOS.Numerador.Effect_Type.Plasma:
                    MtcsTrabajo.pantalla2.lstBtns[MtcsTrabajo.pantalla2.No_Boton].lyrUser[No_Layer_Selected2].LayerPlasma.ColorTable[Pointer_No_Color] = ColorShow;
                    break;
                //Efecto Rebotes
                case LAYERDATOS.Numerador.Effect_Type.Rebotes:
                    MtcsTrabajo.pantalla2.lstBtns[MtcsTrabajo.pantalla2.No_Boton].lyrUser[No_Layer_Selected2].LayerRebotes.ColorTable[Pointer_No_Color] = ColorShow;
                    break;
                //Efecto Relleno
                case LAYERDATOS.Numerador.Effect_Type.Relleno:
                    MtcsTrabajo.pantalla2.lstBtns[MtcsTrabajo.pantalla2.No_Boton].lyrUser[No_Layer_Selected2].LayerRelleno.ColorTable[Pointer_No_Color] = ColorShow;
                    break;
                //Efecto Rotacion
                case LAYERDATOS.Numerador.Effect_Type.Rotacion:
                    MtcsTrabajo.pantalla2.lstBtns[MtcsTrabajo.pantalla2.No_Boton].lyrUser[No_Layer_Selected2].LayerRotacion.ColorTable[Pointer_No_Color] = ColorShow;
                    break;
                //Efecto Satelite
                case LAYERDATOS.Numerador.Effect_Type.Satelite:
                    MtcsTrabajo.pantalla2.lstBtns[MtcsTrabajo.pantalla2.No_Boton].lyrUser[No_Layer_Selected2].LayerSatelite.ColorTable[Pointer_No_Color] = ColorShow;

                    break;
                //Efecto FANS
                case LAYERDATOS.Numerador.Effect_Type.Ventilador:
                    MtcsTrabajo.pantalla2.lstBtns[MtcsTrabajo.pantalla2.No_Boton].lyrUser[No_Layer_Selected2].LayerFan.ColorTable[Pointer_No_Color] = ColorShow;
                    break;

                //Efecto METABOLAS
                case LAYERDATOS.Numerador.Effect_Type.MetaBolas:
                    MtcsTrabajo.pantalla2.lstBtns[MtcsTrabajo.pantalla2.No_Boton].lyrUser[No_Layer_Selected2].LayerMetaBolas.ColorTable[Pointer_No_Color] = ColorShow;
                    break;
                //Efecto MOSAICO
                case LAYERDATOS.Numerador.Effect_Type.Mosaico:
                    MtcsTrabajo.pantalla2.lstBtns[MtcsTrabajo.pantalla2.No_Boton].lyrUser[No_Layer_Selected2].LayerMosaico.ColorTableMosaico[Pointer_No_Color] = ColorShow;
                    break;
                //Efecto ORBITAS
                case LAYERDATOS.Numerador.Effect_Type.Orbitando:
                    MtcsTrabajo.pantalla2.lstBtns[MtcsTrabajo.pantalla2.No_Boton].lyrUser[No_Layer_Selected2].LayerOrbita.ColorTable[Pointer_No_Color] = ColorShow;
                    break;
                //Efecto fuego
                case LAYERDATOS.Numerador.Effect_Type.Fuego:
                    MtcsTrabajo.pantalla2.lstBtns[MtcsTrabajo.pantalla2.No_Boton].lyrUser[No_Layer_Selected2].LayerFuego.ColorTable[Pointer_No_Color] = ColorShow;
                    break;
                //Efecto ESPACIAL
                case LAYERDATOS.Numerador.Effect_Type.Espacial:
                    MtcsTrabajo.pantalla2.lstBtns[MtcsTrabajo.pantalla2.No_Boton].lyrUser[No_Layer_Selected2].LayerEspacial.ColorTable[Pointer_No_Color] = ColorShow;
                    break;
                //Efecto StarField
                case LAYERDATOS.Numerador.Effect_Type.Estrellas:
                    MtcsTrabajo.pantalla2.lstBtns[MtcsTrabajo.pantalla2.No_Boton].lyrUser[No_Layer_Selected2].LayerStarField.ColorTable[Pointer_No_Color] = ColorShow;
                    break;
                //Efecto GOTAS
                case LAYERDATOS.Numerador.Effect_Type.Gotas:
                    MtcsTrabajo.pantalla2.lstBtns[MtcsTrabajo.pantalla2.No_Boton].lyrUser[No_Layer_Selected2].LayerGotas.ColorTable[Pointer_No_Color] = ColorShow;
                    break;
                //Efecto OBJETOZOOM
                case LAYERDATOS.Numerador.Effect_Type.Acercamiento:
                    MtcsTrabajo.pantalla2.lstBtns[MtcsTrabajo.pantalla2.No_Boton].lyrUser[No_Layer_Selected2].LayerObjetoZoom.ColorTable[Pointer_No_Color] = ColorShow;
                    break;

            }

        }
        /// <summary>
        /// Adds a Robotica entry for the interface, universe and robot numbers given, but only when
        /// ObtieneIndiceRobotica returns a negative index for that triple.
        /// </summary>
        public static void AgregaRobot(int inter, int nouniv, int nrbt)
        {
            int indobt;
            indobt = ObtieneIndiceRobotica(inter, nouniv, nrbt);
            // Any index of zero or more leaves Robotica unchanged, so a triple that the lookup
            // reports as present is not added again.
            if (indobt < 0)
            {
                Robotica.Add(new Roboticas()
                {
                    No_Universo = nouniv,
                    No_interfase = inter,
                    No_Robotica = nrbt,
                });
            }
        }

        /// <summary>
        /// Rebuilds CAPASMIDI from a buffer made by SalvaLibMidi. The buffer holds a header
        /// (version string, width, height, layer count), then for each layer an assign counter, a
        /// count-prefixed list of drawing objects and a count-prefixed list of MIDI data entries.
        /// Reading past the end of the buffer throws EndOfStreamException.
        /// </summary>
        public static void CargaMidi(byte[] BufferRead)
        {
            int i, j, intcmdlist, intMidiList;
            string version;

            MemoryStream ms = new MemoryStream(BufferRead);
            BinaryReader br = new BinaryReader(ms);
            CAPASMIDI.Clear();
            // CAPASMIDI[i] below is indexed, not added, so after GenerarCapasMidi the list must
            // hold at least as many layers as the buffer's layer count, or the List indexer
            // throws.
            GenerarCapasMidi();
            // The version string is read only so that the width and height that follow line up.
            // Its value is kept in a local and not compared with anything.
            version = br.ReadString();
            AnchoMidi = br.ReadInt32();
            AltoMidi = br.ReadInt32();
            intcmdlist = br.ReadInt32();
            for (i = 0; i < intcmdlist; i++)
            {
                CAPASMIDI[i].ContarAsignarMidi = br.ReadInt32();
                intMidiList = br.ReadInt32();
                // Apuntadorlyrdibmidi is overwritten for every layer, so when the method returns
                // it holds the drawing-object count of the last layer read.
                Apuntadorlyrdibmidi = intMidiList;
                for (j = 0; j < intMidiList; j++)
                {
                    // Item j is appended and then reached as [j]. That index is the new item only
                    // while LAYERDIBMIDI was empty when this layer's loop began.
                    CAPASMIDI[i].LAYERDIBMIDI.Add(new LayerDibujoMidi());
                    // C# evaluates arguments left to right, so the three bytes fill red, green and
                    // blue, and the four singles fill X, Y, Width and Height, in the order
                    // SalvaLibMidi writes them.
                    CAPASMIDI[i].LAYERDIBMIDI[j].ColrByte = new LayerDibujoMidi.ColorByte(br.ReadByte(), br.ReadByte(), br.ReadByte());
                    CAPASMIDI[i].LAYERDIBMIDI[j].RecObjeto = new RectangleF(br.ReadSingle(), br.ReadSingle(), br.ReadSingle(), br.ReadSingle());
                    CAPASMIDI[i].LAYERDIBMIDI[j].MIDIIdentificador = br.ReadInt32();
                    CAPASMIDI[i].LAYERDIBMIDI[j].MidiComando = br.ReadInt32();
                    CAPASMIDI[i].LAYERDIBMIDI[j].MidiValor = br.ReadInt32();
                    CAPASMIDI[i].LAYERDIBMIDI[j].IsMidi = br.ReadBoolean();
                    // The draw-object type and font style are each stored as one byte and cast
                    // back to their enums. Values outside the enums are not rejected here.
                    CAPASMIDI[i].LAYERDIBMIDI[j].TypeDrawObj = (Numerador.TypeDrawObjet)br.ReadByte();
                    CAPASMIDI[i].LAYERDIBMIDI[j].FontStyle = (FontStyle)br.ReadByte();
                    CAPASMIDI[i].LAYERDIBMIDI[j].Etiqueta = br.ReadString();
                    CAPASMIDI[i].LAYERDIBMIDI[j].TamañoEtiqueta = br.ReadSingle();
                }
                // The second list uses its own count prefix, read after the last drawing object of
                // the same layer.
                intMidiList = br.ReadInt32();
                for (j = 0; j < intMidiList; j++)
                {
                    // Each MIDI data entry is seven Int32 values (28 bytes): identifier, command,
                    // value, general button, side-1 button, side-2 button and general fader.
                    CAPASMIDI[i].LAYERDATOMIDI.Add(new LayerMidi());
                    CAPASMIDI[i].LAYERDATOMIDI[j].MIDIIdentificador = br.ReadInt32();
                    CAPASMIDI[i].LAYERDATOMIDI[j].MidiComando = br.ReadInt32();
                    CAPASMIDI[i].LAYERDATOMIDI[j].MidiValor = br.ReadInt32();
                    CAPASMIDI[i].LAYERDATOMIDI[j].No_BotonGral = br.ReadInt32();
                    CAPASMIDI[i].LAYERDATOMIDI[j].No_BotonLado1 = br.ReadInt32();
                    CAPASMIDI[i].LAYERDATOMIDI[j].No_BotonLado2 = br.ReadInt32();
                    CAPASMIDI[i].LAYERDATOMIDI[j].No_FaderGral = br.ReadInt32();
                }

            }
        }
        /// <summary>
        /// Serializes the MIDI library into a new byte array in the layout CargaMidi reads.
        /// Example: one layer with no drawing objects and one data entry takes, after the header, 4
        /// (counter) + 4 (count) + 4 (count) + 28 = 40 bytes.
        /// </summary>
        public static byte[] SalvaLibMidi()
        {
            int i, j;
            MemoryStream ms = new MemoryStream();
            // UTF-8 here matches the default encoding of the BinaryReader in CargaMidi. Strings
            // are written with a length prefix, which lets ReadString find their end.
            BinaryWriter bw = new BinaryWriter(ms, System.Text.Encoding.UTF8);
            // The header stores varMaster.versionMaster. CargaMidi reads this string back but does
            // not use it to decide anything.
            bw.Write(varMaster.versionMaster);
            bw.Write(AnchoMidi);
            bw.Write(AltoMidi);
            bw.Write(CAPASMIDI.Count);
            for (i = 0; i < CAPASMIDI.Count; i++)
            {
                bw.Write(CAPASMIDI[i].ContarAsignarMidi);
                // Each list is preceded by its Count so the reader knows how many items to expect.
                // An empty list writes only a zero.
                bw.Write(CAPASMIDI[i].LAYERDIBMIDI.Count);
                foreach (LayerDibujoMidi LyrDIBM in CAPASMIDI[i].LAYERDIBMIDI)
                {
                    bw.Write(LyrDIBM.ColrByte.Rojo);
                    bw.Write(LyrDIBM.ColrByte.Verde);
                    bw.Write(LyrDIBM.ColrByte.Azul);
                    bw.Write(LyrDIBM.RecObjeto.X);
                    bw.Write(LyrDIBM.RecObjeto.Y);
                    bw.Write(LyrDIBM.RecObjeto.Width);
                    bw.Write(LyrDIBM.RecObjeto.Height);
                    bw.Write(LyrDIBM.MIDIIdentificador);
                    bw.Write(LyrDIBM.MidiComando);
                    bw.Write(LyrDIBM.MidiValor);
                    bw.Write(LyrDIBM.IsMidi);
                    // Enum values are narrowed to a byte, so only values from 0 to 255 survive the
                    // round trip through CargaMidi.
                    bw.Write((byte)LyrDIBM.TypeDrawObj);
                    bw.Write((byte)LyrDIBM.FontStyle);
                    bw.Write(LyrDIBM.Etiqueta);
                    bw.Write(LyrDIBM.TamañoEtiqueta);
                    
                }
                bw.Write(CAPASMIDI[i].LAYERDATOMIDI.Count);
                foreach (LayerMidi LyrD in CAPASMIDI[i].LAYERDATOMIDI)
                {
                    bw.Write(LyrD.MIDIIdentificador);
                    bw.Write(LyrD.MidiComando);
                    bw.Write(LyrD.MidiValor);
                    bw.Write(LyrD.No_BotonGral);
                    bw.Write(LyrD.No_BotonLado1);
                    bw.Write(LyrD.No_BotonLado2);
                    bw.Write(LyrD.No_FaderGral);
                }

            }
            // ToArray copies every byte written to the stream, whatever the stream's current
            // position.
            return ms.ToArray();
        }
        /// <summary>
        /// Serializes the fixture in RoboticaEdit[0], which must exist. It writes version, RGB
        /// start index, LED flag, position, brand, model, interface, universe, channel total, DMX
        /// address, the channel-function list and the LED-flag list. The pixel matrix is appended
        /// only when Frm_Matrix.FlagPixelRob is set.
        /// </summary>
        public static byte[] EscribirBytes()
        {

            int i, IndiceRGB;
            MemoryStream ms = new MemoryStream();
            BinaryWriter bw = new BinaryWriter(ms, System.Text.Encoding.UTF8);
            // For pixel fixtures, InitRGB is recomputed before writing. It becomes the index of
            // the first channel whose function is R, G or B, whichever of the three comes first.
            if (Frm_Matrix.FlagPixelRob == true)
            {
                IndiceRGB = 0;
                for (i = 0; i < RoboticaEdit[0].CodeCanalDMX.Count; i++)
                {
                    // Example: CodeCanalDMX = [Dimmer, PAN_Inv, G, R, B] stops at i = 2, so
                    // InitRGB becomes 2. If no channel is R, G or B, IndiceRGB stays 0.
                    if (RoboticaEdit[0].CodeCanalDMX[i] == Numerador.FuncionesRoboticas.R || RoboticaEdit[0].CodeCanalDMX[i] == Numerador.FuncionesRoboticas.G || RoboticaEdit[0].CodeCanalDMX[i] == Numerador.FuncionesRoboticas.B)
                    {
                        IndiceRGB = i;
                        break;
                    }
                }
                RoboticaEdit[0].InitRGB = IndiceRGB;
            }
            // The field order from here on is what LeerArchivo reads back, so both methods change
            // together.
            bw.Write(versionRobotica);
            bw.Write(RoboticaEdit[0].InitRGB);
            bw.Write(RoboticaEdit[0].FlagEsLED);
            bw.Write(RoboticaEdit[0].X);
            bw.Write(RoboticaEdit[0].Y);
            bw.Write(RoboticaEdit[0].Marca);
            bw.Write(RoboticaEdit[0].Modelo);
            bw.Write(RoboticaEdit[0].No_interfase);
            bw.Write(RoboticaEdit[0].No_Universo);

            // TotalCanalesDMX is written on its own, separate from the CodeCanalDMX count written
            // below, and LeerArchivo reads both values.
            bw.Write(RoboticaEdit[0].TotalCanalesDMX);
            bw.Write(RoboticaEdit[0].DireccionDMX);

            int t;
            // Channel functions are stored as Int32 values, with the count first, so LeerArchivo
            // can cast each one back to FuncionesRoboticas.
            bw.Write(RoboticaEdit[0].CodeCanalDMX.Count);
            foreach (Numerador.FuncionesRoboticas FR in RoboticaEdit[0].CodeCanalDMX)
            {
                t = (int)FR;
                bw.Write(t);
            }

            // The LED flags are stored one bool per channel entry, again with the count first.
            bw.Write(RoboticaEdit[0].FlagChLED.Count);
            foreach (bool FCLED in RoboticaEdit[0].FlagChLED)
            {
                bw.Write(FCLED);
            }
            //Guarda La Matriz Del Robot.
            if (Frm_Matrix.FlagPixelRob == true)
            {
                // The matrix is the last block and has no marker of its own. LeerArchivo detects
                // it only by bytes remaining after the LED flags, so nothing may be written after
                // it.
                bw.Write(MatrizPixRoboticas.Count);
                foreach (MatrizPixel FF in MatrizPixRoboticas)
                {
                    bw.Write(FF.Flag_IsRobot);
                    bw.Write(FF.X);
                    bw.Write(FF.Y);
                    bw.Write(FF.No_Interfase);
                    bw.Write(FF.No_Out);
                    bw.Write(FF.No_Pixel);
                    bw.Write(FF.No_Pixeles_Interfase);
                    bw.Write(FF.No_Robot);
                    bw.Write(FF.Select_Mode);
                    bw.Write(FF.Flag_Pixel);
                }
            }
            return ms.ToArray();
        }

        /// <summary>
        /// Parses a fixture written by EscribirBytes and returns a new Roboticas built from the
        /// header and the two channel lists. Pixel-matrix entries are not stored on the returned
        /// object; they are appended to the static MatrizPixRobCargaLibreria.
        /// </summary>
        public static Roboticas LeerArchivo(byte[] data)
        {
            MemoryStream ms = new MemoryStream(data);
            BinaryReader br = new BinaryReader(ms);
            string Marca, Modelo;
            int NoUniverso;
            int No_I, X, Y;
            int DireccionDMX;
            int TotalChDMX;
            int i_totalchled, i_totalchdmx, PointerFx, K;
            int NoCounter;
            bool FlgLED;
            List<bool> FlagChLED = new List<bool>();
            List<Numerador.FuncionesRoboticas> CodeDMX = new List<Numerador.FuncionesRoboticas>();
            // The version string goes into the class-level Version member, not a local, so each
            // call overwrites it.
            Version = br.ReadString();
            // The second field is the RGB start index that EscribirBytes wrote from InitRGB. It is
            // returned as InitRGB.
            PointerFx = br.ReadInt32();
            FlgLED = br.ReadBoolean();
            X = br.ReadInt32();
            Y = br.ReadInt32();
            Marca = br.ReadString();
            Modelo = br.ReadString();
            No_I = br.ReadInt32();
            NoUniverso = br.ReadInt32();
            TotalChDMX = br.ReadInt32();
            DireccionDMX = br.ReadInt32();


            K = 0;
            // Each list's count prefix drives its loop. A count of zero reads nothing and leaves
            // the list empty.
            i_totalchdmx = br.ReadInt32();
            while (K < i_totalchdmx)
            {
                CodeDMX.Add((Numerador.FuncionesRoboticas)br.ReadInt32());
                K++;
            }
            K = 0;
            i_totalchled = br.ReadInt32();
            while (K < i_totalchled)
            {
                FlagChLED.Add(br.ReadBoolean());
                K++;
            }

            // The pixel matrix is read only when data remains after the channel lists, since
            // EscribirBytes writes it last and only for pixel fixtures.
            if (br.BaseStream.Position < br.BaseStream.Length)
            {
                // The ten initializer assignments below run in textual order, so the reads match
                // the order EscribirBytes writes the fields.
                NoCounter = br.ReadInt32();
                for (int i = 0; i < NoCounter; i++)
                {
                    // MatrizPixRobCargaLibreria is appended to and never cleared here, so a caller
                    // loading several files must clear it first, or the entries will pile up.
                    MatrizPixRobCargaLibreria.Add(new MatrizPixel()
                      { 
                      Flag_IsRobot = br.ReadBoolean(),
                      X = br.ReadInt32(),
                      Y = br.ReadInt32(),
                      No_Interfase = br.ReadInt32(),
                      No_Out = br.ReadInt32(),
                      No_Pixel = br.ReadInt32(),
                      No_Pixeles_Interfase = br.ReadInt32(),
                      No_Robot =br.ReadInt32(),
                      Select_Mode = br.ReadInt32(),
                      Flag_Pixel = br.ReadBoolean(),
                       });
                }
            }
            // The version string and matrix entries are not part of the returned object.
            // Everything else read above is copied into it.
            return new Roboticas()
            {
                X = X,
                Y = Y,
                Marca = Marca,
                Modelo = Modelo,
                FlagEsLED = FlgLED,
                No_interfase = No_I,
                No_Universo = NoUniverso,
                TotalCanalesDMX = TotalChDMX,
                DireccionDMX = DireccionDMX,
                CodeCanalDMX = CodeDMX,
                FlagChLED = FlagChLED,
                InitRGB = PointerFx
            };
        }
        /// <summary>
        /// Returns the enum name of the function for each member listed in the switch. Any other
        /// value, including a number with no named member, returns an empty string.
        /// </summary>
        public static string TextFuncionRobot(Numerador.FuncionesRoboticas funcion)
        {
            string TmpRob = "";
            switch (funcion)
            {
                case Numerador.FuncionesRoboticas.R:
                    TmpRob = Numerador.FuncionesRoboticas.R.ToString();
                    break;
                case Numerador.FuncionesRoboticas.G:
                    TmpRob = Numerador.FuncionesRoboticas.G.ToString();
                    break;
                case Numerador.FuncionesRoboticas.B:
                    TmpRob = Numerador.FuncionesRoboticas.B.ToString();
                    break;
                case Numerador.FuncionesRoboticas.WPuro:
                    TmpRob = Numerador.FuncionesRoboticas.WPuro.ToString();
                    break;
                case Numerador.FuncionesRoboticas.AMBAR:
                    TmpRob = Numerador.FuncionesRoboticas.AMBAR.ToString();
                    break;
                case Numerador.FuncionesRoboticas.UV:
                    TmpRob = Numerador.FuncionesRoboticas.UV.ToString();
                    break;
                case Numerador.FuncionesRoboticas.Dimmer:
                    TmpRob = Numerador.FuncionesRoboticas.Dimmer.ToString();
                    break;
                case Numerador.FuncionesRoboticas.PAN_Inv:
                    TmpRob = Numerador.FuncionesRoboticas.PAN_Inv.ToString();
                    break;
                case Numerador.FuncionesRoboticas.TILT_Inv:
                    TmpRob = Numerador.FuncionesRoboticas.TILT_Inv.ToString();
                    break;
                case Numerador.FuncionesRoboticas.Gobo:
                    TmpRob = Numerador.FuncionesRoboticas.Gobo.ToString();
                    break;
                case Numerador.FuncionesRoboticas.RotG:
                    TmpRob = Numerador.FuncionesRoboticas.RotG.ToString();
                    break;
                case Numerador.FuncionesRoboticas.Frost:
                    TmpRob = Numerador.FuncionesRoboticas.Frost.ToString();
                    break;
                case Numerador.FuncionesRoboticas.Prisma:
                    TmpRob = Numerador.FuncionesRoboticas.Prisma.ToString();
                    break;
                case Numerador.FuncionesRoboticas.RotPri:
                    TmpRob = Numerador.FuncionesRoboticas.RotPri.ToString();
                    break;
                case Numerador.FuncionesRoboticas.Focus:
                    TmpRob = Numerador.FuncionesRoboticas.Focus.ToString();
                    break;
                case Numerador.FuncionesRoboticas.Zoom:
                    TmpRob = Numerador.FuncionesRoboticas.Zoom.ToString();
                    break;
                case Numerador.FuncionesRoboticas.HRR_RR_AR:
                    TmpRob = Numerador.FuncionesRoboticas.HRR_RR_AR.ToString();
                    break;
                case Numerador.FuncionesRoboticas.Path_Sel:
                    TmpRob = Numerador.FuncionesRoboticas.Path_Sel.ToString();
                    break;
                case Numerador.FuncionesRoboticas.Path_Pos:
                    TmpRob = Numerador.FuncionesRoboticas.Path_Pos.ToString();
                    break;
                case Numerador.FuncionesRoboticas.N_C_BACK_VOL:
                    TmpRob = Numerador.FuncionesRoboticas.N_C_BACK_VOL.ToString();
                    break;
                case Numerador.FuncionesRoboticas.LASER:
                    TmpRob = Numerador.FuncionesRoboticas.LASER.ToString();
                    break;
                case Numerador.FuncionesRoboticas.EFF_MIN_MAX:
                    TmpRob = Numerador.FuncionesRoboticas.EFF_MIN_MAX.ToString();
                    break;
                case Numerador.FuncionesRoboticas.COL_MIN_MAX:
                    TmpRob = Numerador.FuncionesRoboticas.COL_MIN_MAX.ToString();
                    break;
                case Numerador.FuncionesRoboticas.MATRIX:
                    TmpRob = Numerador.FuncionesRoboticas.MATRIX.ToString();
                    break;
                case Numerador.FuncionesRoboticas.PWM:
                    TmpRob = Numerador.FuncionesRoboticas.PWM.ToString();
                    break;
                case Numerador.FuncionesRoboticas.GRB:
                    TmpRob = Numerador.FuncionesRoboticas.GRB.ToString();
                    break;
                case Numerador.FuncionesRoboticas.RGB:
                    TmpRob = Numerador.FuncionesRoboticas.RGB.ToString();
                    break;
                case Numerador.FuncionesRoboticas.RGB_MINIMOS:
                    TmpRob = Numerador.FuncionesRoboticas.RGB_MINIMOS.ToString();
                    break;
            }
            // TmpRob is still empty when no case matched.
            return TmpRob;
        }

        /// <summary>
        /// Ensures buttons exist for a model on an interface. If no button matches both modelo and
        /// nint, it adds four buttons with UniversoRobot 0 through 3.
        /// </summary>
        public static void AgregaModeloBtn(string modelo, int nint)
        {
            int index, bcl;
            Botones BTOTN;



            // The check ignores UniversoRobot. A single existing button for this model and
            // interface, in any universe, stops all four from being added.
            index = Botones.boton.FindIndex(ba => ba.NombreModelo == modelo && ba.No_interfase == nint);

            if (index < 0)
            {
                // Example: modelo "A" and nint 1 with no match add four buttons, ("A",1,0),
                // ("A",1,1), ("A",1,2) and ("A",1,3), in that order.
                for (bcl = 0; bcl < 4; bcl++)
                {
                    BTOTN = new Botones();
                    BTOTN.NombreModelo = modelo;
                    BTOTN.UniversoRobot = bcl;
                    BTOTN.No_interfase = nint;
                    Botones.boton.Add(BTOTN);
                }
            }



        }
        /// <summary>
        /// Linear search of Botones.boton for a button matching the model name, universe and
        /// interface. It returns true on the first match and false when none match or the list is
        /// empty.
        /// </summary>
        public static bool FlagChecaModelo(string modeloBuscar, int comparauniverso, int noint)
        {
            bool Flg;
            Flg = false;
            for (int i = 0; i < Botones.boton.Count; i++)
            {
                // All three fields must match. Model names are compared with ordinal,
                // case-sensitive string equality.
                if (Botones.boton[i].NombreModelo == modeloBuscar && Botones.boton[i].UniversoRobot == comparauniverso && Botones.boton[i].No_interfase == noint)
                {
                    Flg = true;
                    break;
                }
            }
            return Flg;
        }

        #endregion
    }

}
