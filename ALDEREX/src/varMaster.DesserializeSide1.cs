/*
 * Rebuilds a varMaster from a byte array by reading two sections in strict order. The first is a
 * count-prefixed list of MEMS headers. The second is a count-prefixed list of button blocks, each
 * holding count-prefixed LayerDatos records. Every layer record begins with shared fields, and its
 * TypeEffect byte selects which effect payload follows. The Ajedrez payload nests two sub-layers
 * whose own TypeEffect bytes select their payloads the same way. Nothing in the data marks where
 * one field ends and the next begins, so a single width mismatch shifts every later read.
 * LeerCantidad and ComprobarTabla reject counts that cannot fit in the remaining bytes before
 * arrays are allocated.
 */
using System.Collections.Generic;

using LAYERDATOS;
using Numerador = LAYERDATOS.Numerador;
using System.Drawing;
using PANTA_LAYER;
using System.Windows.Forms;
using System.IO;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Management;
using System.Security.Cryptography;
using Microsoft.Win32;
using GRAFICODISPLAY;
using RCLightningWifiLib;

namespace ALDEREX
{
    public partial class varMaster
    {
        /// <summary>
        /// Reads the whole buffer in one pass and returns a new varMaster built from the MEMS list
        /// and the per-block ListaBotones list. Failures surface as exceptions rather than as a
        /// partial result. A null array makes the MemoryStream constructor throw
        /// ArgumentNullException, and data that ends early makes BinaryReader throw
        /// EndOfStreamException. The two helpers throw InvalidDataException for impossible counts,
        /// and Image.FromStream throws ArgumentException for bytes it cannot decode. Bytes left
        /// over after the last block are ignored, because nothing checks that the stream was fully
        /// consumed.
        /// </summary>
        public static varMaster DesserializeSide1(byte[] data)
        {
            // Collects one MEMS per header record, in stream order. It is filled only from the
            // first section and is not touched once the block section starts.
            List<MEMS> Salvar_Cada_Memoria = new List<MEMS>();
            // Receives one ListaBotones per block of the second section, appended in the order the
            // blocks appear. Index n here therefore holds the layers of the n-th block in the
            // data.
            List<ListaBotones> Lista_Seleccion_Cada_Memoria = new List<ListaBotones>();
            // Scratch list shared by all blocks. It is emptied at the start of each block and
            // refilled with that block's layers, so at any moment it describes only the block
            // currently being read.
            List<LayerDatos> Cada_Lista_Layer = new List<LayerDatos>();

            // The reader wraps a MemoryStream over the caller's array, and both are disposed when
            // the using blocks end, after the last read. BinaryReader reads numbers little-endian
            // and decodes strings with its default UTF-8 encoding, so the bytes must follow the
            // same conventions. The MemoryStream instances created later for images are separate
            // objects and are not covered by these using blocks.
            using (var stream = new MemoryStream(data))
            using (var Lee = new BinaryReader(stream))
            {
                // The first four bytes of the buffer hold the header count. It is not checked
                // against the remaining length. A value of zero or below skips the loop. A value
                // larger than the data supports ends in EndOfStreamException once the reader runs
                // out of bytes.
                int Cuantas_Memorias = Lee.ReadInt32();

                // Each header record is exactly five bytes: a four-byte layer count and a one-byte
                // flag. With two memories this section takes 4 + 2 × 5 = 14 bytes, so the block
                // count below starts at offset 14.
                for (int j = 0; j < Cuantas_Memorias; j++)
                {
                    MEMS Lista1 = new MEMS();
                    // Cuantos_Layers is stored as read. Nothing in this method compares it with
                    // the number of layers actually found in any block.
                    Lista1.Cuantos_Layers = Lee.ReadInt32();
                    // ReadBoolean consumes one byte and treats any non-zero value as true, so a
                    // stored 2 also yields true.
                    Lista1.Hay_Efecto = Lee.ReadBoolean();
                    Salvar_Cada_Memoria.Add(Lista1);

                }


                // This block count is read independently of Cuantas_Memorias, and nothing checks
                // that the two agree. The MEMS list and the ListaBotones list passed to the
                // constructor can therefore differ in length.
                int Cuantos_BloquesBotones = Lee.ReadInt32();// cantidad de memorias
                // One iteration per block. Each iteration produces exactly one ListaBotones entry,
                // even when the block contains no layers.
                for (int j = 0; j < Cuantos_BloquesBotones; j++)
                {
                    // The previous block stored the list returned by Estaticos.DeepClone, not this
                    // object. Clearing here therefore relies on that returned list being a
                    // separate instance. Without the clear, layers from earlier blocks would
                    // accumulate into later ones.
                    Cada_Lista_Layer.Clear();
                    // Layer count for this block, read without a bound check. A count of zero
                    // gives an empty layer list, and the block still gets its own ListaBotones
                    // entry below.
                    int Cuantos_Botones = Lee.ReadInt32();
                    // One iteration per layer record. Each record consists of the shared fields
                    // followed by the payload its TypeEffect selects, and the next record starts
                    // at the byte right after that payload.
                    for (int i = 0; i < Cuantos_Botones; i++)
                    {
                        // A new LayerDatos is created for each record. The reads below assign into
                        // sub-objects such as LayerColor, LayerRain and LayerAjedrez.LyrAj1
                        // without creating them, so those must already exist on a freshly
                        // constructed LayerDatos. Otherwise the first assignment throws
                        // NullReferenceException. Color tables are appended to with Add rather
                        // than replaced, so they start from whatever the constructor provides.
                        LayerDatos Capa_Serializar = new LayerDatos();

                        //Lista de los datos basicos
                        Capa_Serializar.Numero_layer = Lee.ReadInt32();
                        // The shared part of each record runs from Numero_layer, the Int32 just
                        // above, through Flag_Init2Aj. Adding up the widths gives 141 fixed bytes
                        // plus the NombreLayer string. For a two-character ASCII name the string
                        // costs 1 length byte + 2 = 3 bytes, giving 144 bytes before any effect
                        // payload begins.
                        Capa_Serializar.Numero_boton = Lee.ReadInt32();
                        Capa_Serializar.Size_X = Lee.ReadInt32();
                        Capa_Serializar.Size_Y = Lee.ReadInt32();
                        Capa_Serializar.Posicion_X = Lee.ReadInt32();
                        Capa_Serializar.Posicion_Y = Lee.ReadInt32();
                        Capa_Serializar.Flag_Captura = Lee.ReadBoolean();
                        // Enums in the shared fields are read as single bytes and cast without
                        // range checks. A byte that matches no defined member is stored as that
                        // raw number rather than rejected.
                        Capa_Serializar.TypeBlend = (Numerador.MixEfectType)Lee.ReadByte();
                        // TypeEffect decides which payload follows the shared fields. The switch
                        // after Flag_Init2Aj reads that payload. A value with no matching case
                        // reads nothing, so the next record begins right after Flag_Init2Aj.
                        Capa_Serializar.TypeEffect = (Numerador.Effect_Type)Lee.ReadByte();
                        Capa_Serializar.Flag_AudioActive = Lee.ReadBoolean();
                        Capa_Serializar.Flag_AudioLayer = Lee.ReadBoolean();
                        Capa_Serializar.FaderValueSetPoint = Lee.ReadInt32();
                        Capa_Serializar.SetPointAudio = Lee.ReadInt32();
                        Capa_Serializar.Fader_Value = Lee.ReadInt32();
                        Capa_Serializar.Fader_Speed = Lee.ReadInt32();
                        // Two more one-byte enums. Every enum among the shared fields takes a
                        // single byte, which differs from several effect payloads below that store
                        // their enums as four-byte Int32 values.
                        Capa_Serializar.TypeEffectMap = (Numerador.EfectRepeatType)Lee.ReadByte();
                        Capa_Serializar.AnguloImage = (Numerador.AngleType)Lee.ReadByte();
                        Capa_Serializar.Fader_PosMapX = Lee.ReadInt32();
                        Capa_Serializar.Fader_PosMapY = Lee.ReadInt32();
                        Capa_Serializar.Fader_SizeScaleMapX = Lee.ReadInt32();
                        Capa_Serializar.Fader_SizeScaleMapY = Lee.ReadInt32();
                        Capa_Serializar.Flag_GiroAnguloMap = Lee.ReadBoolean();
                        Capa_Serializar.Flag_CentrarGiroAnguloMap = Lee.ReadBoolean();
                        Capa_Serializar.Fader_CantidadScaleEfectMap = Lee.ReadInt32();
                        Capa_Serializar.Flag_Auto_Manual = Lee.ReadBoolean();
                        Capa_Serializar.Flag_GiroAngulo = Lee.ReadBoolean();
                        Capa_Serializar.Flag_CentrarGiro = Lee.ReadBoolean();
                        Capa_Serializar.AnguloMap = Lee.ReadInt32();
                        // The six consecutive ReadSingle calls take four bytes each as IEEE 754
                        // single-precision values, so this run spans 24 bytes.
                        Capa_Serializar.ScaleXY = Lee.ReadSingle();
                        Capa_Serializar.ScaleMapX = Lee.ReadSingle();
                        Capa_Serializar.ScaleMapY = Lee.ReadSingle();
                        Capa_Serializar.PosMapX = Lee.ReadSingle();
                        Capa_Serializar.PosMapY = Lee.ReadSingle();
                        Capa_Serializar.ContarAnguloMap = Lee.ReadSingle();
                        Capa_Serializar.Cuenta_Speed_Efect = Lee.ReadInt32();
                        Capa_Serializar.FadeValor = Lee.ReadInt32();
                        // FaderBrillo is a single byte sitting between Int32 and boolean fields.
                        // Widening it would move every later shared field.
                        Capa_Serializar.FaderBrillo = Lee.ReadByte();
                        Capa_Serializar.Flag_Init = Lee.ReadBoolean();
                        Capa_Serializar.Flag_ContarGiroAnguloMap = Lee.ReadBoolean();
                        Capa_Serializar.AnguloGirarDisplay = Lee.ReadSingle();
                        // Flag_GiroAnguloMap was already assigned a few reads earlier. This second
                        // assignment replaces that value, so the byte at this position is the one
                        // that remains in the field. The earlier byte is still consumed, which
                        // keeps the later offsets where they are.
                        Capa_Serializar.Flag_GiroAnguloMap = Lee.ReadBoolean();
                        Capa_Serializar.Flag_GiroDisplay = Lee.ReadBoolean();
                        // FaderVelocidad is the only eight-byte integer read anywhere in this
                        // method, taken as a little-endian Int64.
                        Capa_Serializar.FaderVelocidad = Lee.ReadInt64();
                        // C# evaluates the four ReadByte arguments left to right, and
                        // Color.FromArgb takes alpha, red, green and blue in that order. The
                        // stream must therefore hold A, R, G, B. Every Color in this method is
                        // decoded this same way, four bytes per color.
                        Capa_Serializar.Color_RGB_Pick = Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte());
                        // These five channel bytes are separate from Color_RGB_Pick. Each is read
                        // raw, with no link to the color decoded just before.
                        Capa_Serializar.red = Lee.ReadByte();
                        Capa_Serializar.green = Lee.ReadByte();
                        Capa_Serializar.blue = Lee.ReadByte();
                        Capa_Serializar.white = Lee.ReadByte();
                        Capa_Serializar.whitecalido = Lee.ReadByte();
                        
                        // Fader_GiroFigura and Flag_GiroFigura together take five bytes and sit
                        // between the channel bytes and the layer name.
                        Capa_Serializar.Fader_GiroFigura = Lee.ReadInt32();
                        Capa_Serializar.Flag_GiroFigura = Lee.ReadBoolean();

                        // ReadString expects a 7-bit-encoded length prefix followed by that many
                        // UTF-8 bytes. Names shorter than 128 bytes use a one-byte prefix. Because
                        // the prefix gives the length, a name can be of any size without changing
                        // the fixed offsets counted earlier.
                        Capa_Serializar.NombreLayer =Lee.ReadString();
                        // For an Ajedrez record these two flags are forced to false after the
                        // sub-layers are read. The values read here persist only for other effect
                        // types.
                        Capa_Serializar.Flag_Init1Aj = Lee.ReadBoolean();
                        Capa_Serializar.Flag_Init2Aj = Lee.ReadBoolean();

                        //Listas de los efectos

                        switch (Capa_Serializar.TypeEffect)
                        {
                            // Color payload: one ARGB color, four bytes, and nothing else.
                            case Numerador.Effect_Type.Color:
                                Capa_Serializar.LayerColor.Color = Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte());

                                break;
                            // ColorChange payload: Total_Change, then a separate Int32 count, then
                            // that many ARGB colors. The count drives the loop; Total_Change does
                            // not. Three colors take 4 + 4 + 3 × 4 = 20 bytes.
                            case Numerador.Effect_Type.ColorChange:

                                Capa_Serializar.LayerChgd.Total_Change = Lee.ReadInt32();
                                // The loop count is read without a bound check. A negative value
                                // reads no colors, and a value beyond the data ends in
                                // EndOfStreamException.
                                int CombChgd = Lee.ReadInt32();

                                for (int b = 0; b < CombChgd; b++)
                                {
                                    // Colors are appended in stream order, so the first color in
                                    // the data becomes the first entry of ColorTableChange after
                                    // whatever the table already held.
                                    Capa_Serializar.LayerChgd.ColorTableChange.Add(Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte()));
                                }

                                break;
                            // ColorsFade payload: 30 fixed bytes, then an Int32 color count and
                            // the colors. The fixed bytes are Total_Páginas, a one-byte
                            // Transition_Color, six PWM Int32 values and a flag. Two colors make
                            // 30 + 4 + 8 = 42 bytes.
                            case Numerador.Effect_Type.ColorsFade:
                               
                                Capa_Serializar.LayerPWM.Total_PWM = Lee.ReadInt32();
                                // Transition_Color is a single byte, unlike the Int32 fields
                                // around it. Reading it as four bytes would shift every later
                                // field of this payload and of all following records.
                                Capa_Serializar.LayerPWM.Transition_Color = Lee.ReadByte();
                                Capa_Serializar.LayerPWM.PWM_R1 = Lee.ReadInt32();
                                Capa_Serializar.LayerPWM.PWM_G1 = Lee.ReadInt32();
                                Capa_Serializar.LayerPWM.PWM_B1 = Lee.ReadInt32();
                                Capa_Serializar.LayerPWM.PWM_R2 = Lee.ReadInt32();
                                Capa_Serializar.LayerPWM.PWM_G2 = Lee.ReadInt32();
                                Capa_Serializar.LayerPWM.PWM_B2 = Lee.ReadInt32();
                                Capa_Serializar.LayerPWM.Flag_Colors = Lee.ReadBoolean();
                                // This color count is independent of Total_PWM read at the start
                                // of the payload. Only this count decides how many ARGB colors
                                // follow.
                                int CombPWM = Lee.ReadInt32();
                                for (int b = 0; b < CombPWM; b++)
                                {
                                    Capa_Serializar.LayerPWM.ColorTablePWM.Add(Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte()));
                                }

                                break;
                            // Scroll payload: a direction byte, a fade flag, seven Int32 faders
                            // and a TypeForm byte, 31 bytes in all, followed by the color count
                            // and the colors. With no colors the payload is 35 bytes. Both enums
                            // here are one byte wide, whereas Fuego, Espacial and several later
                            // effects store their enums as Int32.
                            case Numerador.Effect_Type.Scroll:
                                
                                Capa_Serializar.LayerScroll.Direction = (Numerador.BotonDireccion)Lee.ReadByte();
                                Capa_Serializar.LayerScroll.Flag_Fade = Lee.ReadBoolean();
                                Capa_Serializar.LayerScroll.FaderForma = Lee.ReadInt32();
                                Capa_Serializar.LayerScroll.Faderrotar = Lee.ReadInt32();
                                Capa_Serializar.LayerScroll.FaderRotx = Lee.ReadInt32();
                                Capa_Serializar.LayerScroll.FaderRoty = Lee.ReadInt32();
                                Capa_Serializar.LayerScroll.FaderSpeed = Lee.ReadInt32();
                                Capa_Serializar.LayerScroll.FaderZoom = Lee.ReadInt32();
                                Capa_Serializar.LayerScroll.FaderPixel = Lee.ReadInt32();
                                // TypeForm closes the fixed part as a single byte. The Plasma,
                                // Gotas and MetaBolas cases read the same enum type as four bytes,
                                // so the width depends on the effect, not on the enum.
                                Capa_Serializar.LayerScroll.TypeForm = (Numerador.TypeForm)Lee.ReadByte();
                                int CombSCROLL = Lee.ReadInt32();
                                // Total_Color is set from the same count the loop uses, so the
                                // stored total equals the number of colors read by this case.
                                Capa_Serializar.LayerScroll.Total_Color = CombSCROLL;
                                for (int b = 0; b < CombSCROLL; b++)
                                {
                                    Capa_Serializar.LayerScroll.ColorTable.Add(Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte()));
                                }

                                break;
                            // Rain payload, in order: two Int32 positions, a direction byte and a
                            // figure byte, six Int32 values (34 bytes), then the YRain array, the
                            // XRain array and the color list. Each of the two arrays and the color
                            // list carries its own Int32 count.
                            case Numerador.Effect_Type.Rain:
                               
                                Capa_Serializar.LayerRain.PositionX = Lee.ReadInt32();
                                Capa_Serializar.LayerRain.PositionY = Lee.ReadInt32();
                                Capa_Serializar.LayerRain.Direction = (Numerador.BotonDireccion)Lee.ReadByte();
                                // The figure enum is one byte in this payload. Orbitando, Fuego
                                // and later effects read their figure enum as four bytes.
                                Capa_Serializar.LayerRain.Sel_Figura = (Numerador.FiguraType)Lee.ReadByte();
                                Capa_Serializar.LayerRain.FaderCountX_Rain = Lee.ReadInt32();
                                Capa_Serializar.LayerRain.FaderCountY_Rain = Lee.ReadInt32();
                                Capa_Serializar.LayerRain.TotalColor_Rain = Lee.ReadInt32();
                                Capa_Serializar.LayerRain.PromedioFaderSizeColor_Rain = Lee.ReadInt32();
                                Capa_Serializar.LayerRain.FaderSize = Lee.ReadInt32();
                                Capa_Serializar.LayerRain.Acelera = Lee.ReadInt32();
                                // LeerCantidad is told each element is four bytes, because YRain
                                // holds floats. A count of 100 requires at least 400 unread bytes
                                // after the count; otherwise InvalidDataException is thrown before
                                // the array is allocated.
                                int CombRAIN1 = LeerCantidad(Lee, 4);
                                // The array is replaced rather than filled in place, so any YRain
                                // present on the new LayerDatos is discarded. Its length equals
                                // the checked count.
                                Capa_Serializar.LayerRain.YRain = new float[CombRAIN1];
                                for (int b = 0; b < CombRAIN1; b++)
                                    Capa_Serializar.LayerRain.YRain[b] = Lee.ReadSingle();
                                // XRain follows YRain in the stream. Swapping these two reads
                                // would silently swap the arrays, because both have the same
                                // element type and nothing in the data tells them apart.
                                int CombRAIN2 = LeerCantidad(Lee, 4);
                                Capa_Serializar.LayerRain.XRain = new float[CombRAIN2];
                                for (int b = 0; b < CombRAIN2; b++)
                                    Capa_Serializar.LayerRain.XRain[b] = Lee.ReadSingle();
                                // This color count is separate from TotalColor_Rain read above.
                                // Unlike the two arrays, it is not passed through LeerCantidad.
                                int CombRAIN3 = Lee.ReadInt32();
                                for (int b = 0; b < CombRAIN3; b++)
                                {
                                    Capa_Serializar.LayerRain.ColorTableRain.Add(Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte()));
                                }

                                break;
                            // RunningText payload: four Int32 offsets, then three length-prefixed
                            // strings in the order font name, font style, text. After those come
                            // size, step, direction, size flag, angle, the text and background
                            // colors, and two Int32 values. The fixed parts total 43 bytes; the
                            // strings add their prefixes and UTF-8 bytes.
                            case Numerador.Effect_Type.RunningText:
                               
                                Capa_Serializar.LayerText.PosX_Texto = Lee.ReadInt32();
                                Capa_Serializar.LayerText.PosY_Texto = Lee.ReadInt32();
                                Capa_Serializar.LayerText.OffSet_X = Lee.ReadInt32();
                                Capa_Serializar.LayerText.OffSet_Y = Lee.ReadInt32();
                                // Fuente and Font_Style are stored as plain strings. Nothing here
                                // checks that they name an installed font or a valid style.
                                Capa_Serializar.LayerText.Fuente = Lee.ReadString();
                                Capa_Serializar.LayerText.Font_Style = Lee.ReadString();
                                Capa_Serializar.LayerText.Texto = Lee.ReadString();
                                // Size_Text is a four-byte float, while Step_Text right after it
                                // is a four-byte integer.
                                Capa_Serializar.LayerText.Size_Text = Lee.ReadSingle();
                                Capa_Serializar.LayerText.Step_Text = Lee.ReadInt32();
                                Capa_Serializar.LayerText.Direction_Text = (Numerador.BotonDireccion)Lee.ReadByte();
                                Capa_Serializar.LayerText.Flag_Size_Fuente = Lee.ReadBoolean();
                                Capa_Serializar.LayerText.AnguloText = (Numerador.AngleType)Lee.ReadByte();
                                // The text color is read before the background color. Each is four
                                // ARGB bytes, so together they take eight bytes.
                                Capa_Serializar.LayerText.ColorText = Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte());
                                Capa_Serializar.LayerText.ColorFondo = Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte());
                                Capa_Serializar.LayerText.FactorPWM = Lee.ReadInt32();
                                Capa_Serializar.LayerText.FaderFactorPWM = Lee.ReadInt32();
                                
                                break;
                            // SnakeColor payload: 32 fixed bytes mixing one-byte enums, Int32
                            // values and two flags, then an Int32 color count and the colors. A
                            // snake with three colors takes 32 + 4 + 12 = 48 bytes.
                            case Numerador.Effect_Type.SnakeColor:
                              
                                Capa_Serializar.LayerSnake.Direction_Snake = (Numerador.BotonDireccion)Lee.ReadByte();
                                Capa_Serializar.LayerSnake.OffSetX_Snake = Lee.ReadInt32();
                                Capa_Serializar.LayerSnake.OffSetY_Snake = Lee.ReadInt32();
                                Capa_Serializar.LayerSnake.Sel_Figura_Snake = (Numerador.FiguraType)Lee.ReadByte();
                                // Total_Snake is stored as read. It does not size any list in this
                                // payload; the color list has its own count further down.
                                Capa_Serializar.LayerSnake.Total_Snake = Lee.ReadInt32();
                                Capa_Serializar.LayerSnake.Flag_Direccion = Lee.ReadBoolean();
                                Capa_Serializar.LayerSnake.FaderSizeX_Snake = Lee.ReadInt32();
                                Capa_Serializar.LayerSnake.FaderSizeY_Snake = Lee.ReadInt32();
                                Capa_Serializar.LayerSnake.Flag_Snake = Lee.ReadBoolean();
                                Capa_Serializar.LayerSnake.Pasos = Lee.ReadInt32();
                                Capa_Serializar.LayerSnake.FaderPasos = Lee.ReadInt32();
                                int CombSNAKE = Lee.ReadInt32();
                                for (int b = 0; b < CombSNAKE; b++)
                                {
                                    Capa_Serializar.LayerSnake.ColorTableSnake.Add(Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte()));
                                }

                                break;
                            // Senoide payload: four Int32 values, a figure byte and a direction
                            // byte, seven more Int32 values (46 bytes in all), then the color
                            // count and the colors.
                            case Numerador.Effect_Type.Senoide:
                       
                                Capa_Serializar.LayerSeno.Pitch = Lee.ReadInt32();
                                Capa_Serializar.LayerSeno.Height_Seno = Lee.ReadInt32();
                                Capa_Serializar.LayerSeno.With_Seno = Lee.ReadInt32();
                                Capa_Serializar.LayerSeno.FrecuenciaSeno = Lee.ReadInt32();
                                Capa_Serializar.LayerSeno.Sel_Figura_Seno = (Numerador.FiguraType)Lee.ReadByte();
                                Capa_Serializar.LayerSeno.Direction_Seno = (Numerador.BotonDireccion)Lee.ReadByte();
                                // Total_Color_Seno is stored as read and does not drive the color
                                // loop. The count that does is read after FaderOffSet.
                                Capa_Serializar.LayerSeno.Total_Color_Seno = Lee.ReadInt32();
                                Capa_Serializar.LayerSeno.PromedioHeight_Seno = Lee.ReadInt32();
                                Capa_Serializar.LayerSeno.PromedioWith_Seno = Lee.ReadInt32();
                                Capa_Serializar.LayerSeno.PromedioPitch = Lee.ReadInt32();
								// Walk is stored as an Int32 and widened to float here. A stored 3
								// becomes 3.0f, and fractional values cannot be represented in
								// this layout.
								Capa_Serializar.LayerSeno.Walk = (float) Lee.ReadInt32();
                                Capa_Serializar.LayerSeno.OffSet = Lee.ReadInt32();
                                Capa_Serializar.LayerSeno.FaderOffSet = Lee.ReadInt32();
                                int CombSENO = Lee.ReadInt32();
                                for (int b = 0; b < CombSENO; b++)
                                {
                                    Capa_Serializar.LayerSeno.ColorTableSeno.Add(Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte()));
                                }

                                break;
                            // Pongs payload: 17 fixed bytes, then four Int32 arrays in the order
                            // X_Ping, Y_Ping, X_PingBack, Y_PingBack, each with its own count,
                            // then the color list. The array lengths are independent. Nothing
                            // requires them to match Cantidad_Shapes or each other.
                            case Numerador.Effect_Type.Pongs:
                              
                                Capa_Serializar.LayerPings.Cantidad_Shapes = Lee.ReadInt32();
                                Capa_Serializar.LayerPings.Sel_Figura_Ping = (Numerador.FiguraType)Lee.ReadByte();
                                Capa_Serializar.LayerPings.Total_Color_Ping = Lee.ReadInt32();
                                Capa_Serializar.LayerPings.SizeX_Ping = Lee.ReadInt32();
                                Capa_Serializar.LayerPings.SizeY_Ping = Lee.ReadInt32();
                                // Each array count is checked at four bytes per element. For a
                                // count of 8, at least 32 unread bytes must remain after the
                                // count.
                                int CombPINGS1 = LeerCantidad(Lee, 4);
                                Capa_Serializar.LayerPings.X_Ping = new int[CombPINGS1];
                                for (int b = 0; b < CombPINGS1; b++)
                                    Capa_Serializar.LayerPings.X_Ping[b] = Lee.ReadInt32();
                                int CombPINGS2 = LeerCantidad(Lee, 4);
                                Capa_Serializar.LayerPings.Y_Ping = new int[CombPINGS2];
                                for (int b = 0; b < CombPINGS2; b++)
                                    Capa_Serializar.LayerPings.Y_Ping[b] = Lee.ReadInt32();
                                int CombPINGS3 = LeerCantidad(Lee, 4);
                                Capa_Serializar.LayerPings.X_PingBack = new int[CombPINGS3];
                                for (int b = 0; b < CombPINGS3; b++)
                                    Capa_Serializar.LayerPings.X_PingBack[b] = Lee.ReadInt32();
                                int CombPINGS4 = LeerCantidad(Lee, 4);
                                Capa_Serializar.LayerPings.Y_PingBack = new int[CombPINGS4];
                                for (int b = 0; b < CombPINGS4; b++)
                                    Capa_Serializar.LayerPings.Y_PingBack[b] = Lee.ReadInt32();
                                // The color list count is the one count in this payload read
                                // directly, without LeerCantidad. It drives Add calls rather than
                                // an array allocation.
                                int CombPINGS5 = Lee.ReadInt32();
                                for (int b = 0; b < CombPINGS5; b++)
                                {
                                    Capa_Serializar.LayerPings.ColorTablePing.Add(Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte()));
                                }

                                break;
                            // EQ payload is a fixed 30 bytes: three Int32 values, figure and
                            // direction bytes, three more Int32 values, and one ARGB color. Unlike
                            // most effects it carries no count, because ColorTableEq is assigned a
                            // single color.
                            case Numerador.Effect_Type.EQ:
                             
                                Capa_Serializar.LayerEq.Pitch_Eq = Lee.ReadInt32();
                                Capa_Serializar.LayerEq.Height_Eq = Lee.ReadInt32();
                                Capa_Serializar.LayerEq.With_Eq = Lee.ReadInt32();
                                Capa_Serializar.LayerEq.Sel_Figura_Eq = (Numerador.FiguraType)Lee.ReadByte();
                                Capa_Serializar.LayerEq.Direction_Eq = (Numerador.BotonDireccion)Lee.ReadByte();
                                Capa_Serializar.LayerEq.Total_Color_Eq = Lee.ReadInt32();
                                Capa_Serializar.LayerEq.SizeX_Eq = Lee.ReadInt32();
                                Capa_Serializar.LayerEq.SizeY_Eq = Lee.ReadInt32();
                                Capa_Serializar.LayerEq.ColorTableEq = Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte());

                                break;
                            // Explosion payload: 59 fixed bytes of faders, floats, flags and
                            // single bytes. After them come the pos_x and pos_y arrays, two Int32
                            // tables (particle_speed, then particle_angle) and the color list.
                            case Numerador.Effect_Type.Explosion:
                           
                                Capa_Serializar.LayerExplo.Fader_Gravity = Lee.ReadInt32();
                                Capa_Serializar.LayerExplo.Fader_Particle_Length = Lee.ReadInt32();
                                Capa_Serializar.LayerExplo.Fader_Particle_Step = Lee.ReadInt32();
                                Capa_Serializar.LayerExplo.Fader_Size_Explo = Lee.ReadInt32();
                                Capa_Serializar.LayerExplo.Fader_Particles = Lee.ReadInt32();
                                // FaderExploTamaño is a float among Int32 faders. The wire width
                                // is the same four bytes, but the bit pattern is interpreted
                                // differently, so its type must match on both sides.
                                Capa_Serializar.LayerExplo.FaderExploTamaño = Lee.ReadSingle();
                                Capa_Serializar.LayerExplo.FaderCantidadExplosiones = Lee.ReadInt32();
                                Capa_Serializar.LayerExplo.TotalFaderExploLifeTime = Lee.ReadInt32();
                                Capa_Serializar.LayerExplo.Sel_Figura_Explo = (Numerador.FiguraType)Lee.ReadByte();
                                Capa_Serializar.LayerExplo.Total_Color_Explo = Lee.ReadInt32();
                                Capa_Serializar.LayerExplo.Particle_Step = Lee.ReadInt32();
                                Capa_Serializar.LayerExplo.Particle_Length = Lee.ReadInt32();
                                // Restart is one byte, and Color_Step two reads later is also one
                                // byte. These are the only sub-four-byte fields after the figure
                                // enum in this payload.
                                Capa_Serializar.LayerExplo.Restart = Lee.ReadBoolean();
                                Capa_Serializar.LayerExplo.Gravity = Lee.ReadSingle();
                                Capa_Serializar.LayerExplo.Color_Step = Lee.ReadByte();
                                Capa_Serializar.LayerExplo.Size_Explo = Lee.ReadInt32();
                                Capa_Serializar.LayerExplo.Pasos = Lee.ReadInt32();
                                // pos_x and pos_y each carry their own count. A count of 10 means
                                // 40 bytes of Int32 values follow.
                                int CombEXPLO1 = LeerCantidad(Lee, 4);
                                Capa_Serializar.LayerExplo.pos_x = new int[CombEXPLO1];
                                for (int b = 0; b < CombEXPLO1; b++)
                                    Capa_Serializar.LayerExplo.pos_x[b] = Lee.ReadInt32();
                                int CombEXPLO2 = LeerCantidad(Lee, 4);
                                Capa_Serializar.LayerExplo.pos_y = new int[CombEXPLO2];
                                for (int b = 0; b < CombEXPLO2; b++)
                                    Capa_Serializar.LayerExplo.pos_y[b] = Lee.ReadInt32();
                                // Each table is prefixed by its row count and then its column
                                // count, eight bytes of header in all.
                                int CombEXPLO3 = Lee.ReadInt32();
                                int CombEXPLO4 = Lee.ReadInt32();
                                // ComprobarTabla must run before the allocation. With 20 rows and
                                // 16 columns it requires 20 × 16 × 4 = 1280 unread bytes. It
                                // throws InvalidDataException for a negative dimension or for a
                                // shortfall.
                                ComprobarTabla(Lee, CombEXPLO3, CombEXPLO4);
                                // Values are stored row by row, matching the nested loops: the
                                // stream order is [0,0], [0,1], … up to the last column, then
                                // [1,0], and so on. A writer that emitted columns first would
                                // produce a transposed table without any error here.
                                Capa_Serializar.LayerExplo.particle_speed = new int[CombEXPLO3, CombEXPLO4];
                                for (int b = 0; b < CombEXPLO3; b++)
                                    for (int k = 0; k < CombEXPLO4; k++)
                                        Capa_Serializar.LayerExplo.particle_speed[b, k] = Lee.ReadInt32();
                                // particle_angle follows particle_speed with its own dimensions.
                                // The two tables are not required to have the same shape.
                                int CombEXPLO5 = Lee.ReadInt32();
                                int CombEXPLO6 = Lee.ReadInt32();
                                ComprobarTabla(Lee, CombEXPLO5, CombEXPLO6);
                                Capa_Serializar.LayerExplo.particle_angle = new int[CombEXPLO5, CombEXPLO6];
                                for (int b = 0; b < CombEXPLO5; b++)
                                    for (int k = 0; k < CombEXPLO6; k++)
                                        Capa_Serializar.LayerExplo.particle_angle[b, k] = Lee.ReadInt32();
                                // The colors are the last part of this payload, read with an
                                // unchecked count that is independent of Total_Color_Explo.
                                int CombEXPLO7 = Lee.ReadInt32();
                                for (int b = 0; b < CombEXPLO7; b++)
                                {
                                    Capa_Serializar.LayerExplo.ColorTableExplo.Add(Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte()));
                                }
                                break;
                            // Lineas payload: four Int32 values and a float (20 bytes), the color
                            // list, then four Int32 tables. The tables come in the order X_lines,
                            // Y_lines, XOffset_lines, YOffset_lines, each preceded by its rows and
                            // columns. Here the colors come before the tables, the reverse of the
                            // Explosion layout.
                            case Numerador.Effect_Type.Lineas:
                             
                                Capa_Serializar.LayerLines.FaderCantidad_Lines = Lee.ReadInt32();
                                Capa_Serializar.LayerLines.FaderCantidad_Puntos = Lee.ReadInt32();
                                Capa_Serializar.LayerLines.Total_Color_Lines = Lee.ReadInt32();
                                Capa_Serializar.LayerLines.FaderGrosor_Lines = Lee.ReadInt32();
                                Capa_Serializar.LayerLines.PromedioGrosor_Lines = Lee.ReadSingle();
                                // This count alone decides how many colors follow.
                                // Total_Color_Lines, read earlier, is stored but not consulted.
                                int CombLINES1 = Lee.ReadInt32();
                                for (int b = 0; b < CombLINES1; b++)
                                {
                                    Capa_Serializar.LayerLines.ColorTableLines.Add(Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte()));
                                }
                                // A 3 × 4 X_lines table takes 8 header bytes plus 3 × 4 × 4 = 48
                                // data bytes.
                                int CombLINES2 = Lee.ReadInt32();
                                int CombLINES3 = Lee.ReadInt32();
                                ComprobarTabla(Lee, CombLINES2, CombLINES3);

                                Capa_Serializar.LayerLines.X_lines = new int[CombLINES2, CombLINES3];
                                for (int b = 0; b < CombLINES2; b++)
                                    for (int k = 0; k < CombLINES3; k++)
                                        Capa_Serializar.LayerLines.X_lines[b, k] = Lee.ReadInt32();
                                // The brace block that follows only scopes the column count
                                // variable. The row count read here still belongs to the Y_lines
                                // table inside it.
                                int CombLINES4 = Lee.ReadInt32();
                                { 
                                int CombLINES5 = Lee.ReadInt32();
                                ComprobarTabla(Lee, CombLINES4, CombLINES5);
                                Capa_Serializar.LayerLines.Y_lines = new int[CombLINES4,CombLINES5];
                                for (int b = 0; b < CombLINES4; b++)
                                    for (int k = 0; k < CombLINES5; k++)
                                        Capa_Serializar.LayerLines.Y_lines[b, k] = Lee.ReadInt32();
                                }
                                // Same pattern for XOffset_lines: the row count is read outside
                                // the braces and the column count inside, then ComprobarTabla runs
                                // before the allocation.
                                int CombLINES6 = Lee.ReadInt32();
                                {
                                int CombLINES7 = Lee.ReadInt32();
                                ComprobarTabla(Lee, CombLINES6, CombLINES7);
                                Capa_Serializar.LayerLines.XOffset_lines = new int[CombLINES6, CombLINES7];
                                for (int b = 0; b < CombLINES6; b++)
                                    for (int k = 0; k < CombLINES7; k++)
                                        Capa_Serializar.LayerLines.XOffset_lines[b, k] = Lee.ReadInt32();
                                }
                                // YOffset_lines is the last table and ends the Lineas payload. The
                                // next record starts right after its final Int32.
                                int CombLINES8 = Lee.ReadInt32();
                                {
                                int CombLINES9 = Lee.ReadInt32();
                                ComprobarTabla(Lee, CombLINES8, CombLINES9);
                                Capa_Serializar.LayerLines.YOffset_lines = new int[CombLINES8, CombLINES9];
                                for (int b = 0; b < CombLINES8; b++)
                                    for (int k = 0; k < CombLINES9; k++)
                                        Capa_Serializar.LayerLines.YOffset_lines[b, k] = Lee.ReadInt32();
                                }

                                break;
                            // Video payload: only a file path as a length-prefixed string and a
                            // one-byte angle. The video content itself is not part of the data, so
                            // the path is kept exactly as stored.
                            case Numerador.Effect_Type.Video:
                               
                                Capa_Serializar.LayerVideo.RutaVideo = Lee.ReadString();
                                Capa_Serializar.LayerVideo.AngType = (Numerador.AngleType)Lee.ReadByte();
                                break;
                            // Objetos payload: 25 fixed bytes, then the color count and the
                            // colors. The fixed bytes are three Int32 values, a figure byte and
                            // three more Int32 values.
                            case Numerador.Effect_Type.Objetos:
                              
                                Capa_Serializar.LayerShapes.FaderCantidadShapes = Lee.ReadInt32();
                                Capa_Serializar.LayerShapes.FaderSizeXShapes = Lee.ReadInt32();
                                Capa_Serializar.LayerShapes.FaderSizeYShapes = Lee.ReadInt32();
                                Capa_Serializar.LayerShapes.Sel_Figura_Shapes = (Numerador.FiguraType)Lee.ReadByte();
                                Capa_Serializar.LayerShapes.Total_Color_Shapes = Lee.ReadInt32();
                                Capa_Serializar.LayerShapes.XSize_Shapes = Lee.ReadInt32();
                                Capa_Serializar.LayerShapes.YSize_Shapes = Lee.ReadInt32();
                                // The color count is independent of Total_Color_Shapes read above.
                                // A count of 2 adds eight color bytes to the payload.
                                int CombSHAPES = Lee.ReadInt32();
                                for (int b = 0; b < CombSHAPES; b++)
                                {
                                    Capa_Serializar.LayerShapes.ColorTableShapes.Add(Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte()));
                                }

                                break;
                            // Gusanos payload: 29 fixed bytes, the color list, then the DX_Gusanos
                            // and DY_Gusanos Int32 arrays. Colors precede the arrays here, unlike
                            // Rain and Pongs, where the arrays come first.
                            case Numerador.Effect_Type.Gusanos:
                            
                                Capa_Serializar.LayerGusanos.FaderCantidadGusanos = Lee.ReadInt32();
                                Capa_Serializar.LayerGusanos.FaderSizeXGusanos = Lee.ReadInt32();
                                Capa_Serializar.LayerGusanos.FaderSizeYGusanos = Lee.ReadInt32();
                                Capa_Serializar.LayerGusanos.Sel_Figura_Gusanos = (Numerador.FiguraType)Lee.ReadByte();
                                Capa_Serializar.LayerGusanos.Total_ColorGusanos = Lee.ReadInt32();
                                Capa_Serializar.LayerGusanos.XSize_Gusanos = Lee.ReadInt32();
                                Capa_Serializar.LayerGusanos.YSize_Gusanos = Lee.ReadInt32();
                                Capa_Serializar.LayerGusanos.Pasos = Lee.ReadInt32();
                                int CombGUSANO1 = Lee.ReadInt32();
                                for (int b = 0; b < CombGUSANO1; b++)
                                {
                                    Capa_Serializar.LayerGusanos.ColorTableGusanos.Add(Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte()));
                                }
                                // DX and DY are each checked at four bytes per element and may
                                // have different lengths. Nothing ties them to
                                // FaderCantidadGusanos.
                                int CombGUSANO2 = LeerCantidad(Lee, 4);
                                Capa_Serializar.LayerGusanos.DX_Gusanos = new int[CombGUSANO2];
                                for (int b = 0; b < CombGUSANO2; b++)
                                    Capa_Serializar.LayerGusanos.DX_Gusanos[b] = Lee.ReadInt32();
                                int CombGUSANO3 = LeerCantidad(Lee, 4);
                                Capa_Serializar.LayerGusanos.DY_Gusanos = new int[CombGUSANO3];
                                for (int b = 0; b < CombGUSANO3; b++)
                                    Capa_Serializar.LayerGusanos.DY_Gusanos[b] = Lee.ReadInt32();

                                break;
                            // ObjetosInOut payload: a figure byte, five Int32 values, a float and
                            // one more Int32 (29 bytes), then the color count and the colors.
                            case Numerador.Effect_Type.ObjetosInOut:
                              
                                Capa_Serializar.LayerObjetosInOut.Sel_Figura_InOut = (Numerador.FiguraType)Lee.ReadByte();
                                Capa_Serializar.LayerObjetosInOut.Total_ColorInOut = Lee.ReadInt32();
                                Capa_Serializar.LayerObjetosInOut.Fader_Step = Lee.ReadInt32();
                                Capa_Serializar.LayerObjetosInOut.Step_Promedio = Lee.ReadInt32();
                                Capa_Serializar.LayerObjetosInOut.StepObjetos = Lee.ReadInt32();
                                Capa_Serializar.LayerObjetosInOut.Grueso = Lee.ReadInt32();
                                Capa_Serializar.LayerObjetosInOut.PromedioGrueso = Lee.ReadSingle();
                                Capa_Serializar.LayerObjetosInOut.Pasos = Lee.ReadInt32();
                                // The loop uses this count, not Total_ColorInOut read at the start
                                // of the payload.
                                int CombOBJETOSINOUT = Lee.ReadInt32();
                                for (int b = 0; b < CombOBJETOSINOUT; b++)
                                {
                                    Capa_Serializar.LayerObjetosInOut.ColorTableObjetosInOut.Add(Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte()));
                                }

                                break;
                            // CargarGif payload: 17 fixed bytes, a frame count, then each frame as
                            // a length-prefixed blob of encoded image bytes, and finally one ARGB
                            // color.
                            case Numerador.Effect_Type.CargarGif:
                             
                                Capa_Serializar.LayerGif.Total_Capas_Gif = Lee.ReadInt32();
                                Capa_Serializar.LayerGif.Contador_Capas_Gif = Lee.ReadInt32();
                                Capa_Serializar.LayerGif.ContadorUpDwn = Lee.ReadInt32();
                                Capa_Serializar.LayerGif.AnguloGif = (Numerador.AngleType)Lee.ReadByte();
                                Capa_Serializar.LayerGif.TotalGif = Lee.ReadInt32();
                                // The frame count is checked at four bytes per frame because each
                                // frame starts with its own four-byte length. Five frames
                                // therefore need at least 20 unread bytes even before any image
                                // data.
                                int CombGIF = LeerCantidad(Lee, 4);
                                // ImageGif is replaced with an array sized to the frame count. It
                                // is independent of Total_Capas_Gif and TotalGif, which are stored
                                // as read.
                                Capa_Serializar.LayerGif.ImageGif = new Image[CombGIF];
                                for (int b = 0; b < CombGIF; b++)
                                {

                                    // The frame length is checked at one byte per element, so it
                                    // may not exceed the unread bytes. A 2,000-byte frame needs
                                    // 2,000 bytes left after its length prefix.
                                    int totalBytes = LeerCantidad(Lee, 1);

                                    byte[] bytes = new byte[totalBytes];
                                    // The bytes are copied one ReadByte at a time into the new
                                    // array, moving the reader past the whole frame before it is
                                    // decoded.
                                    for (int k = 0; k < totalBytes; k++)
                                    {
                                        bytes[k] = Lee.ReadByte();
                                    }
                                    // This MemoryStream is not disposed here. GDI+ expects the
                                    // stream behind an Image created by FromStream to remain open
                                    // while the Image is in use.
                                    MemoryStream memoryStream = new MemoryStream(bytes);
                                    // Image.FromStream decodes whatever image format the bytes
                                    // hold. Bytes that are not a valid image throw
                                    // ArgumentException and abort the whole deserialization.
                                    Image img = Image.FromStream(memoryStream);
                                    Capa_Serializar.LayerGif.ImageGif[b] = img;
                                }
                                // This color is read once, after all frames, not once per frame.
                                Capa_Serializar.LayerGif.ColorImagenGif = Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte());

                                break;
                            // CargarImagen payload: exactly one image as a length-prefixed blob,
                            // then an Int32 angle and an ARGB color. There is no image count.
                            case Numerador.Effect_Type.CargarImagen:
                              
                                // A length of zero passes LeerCantidad but leaves an empty stream,
                                // which Image.FromStream rejects with ArgumentException.
                                int totalBytes1 = LeerCantidad(Lee, 1);

                                byte[] bytes1 = new byte[totalBytes1];
                                for (int k = 0; k < totalBytes1; k++)
                                {
                                    bytes1[k] = Lee.ReadByte();
                                }
                                MemoryStream memoryStream1 = new MemoryStream(bytes1);
                                Image img1 = Image.FromStream(memoryStream1);
                                Capa_Serializar.LayerImage.miImage = img1;
                                // This AnguloImage belongs to LayerImage and is a full Int32. It
                                // is distinct from the one-byte LayerDatos.AnguloImage read among
                                // the shared fields.
                                Capa_Serializar.LayerImage.AnguloImage = Lee.ReadInt32();
                                Capa_Serializar.LayerImage.ColorImagen = Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte());

                                break;
                            // Petalos payload: 45 fixed bytes, then the color count and the
                            // colors. The fixed bytes are four Int32 values, a float, four Int32
                            // values, a float, a TypeVision byte and an Int32.
                            case Numerador.Effect_Type.Petalos:
                           
                                Capa_Serializar.LayerPetalos.Total_ColorPetalos = Lee.ReadInt32();
                                Capa_Serializar.LayerPetalos.SlidX = Lee.ReadInt32();
                                Capa_Serializar.LayerPetalos.SlidY = Lee.ReadInt32();
                                Capa_Serializar.LayerPetalos.CantidadPetalos = Lee.ReadInt32();
                                Capa_Serializar.LayerPetalos.Distor = Lee.ReadSingle();
                                Capa_Serializar.LayerPetalos.Tamaño = Lee.ReadInt32();
                                Capa_Serializar.LayerPetalos.Factor = Lee.ReadInt32();
                                Capa_Serializar.LayerPetalos.FaderDistor = Lee.ReadInt32();
                                Capa_Serializar.LayerPetalos.FaderGrosor = Lee.ReadInt32();
                                Capa_Serializar.LayerPetalos.Grosor = Lee.ReadSingle();
                                // TypeVision is one byte here and in Huracan, so both effects must
                                // write it with the same single-byte width.
                                Capa_Serializar.LayerPetalos.TypeVision = (Numerador.TypeTresd)Lee.ReadByte();
                                Capa_Serializar.LayerPetalos.FaderGiro = Lee.ReadInt32();
                                // The loop count is read after FaderGiro and is independent of
                                // Total_ColorPetalos at the start of the payload.
                                int CombPetalos1 = Lee.ReadInt32();
                                for (int b = 0; b < CombPetalos1; b++)
                                {
                                    Capa_Serializar.LayerPetalos.ColorTablePetalos.Add(Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte()));
                                }

                                break;
                            // Huracan payload: 37 fixed bytes and a counted color list. The
                            // Cantidad list is not stored in the stream at all; it is rebuilt
                            // below from TotalElem.
                            case Numerador.Effect_Type.Huracan:
                               
                                Capa_Serializar.LayerHuracan.Pasos = Lee.ReadInt32();
                                Capa_Serializar.LayerHuracan.TotalElem = Lee.ReadInt32();
                                Capa_Serializar.LayerHuracan.Total_Color_Huracan = Lee.ReadInt32();
                                Capa_Serializar.LayerHuracan.SlidX = Lee.ReadInt32();
                                Capa_Serializar.LayerHuracan.SlidY = Lee.ReadInt32();
                                Capa_Serializar.LayerHuracan.Grosor = Lee.ReadSingle();
                                Capa_Serializar.LayerHuracan.FaderGrosor = Lee.ReadInt32();
                                Capa_Serializar.LayerHuracan.DireccionHuracan = Lee.ReadInt32();
                                Capa_Serializar.LayerHuracan.SlidRadio = Lee.ReadInt32();
                                // The TypeVision byte ends the fixed part. It has no counterpart
                                // in the Radar payload, which is otherwise laid out similarly.
                                Capa_Serializar.LayerHuracan.TypeVision = (Numerador.TypeTresd)Lee.ReadByte();

                                int CombHURACAN1 = Lee.ReadInt32();
                                for (int b = 0; b < CombHURACAN1; b++)
                                {
                                    Capa_Serializar.LayerHuracan.ColorTableHuracan.Add(Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte()));
                                }

                                // A fresh list replaces any previous one and receives TotalElem
                                // zeros. With TotalElem 12 it holds twelve 0 values, and a zero or
                                // negative TotalElem leaves it empty.
                                Capa_Serializar.LayerHuracan.Cantidad = new List<float>();
                                for (int b = 0; b < Capa_Serializar.LayerHuracan.TotalElem; b++)
                                {
                                    Capa_Serializar.LayerHuracan.Cantidad.Add(0);
                                }

                                break;
                            // Radar payload: 32 fixed bytes, with no SlidRadio or TypeVision
                            // field, then the counted color list. Cantidad is rebuilt from
                            // TotalElem exactly as for Huracan.
                            case Numerador.Effect_Type.Radar:
                             
                                Capa_Serializar.LayerRadar.Pasos = Lee.ReadInt32();
                                Capa_Serializar.LayerRadar.TotalElem = Lee.ReadInt32();
                                Capa_Serializar.LayerRadar.Total_Color_Radar = Lee.ReadInt32();
                                Capa_Serializar.LayerRadar.SlidX = Lee.ReadInt32();
                                Capa_Serializar.LayerRadar.SlidY = Lee.ReadInt32();
                                Capa_Serializar.LayerRadar.Grosor = Lee.ReadSingle();
                                Capa_Serializar.LayerRadar.FaderGrosor = Lee.ReadInt32();
                                Capa_Serializar.LayerRadar.DireccionRadar = Lee.ReadInt32();


                                int CombRADAR1 = Lee.ReadInt32();
                                for (int b = 0; b < CombRADAR1; b++)
                                {
                                    Capa_Serializar.LayerRadar.ColorTableRadar.Add(Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte()));
                                }

                                // Filled with zeros, one per TotalElem, rather than read. For
                                // TotalElem 5 the list holds five 0 values.
                                Capa_Serializar.LayerRadar.Cantidad = new List<float>();
                                for (int b = 0; b < Capa_Serializar.LayerRadar.TotalElem; b++)
                                {
                                    Capa_Serializar.LayerRadar.Cantidad.Add(0);
                                }

                                break;
                            // Mosaico payload: two floats, an Int32 color total and a one-byte
                            // TypeEffect (13 bytes), then the colors. There is no separate count:
                            // TotalColor_Mosaico itself sets how many colors follow, so with a
                            // total of 5 the payload ends 20 bytes later.
                            case Numerador.Effect_Type.Mosaico:
                                Capa_Serializar.LayerMosaico.CantidadX = Lee.ReadSingle();
                                Capa_Serializar.LayerMosaico.CantidadY = Lee.ReadSingle();
                                Capa_Serializar.LayerMosaico.TotalColor_Mosaico = Lee.ReadInt32();
                                // This TypeEffect is an Effect_TypeMosaico, a different enum from
                                // the layer's own TypeEffect, and is read as one byte.
                                Capa_Serializar.LayerMosaico.TypeEffect = (Numerador.Effect_TypeMosaico)Lee.ReadByte();
                                int CombMOSAICO = Capa_Serializar.LayerMosaico.TotalColor_Mosaico;
                                for (int b = 0; b < CombMOSAICO; b++)
                                {
                                    Capa_Serializar.LayerMosaico.ColorTableMosaico.Add(Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte()));
                                }
                                break;
                            // Orbitando payload: 78 fixed bytes, in which the figure and TipoInOut
                            // enums are Int32 rather than bytes. Then comes a color count with its
                            // colors, and a second count with Int32 values for Cantidad.
                            case Numerador.Effect_Type.Orbitando:
                                Capa_Serializar.LayerOrbita.Avance = Lee.ReadSingle();
                                Capa_Serializar.LayerOrbita.Banderaregresa = Lee.ReadBoolean();
                                Capa_Serializar.LayerOrbita.BanderaVaiven = Lee.ReadBoolean();
                                Capa_Serializar.LayerOrbita.ContadorGradosVaiven = Lee.ReadSingle();
                                Capa_Serializar.LayerOrbita.Direccion = Lee.ReadInt32();
                                Capa_Serializar.LayerOrbita.FactorAvance = Lee.ReadSingle();
                                Capa_Serializar.LayerOrbita.FaderGradosVaiven = Lee.ReadInt32();
                                Capa_Serializar.LayerOrbita.FaderGrosor = Lee.ReadInt32();
                                Capa_Serializar.LayerOrbita.FaderSizeX = Lee.ReadInt32();
                                Capa_Serializar.LayerOrbita.FaderSizeY = Lee.ReadInt32();
                                Capa_Serializar.LayerOrbita.Pasos = Lee.ReadInt32();
                                Capa_Serializar.LayerOrbita.PosX = Lee.ReadSingle();
                                Capa_Serializar.LayerOrbita.PosY = Lee.ReadSingle();
                                // Sel_Figura is read as four bytes in this effect. Rain, Snake and
                                // several others read their figure enum as one byte.
                                Capa_Serializar.LayerOrbita.Sel_Figura = (Numerador.FiguraType)Lee.ReadInt32();
                                Capa_Serializar.LayerOrbita.SizeX = Lee.ReadSingle();
                                Capa_Serializar.LayerOrbita.SizeY = Lee.ReadSingle();
                                Capa_Serializar.LayerOrbita.SlidX = Lee.ReadInt32();
                                Capa_Serializar.LayerOrbita.SlidY = Lee.ReadInt32();
                                Capa_Serializar.LayerOrbita.TipoInOut= (Numerador.TypeInout)Lee.ReadInt32();
                                // Total_Color is stored as read and does not drive the color loop.
                                // The Int32 that follows TotalElem does.
                                Capa_Serializar.LayerOrbita.Total_Color = Lee.ReadInt32();
                                Capa_Serializar.LayerOrbita.TotalElem = Lee.ReadInt32();


                                int CombORBITA = Lee.ReadInt32();
                                for (int b = 0; b < CombORBITA; b++)
                                {
                                    Capa_Serializar.LayerOrbita.ColorTable.Add(Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte()));
                                }

                                // The same variable is reused for the second count, which sizes
                                // Cantidad. Each entry is an Int32 converted to float, so a stored
                                // 7 becomes 7.0f.
                                CombORBITA = Lee.ReadInt32();
                                // Unlike Huracan and Radar, these Cantidad values come from the
                                // stream instead of being zero-filled.
                                Capa_Serializar.LayerOrbita.Cantidad = new List<float>();
                                for (int b = 0; b < CombORBITA; b++)
                                {
                                    Capa_Serializar.LayerOrbita.Cantidad.Add(Lee.ReadInt32());
                                }



                                break;
                            // Fuego payload: ten Int32 values, two floats and four Int32 values
                            // (64 bytes), then the color count and the colors. Direction is an
                            // Int32 here, although the Scroll and Rain directions are bytes.
                            case Numerador.Effect_Type.Fuego:
                               
                                Capa_Serializar.LayerFuego.Cooling = Lee.ReadInt32();
                                Capa_Serializar.LayerFuego.Direction = (Numerador.BotonDireccion)Lee.ReadInt32();
                                Capa_Serializar.LayerFuego.FaderFuerza = Lee.ReadInt32();
                                Capa_Serializar.LayerFuego.FaderPasos = Lee.ReadInt32();
                                Capa_Serializar.LayerFuego.FaderRelleno = Lee.ReadInt32();
                                Capa_Serializar.LayerFuego.FaderSepX = Lee.ReadInt32();
                                Capa_Serializar.LayerFuego.FaderSizeX = Lee.ReadInt32();
                                Capa_Serializar.LayerFuego.FaderSparking = Lee.ReadInt32();
                                Capa_Serializar.LayerFuego.FaderResolucion = Lee.ReadInt32();
                                Capa_Serializar.LayerFuego.Fuerza = Lee.ReadInt32();
                                Capa_Serializar.LayerFuego.Pasos = Lee.ReadSingle();
                                Capa_Serializar.LayerFuego.Relleno = Lee.ReadSingle();
                                Capa_Serializar.LayerFuego.Sparking = Lee.ReadInt32();
                                // Total_Color and TOTALCOLOR are read as two distinct Int32
                                // fields. Neither drives the color loop; the count read after
                                // Sel_Figura does.
                                Capa_Serializar.LayerFuego.Total_Color = Lee.ReadInt32();
                                Capa_Serializar.LayerFuego.TOTALCOLOR = Lee.ReadInt32();
                                Capa_Serializar.LayerFuego.Sel_Figura = (Numerador.FiguraType)Lee.ReadInt32();

                                int CombFIRE = Lee.ReadInt32();
                                for (int b = 0; b < CombFIRE; b++)
                                {
                                    Capa_Serializar.LayerFuego.ColorTable.Add(Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte()));
                                }

                                break;
                            // Espacial payload: a float followed by eleven Int32 values (48
                            // bytes), then the color count and the colors.
                            case Numerador.Effect_Type.Espacial:
                              
                                Capa_Serializar.LayerEspacial.Amplitud =Lee.ReadSingle();
                                Capa_Serializar.LayerEspacial.Direction =(Numerador.BotonDireccion)Lee.ReadInt32();
                                Capa_Serializar.LayerEspacial.FaderAmplitud = Lee.ReadInt32();
                                Capa_Serializar.LayerEspacial.FaderCantidad = Lee.ReadInt32();
                                Capa_Serializar.LayerEspacial.FaderGradosAvance = Lee.ReadInt32();
                                Capa_Serializar.LayerEspacial.FaderSize = Lee.ReadInt32();
                                Capa_Serializar.LayerEspacial.FaderSpeed = Lee.ReadInt32();
                                Capa_Serializar.LayerEspacial.Sel_Figura =(Numerador.FiguraType)Lee.ReadInt32();
                                Capa_Serializar.LayerEspacial.Size = Lee.ReadInt32();
                                Capa_Serializar.LayerEspacial.Speed = Lee.ReadInt32();
                                // FaderSpeed already received a value a few fields earlier. This
                                // read replaces it, so the field keeps this later Int32 while both
                                // values are consumed from the stream.
                                Capa_Serializar.LayerEspacial.FaderSpeed = Lee.ReadInt32();
                                Capa_Serializar.LayerEspacial.Total_Color =Lee.ReadInt32();
                                // The loop count is read after Total_Color and is independent of
                                // it.
                                int CombESPACIAL = Lee.ReadInt32() ;
                                for (int b = 0; b < CombESPACIAL; b++)
                                {
                                    Capa_Serializar.LayerEspacial.ColorTable.Add(Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte()));
                                }

                                break;
                            // Plasma payload: six Int32 values (24 bytes), then Total_Color colors
                            // with no separate count. A total of 4 means 16 color bytes follow.
                            case Numerador.Effect_Type.Plasma:
                              
                                Capa_Serializar.LayerPlasma.FaderSelect = Lee.ReadInt32();
                                Capa_Serializar.LayerPlasma.FaderSpeed = Lee.ReadInt32();
                                Capa_Serializar.LayerPlasma.FaderSpeed2 = Lee.ReadInt32();
                                Capa_Serializar.LayerPlasma.FaderZoom = Lee.ReadInt32();
                                // MixType is a TypeForm stored as four bytes here, while Scroll
                                // stores the same enum type as one byte.
                                Capa_Serializar.LayerPlasma.MixType = (Numerador.TypeForm)Lee.ReadInt32();
                                Capa_Serializar.LayerPlasma.Total_Color = Lee.ReadInt32();
                                int CombPLASMA = Capa_Serializar.LayerPlasma.Total_Color;
                                for (int b = 0; b < CombPLASMA; b++)
                                {
                                    Capa_Serializar.LayerPlasma.ColorTable.Add(Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte()));
                                }

                                break;
                            // Relleno payload: eight Int32 values (32 bytes) ending in
                            // Total_Color, which directly sets the number of ARGB colors that
                            // follow.
                            case Numerador.Effect_Type.Relleno:
                                
                                Capa_Serializar.LayerRelleno.FaderFactor = Lee.ReadInt32();
                                Capa_Serializar.LayerRelleno.FaderGiro = Lee.ReadInt32();
                                Capa_Serializar.LayerRelleno.FaderPixel = Lee.ReadInt32();
                                Capa_Serializar.LayerRelleno.Faderrotar = Lee.ReadInt32();
                                Capa_Serializar.LayerRelleno.FaderRotx = Lee.ReadInt32();
                                Capa_Serializar.LayerRelleno.FaderRoty = Lee.ReadInt32();
                                Capa_Serializar.LayerRelleno.FaderPasos = Lee.ReadInt32();
                                Capa_Serializar.LayerRelleno.Total_Color = Lee.ReadInt32();
                                int CombRELLENO = Capa_Serializar.LayerRelleno.Total_Color;
                                for (int b = 0; b < CombRELLENO; b++)
                                {
                                    Capa_Serializar.LayerRelleno.ColorTable.Add(Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte()));
                                }
                                break;
                            // Gotas payload: two Int32 values, a TypeForm stored as Int32, a fade
                            // flag and Total_Color (17 bytes), then Total_Color colors.
                            case Numerador.Effect_Type.Gotas:
                                Capa_Serializar.LayerGotas.FaderCantidad = Lee.ReadInt32();
                                Capa_Serializar.LayerGotas.FaderZoom = Lee.ReadInt32();
                                Capa_Serializar.LayerGotas.TypeForm= (Numerador.TypeForm)Lee.ReadInt32();
                                Capa_Serializar.LayerGotas.Flag_Fade = Lee.ReadBoolean();
                                Capa_Serializar.LayerGotas.Total_Color = Lee.ReadInt32();
                                int CombGOTAS = Capa_Serializar.LayerGotas.Total_Color;
                                for (int b = 0; b < CombGOTAS; b++)
                                {
                                    Capa_Serializar.LayerGotas.ColorTable.Add(Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte()));
                                }

                                break;
                            // MetaBolas payload mirrors Gotas with one extra leading Int32: 21
                            // fixed bytes, then Total_Color colors.
                            case Numerador.Effect_Type.MetaBolas:
                                Capa_Serializar.LayerMetaBolas.FaderPixel = Lee.ReadInt32();
                                Capa_Serializar.LayerMetaBolas.FaderCantidad = Lee.ReadInt32();
                                Capa_Serializar.LayerMetaBolas.FaderZoom = Lee.ReadInt32();
                                Capa_Serializar.LayerMetaBolas.TypeForm = (Numerador.TypeForm)Lee.ReadInt32();
                                Capa_Serializar.LayerMetaBolas.Flag_Fade = Lee.ReadBoolean();
                                Capa_Serializar.LayerMetaBolas.Total_Color = Lee.ReadInt32();
                                int CombMETABOLAS = Capa_Serializar.LayerMetaBolas.Total_Color;
                                for (int b = 0; b < CombMETABOLAS; b++)
                                {
                                    Capa_Serializar.LayerMetaBolas.ColorTable.Add(Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte()));
                                }

                                break;
                            // Ventilador payload: 55 fixed bytes, then Total_Color colors. The
                            // fixed bytes are ten Int32 values, two flags, MixType and Sentido2 as
                            // Int32, a Direction flag and Total_Color. Here Direction is a boolean
                            // byte, not an enum.
                            case Numerador.Effect_Type.Ventilador:
                                Capa_Serializar.LayerFan.FaderGiroGrados = Lee.ReadInt32();
                                Capa_Serializar.LayerFan.FaderPosX = Lee.ReadInt32();
                                Capa_Serializar.LayerFan.FaderPosY = Lee.ReadInt32();
                                Capa_Serializar.LayerFan.FaderRotx = Lee.ReadInt32();
                                Capa_Serializar.LayerFan.FaderRoty = Lee.ReadInt32();
                                Capa_Serializar.LayerFan.FaderSelect = Lee.ReadInt32();
                                Capa_Serializar.LayerFan.FaderSpeed = Lee.ReadInt32();
                                Capa_Serializar.LayerFan.FaderSpeed2 = Lee.ReadInt32();
                                Capa_Serializar.LayerFan.FaderZoom = Lee.ReadInt32();
                                Capa_Serializar.LayerFan.FaderZoom2 = Lee.ReadInt32();
                                Capa_Serializar.LayerFan.Flag_Doblar = Lee.ReadBoolean();
                                Capa_Serializar.LayerFan.Flag_Fade = Lee.ReadBoolean();
                                Capa_Serializar.LayerFan.MixType = (Numerador.TypeForm)Lee.ReadInt32();
                                Capa_Serializar.LayerFan.Sentido2 = Lee.ReadInt32();
                                // Direction is one byte here because it is a boolean. The Fuego
                                // and Espacial directions are four-byte enums.
                                Capa_Serializar.LayerFan.Direction = Lee.ReadBoolean();
                                Capa_Serializar.LayerFan.Total_Color = Lee.ReadInt32();
                                int CombFAN = Capa_Serializar.LayerFan.Total_Color;
                                for (int b = 0; b < CombFAN; b++)
                                {
                                    Capa_Serializar.LayerFan.ColorTable.Add(Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte()));
                                }

                                break;
                            // Satelite payload: eight Int32 values (32 bytes), including the
                            // figure enum at four bytes, then Total_Color colors. With three
                            // colors the payload is 44 bytes.
                            case Numerador.Effect_Type.Satelite:
                                Capa_Serializar.LayerSatelite.FaderAmplitud = Lee.ReadInt32();
                                Capa_Serializar.LayerSatelite.FaderAvance = Lee.ReadInt32();
                                Capa_Serializar.LayerSatelite.FaderCantidad = Lee.ReadInt32();
                                Capa_Serializar.LayerSatelite.FaderGrados = Lee.ReadInt32();
                                Capa_Serializar.LayerSatelite.FaderSize = Lee.ReadInt32();
                                Capa_Serializar.LayerSatelite.FaderSpeed = Lee.ReadInt32();
                                Capa_Serializar.LayerSatelite.Sel_Figura = (Numerador.FiguraType)Lee.ReadInt32();
                                Capa_Serializar.LayerSatelite.Total_Color = Lee.ReadInt32();
                                int CombSATELITE = Capa_Serializar.LayerSatelite.Total_Color;
                                for (int b = 0; b < CombSATELITE; b++)
                                {
                                    Capa_Serializar.LayerSatelite.ColorTable.Add(Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte()));
                                }

                                break;
                            // Estrellas payload: twelve Int32 values (48 bytes), then Total_Color
                            // colors.
                            case Numerador.Effect_Type.Estrellas:
                                Capa_Serializar.LayerStarField.FaderCantidad = Lee.ReadInt32();
                                Capa_Serializar.LayerStarField.FaderGiroGrados = Lee.ReadInt32();
                                Capa_Serializar.LayerStarField.FaderPosX = Lee.ReadInt32();
                                Capa_Serializar.LayerStarField.FaderPosY = Lee.ReadInt32();
                                Capa_Serializar.LayerStarField.FaderRotx = Lee.ReadInt32();
                                Capa_Serializar.LayerStarField.FaderRoty = Lee.ReadInt32();
                                Capa_Serializar.LayerStarField.FaderSize = Lee.ReadInt32();
                                Capa_Serializar.LayerStarField.FaderSpeed = Lee.ReadInt32();
                                Capa_Serializar.LayerStarField.FaderSpeed2 = Lee.ReadInt32();
                                Capa_Serializar.LayerStarField.FaderZoom = Lee.ReadInt32();
                                Capa_Serializar.LayerStarField.Sel_Figura = (Numerador.FiguraType)Lee.ReadInt32();
                                Capa_Serializar.LayerStarField.Total_Color = Lee.ReadInt32();
                                int CombSTARFIELD = Capa_Serializar.LayerStarField.Total_Color;
                                for (int b = 0; b < CombSTARFIELD; b++)
                                {
                                    Capa_Serializar.LayerStarField.ColorTable.Add(Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte()));
                                }

                                break;
                            // Rotacion payload: eight Int32 values, a fade flag and three Int32
                            // values (45 bytes), then Total_Color colors.
                            case Numerador.Effect_Type.Rotacion:
                                Capa_Serializar.LayerRotacion.FaderAmplitud = Lee.ReadInt32();
                                Capa_Serializar.LayerRotacion.FaderAvance = Lee.ReadInt32();
                                Capa_Serializar.LayerRotacion.FaderAvance2 = Lee.ReadInt32();
                                Capa_Serializar.LayerRotacion.FaderCantidad = Lee.ReadInt32();
                                Capa_Serializar.LayerRotacion.FaderSeparacion = Lee.ReadInt32();
                                Capa_Serializar.LayerRotacion.FaderSize = Lee.ReadInt32();
                                Capa_Serializar.LayerRotacion.FaderSpeed = Lee.ReadInt32();
                                Capa_Serializar.LayerRotacion.FaderZoom = Lee.ReadInt32();
                                Capa_Serializar.LayerRotacion.Flag_Fade = Lee.ReadBoolean();
                                Capa_Serializar.LayerRotacion.TypeForm = (Numerador.TypeForm)Lee.ReadInt32();
                                Capa_Serializar.LayerRotacion.Sel_Figura = (Numerador.FiguraType)Lee.ReadInt32();
                                Capa_Serializar.LayerRotacion.Total_Color = Lee.ReadInt32();
                                int CombROTACION = Capa_Serializar.LayerRotacion.Total_Color;
                                for (int b = 0; b < CombROTACION; b++)
                                {
                                    Capa_Serializar.LayerRotacion.ColorTable.Add(Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte()));
                                }

                                break;
                            // Acercamiento payload: six Int32 values (24 bytes), then Total_Color
                            // colors. With no colors the whole payload is 24 bytes.
                            case Numerador.Effect_Type.Acercamiento:
                                Capa_Serializar.LayerObjetoZoom.FaderCantidad = Lee.ReadInt32();
                                Capa_Serializar.LayerObjetoZoom.FaderGiroGrados = Lee.ReadInt32();
                                Capa_Serializar.LayerObjetoZoom.FaderSize = Lee.ReadInt32();
                                Capa_Serializar.LayerObjetoZoom.FaderSpeed = Lee.ReadInt32();
                                Capa_Serializar.LayerObjetoZoom.Sel_Figura = (Numerador.FiguraType)Lee.ReadInt32();
                                Capa_Serializar.LayerObjetoZoom.Total_Color = Lee.ReadInt32();
                                int CombOBJETOZOOM = Capa_Serializar.LayerObjetoZoom.Total_Color;
                                for (int b = 0; b < CombOBJETOZOOM; b++)
                                {
                                    Capa_Serializar.LayerObjetoZoom.ColorTable.Add(Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte()));
                                }

                                break;
                            // Ajedrez payload starts with a 42-byte header: six Int32 values, the
                            // two sub-layer effect types as bytes, and four Int32 sizes. LyrAj1's
                            // payload follows, and LyrAj2's payload comes immediately after it.
                            // Both type bytes are read before either payload, so they sit together
                            // in the stream ahead of any sub-layer data.
                            case Numerador.Effect_Type.Ajedrez:
                              
                                Capa_Serializar.LayerAjedrez.NLayerAj = Lee.ReadInt32();
                                Capa_Serializar.LayerAjedrez.NoEfecto = Lee.ReadInt32();
                                Capa_Serializar.LayerAjedrez.FaderSizeX = Lee.ReadInt32();
                                Capa_Serializar.LayerAjedrez.FaderSizeY = Lee.ReadInt32();
                                // SizeX and SizeY are stored as Int32 and widened to float, so a
                                // stored 16 becomes 16.0f.
                                Capa_Serializar.LayerAjedrez.SizeX = (float)Lee.ReadInt32();
                                Capa_Serializar.LayerAjedrez.SizeY = (float)Lee.ReadInt32();
                                // Apart from TypeEffect, Size_X, Size_Y and the payload
                                // sub-objects, no field of LyrAj1 or LyrAj2 is assigned here.
                                // Their other shared fields keep their values from construction.
                                Capa_Serializar.LayerAjedrez.LyrAj1.TypeEffect = (Numerador.Effect_Type)Lee.ReadByte();
                                Capa_Serializar.LayerAjedrez.LyrAj2.TypeEffect = (Numerador.Effect_Type)Lee.ReadByte();
                                Capa_Serializar.LayerAjedrez.LyrAj1.Size_X = Lee.ReadInt32();
                                Capa_Serializar.LayerAjedrez.LyrAj1.Size_Y = Lee.ReadInt32();
                                Capa_Serializar.LayerAjedrez.LyrAj2.Size_X = Lee.ReadInt32();
                                Capa_Serializar.LayerAjedrez.LyrAj2.Size_Y = Lee.ReadInt32();

                                // The sub-layer switch covers the same effect types as the outer
                                // one except Ajedrez, so nesting stops at one level. A sub-layer
                                // type with no case reads nothing. If LyrAj1's type has no case,
                                // LyrAj2's payload starts right after the 42-byte header.
                                switch (Capa_Serializar.LayerAjedrez.LyrAj1.TypeEffect)
                                {
                                    // Same four-byte ARGB payload as a top-level Color layer,
                                    // stored in LyrAj1. A Color sub-layer therefore adds exactly
                                    // four bytes after the header.
                                    case Numerador.Effect_Type.Color:
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerColor.Color = Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte());

                                        break;
                                    // Same layout as the top-level ColorChange case: Total_Change,
                                    // an independent count, then that many colors, all written
                                    // into LyrAj1. Two colors make 4 + 4 + 8 = 16 bytes.
                                    case Numerador.Effect_Type.ColorChange:

                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerChgd.Total_Change = Lee.ReadInt32();
                                        int CombChgdL1 = Lee.ReadInt32();

                                        for (int b = 0; b < CombChgdL1; b++)
                                        {
                                            Capa_Serializar.LayerAjedrez.LyrAj1.LayerChgd.ColorTableChange.Add(Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte()));
                                        }

                                        break;
                                    // Mirrors the top-level ColorsFade case: 30 fixed bytes with
                                    // the one-byte Transition_Color in second place, then a
                                    // counted color list. The count after Flag_Colors, not
                                    // Total_PWM, sets how many colors follow.
                                    case Numerador.Effect_Type.ColorsFade:

                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerPWM.Total_PWM = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerPWM.Transition_Color = Lee.ReadByte();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerPWM.PWM_R1 = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerPWM.PWM_G1 = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerPWM.PWM_B1 = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerPWM.PWM_R2 = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerPWM.PWM_G2 = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerPWM.PWM_B2 = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerPWM.Flag_Colors = Lee.ReadBoolean();
                                        int CombPWML1 = Lee.ReadInt32();
                                        for (int b = 0; b < CombPWML1; b++)
                                        {
                                            Capa_Serializar.LayerAjedrez.LyrAj1.LayerPWM.ColorTablePWM.Add(Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte()));
                                        }

                                        break;
                                    // Mirrors the top-level Scroll layout, including Total_Color
                                    // being taken from the color count. A Scroll sub-layer with no
                                    // colors takes 35 bytes.
                                    case Numerador.Effect_Type.Scroll:

                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerScroll.Direction = (Numerador.BotonDireccion)Lee.ReadByte();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerScroll.Flag_Fade = Lee.ReadBoolean();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerScroll.FaderForma = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerScroll.Faderrotar = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerScroll.FaderRotx = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerScroll.FaderRoty = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerScroll.FaderSpeed = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerScroll.FaderZoom = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerScroll.FaderPixel = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerScroll.TypeForm = (Numerador.TypeForm)Lee.ReadByte();
                                        int CombSCROLLL1 = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerScroll.Total_Color = CombSCROLLL1;
                                        for (int b = 0; b < CombSCROLLL1; b++)
                                        {
                                            Capa_Serializar.LayerAjedrez.LyrAj1.LayerScroll.ColorTable.Add(Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte()));
                                        }

                                        break;
                                    // Same Rain layout as the top level. The YRain and XRain
                                    // counts are checked at four bytes per float before
                                    // allocation, and the color list after them is read with an
                                    // unchecked count.
                                    case Numerador.Effect_Type.Rain:

                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerRain.PositionX = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerRain.PositionY = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerRain.Direction = (Numerador.BotonDireccion)Lee.ReadByte();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerRain.Sel_Figura = (Numerador.FiguraType)Lee.ReadByte();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerRain.FaderCountX_Rain = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerRain.FaderCountY_Rain = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerRain.TotalColor_Rain = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerRain.PromedioFaderSizeColor_Rain = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerRain.FaderSize = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerRain.Acelera = Lee.ReadInt32();
                                        int CombRAINL11 = LeerCantidad(Lee, 4);
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerRain.YRain = new float[CombRAINL11];
                                        for (int b = 0; b < CombRAINL11; b++)
                                            Capa_Serializar.LayerAjedrez.LyrAj1.LayerRain.YRain[b] = Lee.ReadSingle();
                                        int CombRAINL12 = LeerCantidad(Lee, 4);
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerRain.XRain = new float[CombRAINL12];
                                        for (int b = 0; b < CombRAINL12; b++)
                                            Capa_Serializar.LayerAjedrez.LyrAj1.LayerRain.XRain[b] = Lee.ReadSingle();
                                        int CombRAINL13 = Lee.ReadInt32();
                                        for (int b = 0; b < CombRAINL13; b++)
                                        {
                                            Capa_Serializar.LayerAjedrez.LyrAj1.LayerRain.ColorTableRain.Add(Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte()));
                                        }

                                        break;
                                    // RunningText for the sub-layer, with the three strings in
                                    // font, style, text order as at the top level. The fixed parts
                                    // again total 43 bytes, on top of the strings.
                                    case Numerador.Effect_Type.RunningText:

                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerText.PosX_Texto = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerText.PosY_Texto = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerText.OffSet_X = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerText.OffSet_Y = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerText.Fuente = Lee.ReadString();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerText.Font_Style = Lee.ReadString();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerText.Texto = Lee.ReadString();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerText.Size_Text = Lee.ReadSingle();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerText.Step_Text = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerText.Direction_Text = (Numerador.BotonDireccion)Lee.ReadByte();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerText.Flag_Size_Fuente = Lee.ReadBoolean();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerText.AnguloText = (Numerador.AngleType)Lee.ReadByte();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerText.ColorText = Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte());
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerText.ColorFondo = Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte());
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerText.FactorPWM = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerText.FaderFactorPWM = Lee.ReadInt32();

                                        break;
                                    // Same 32-byte fixed part and counted color list as a
                                    // top-level SnakeColor layer. The direction and figure enums
                                    // stay one byte wide here.
                                    case Numerador.Effect_Type.SnakeColor:

                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerSnake.Direction_Snake = (Numerador.BotonDireccion)Lee.ReadByte();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerSnake.OffSetX_Snake = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerSnake.OffSetY_Snake = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerSnake.Sel_Figura_Snake = (Numerador.FiguraType)Lee.ReadByte();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerSnake.Total_Snake = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerSnake.Flag_Direccion = Lee.ReadBoolean();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerSnake.FaderSizeX_Snake = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerSnake.FaderSizeY_Snake = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerSnake.Flag_Snake = Lee.ReadBoolean();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerSnake.Pasos = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerSnake.FaderPasos = Lee.ReadInt32();
                                        int CombSNAKEL1 = Lee.ReadInt32();
                                        for (int b = 0; b < CombSNAKEL1; b++)
                                        {
                                            Capa_Serializar.LayerAjedrez.LyrAj1.LayerSnake.ColorTableSnake.Add(Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte()));
                                        }

                                        break;
                                    // 46 fixed bytes, then the colors, as for a top-level Senoide
                                    // layer. A Senoide sub-layer with two colors therefore takes
                                    // 46 + 4 + 8 = 58 bytes, and Walk is again an Int32 widened to
                                    // float.
                                    case Numerador.Effect_Type.Senoide:

                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerSeno.Pitch = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerSeno.Height_Seno = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerSeno.With_Seno = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerSeno.FrecuenciaSeno = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerSeno.Sel_Figura_Seno = (Numerador.FiguraType)Lee.ReadByte();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerSeno.Direction_Seno = (Numerador.BotonDireccion)Lee.ReadByte();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerSeno.Total_Color_Seno = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerSeno.PromedioHeight_Seno = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerSeno.PromedioWith_Seno = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerSeno.PromedioPitch = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerSeno.Walk = (float)Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerSeno.OffSet = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerSeno.FaderOffSet = Lee.ReadInt32();
                                        int CombSENOL1 = Lee.ReadInt32(); ;
                                        for (int b = 0; b < CombSENOL1; b++)
                                        {
                                            Capa_Serializar.LayerAjedrez.LyrAj1.LayerSeno.ColorTableSeno.Add(Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte()));
                                        }

                                        break;
                                    // Four independently counted Int32 arrays and a color list,
                                    // laid out as for top-level Pongs. An array count of 6
                                    // requires 24 unread bytes before LeerCantidad lets the array
                                    // be allocated.
                                    case Numerador.Effect_Type.Pongs:

                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerPings.Cantidad_Shapes = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerPings.Sel_Figura_Ping = (Numerador.FiguraType)Lee.ReadByte();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerPings.Total_Color_Ping = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerPings.SizeX_Ping = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerPings.SizeY_Ping = Lee.ReadInt32();
                                        int CombPINGSL11 = LeerCantidad(Lee, 4);
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerPings.X_Ping = new int[CombPINGSL11];
                                        for (int b = 0; b < CombPINGSL11; b++)
                                            Capa_Serializar.LayerAjedrez.LyrAj1.LayerPings.X_Ping[b] = Lee.ReadInt32();
                                        int CombPINGSL12 = LeerCantidad(Lee, 4);
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerPings.Y_Ping = new int[CombPINGSL12];
                                        for (int b = 0; b < CombPINGSL12; b++)
                                            Capa_Serializar.LayerAjedrez.LyrAj1.LayerPings.Y_Ping[b] = Lee.ReadInt32();
                                        int CombPINGSL13 = LeerCantidad(Lee, 4);
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerPings.X_PingBack = new int[CombPINGSL13];
                                        for (int b = 0; b < CombPINGSL13; b++)
                                            Capa_Serializar.LayerAjedrez.LyrAj1.LayerPings.X_PingBack[b] = Lee.ReadInt32();
                                        int CombPINGSL14 = LeerCantidad(Lee, 4);
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerPings.Y_PingBack = new int[CombPINGSL14];
                                        for (int b = 0; b < CombPINGSL14; b++)
                                            Capa_Serializar.LayerAjedrez.LyrAj1.LayerPings.Y_PingBack[b] = Lee.ReadInt32();
                                        int CombPINGSL15 = Lee.ReadInt32();
                                        for (int b = 0; b < CombPINGSL15; b++)
                                        {
                                            Capa_Serializar.LayerAjedrez.LyrAj1.LayerPings.ColorTablePing.Add(Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte()));
                                        }

                                        break;
                                    // Fixed 30-byte EQ payload with no count, identical to the
                                    // top-level case. It ends in the single ARGB color assigned to
                                    // ColorTableEq.
                                    case Numerador.Effect_Type.EQ:

                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerEq.Pitch_Eq = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerEq.Height_Eq = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerEq.With_Eq = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerEq.Sel_Figura_Eq = (Numerador.FiguraType)Lee.ReadByte();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerEq.Direction_Eq = (Numerador.BotonDireccion)Lee.ReadByte();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerEq.Total_Color_Eq = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerEq.SizeX_Eq = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerEq.SizeY_Eq = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerEq.ColorTableEq = Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte());


                                        break;
                                    // Explosion for LyrAj1: the same 59 fixed bytes, the two
                                    // counted position arrays, and both particle tables checked
                                    // through ComprobarTabla before allocation, as at the top
                                    // level.
                                    case Numerador.Effect_Type.Explosion:

                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerExplo.Fader_Gravity = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerExplo.Fader_Particle_Length = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerExplo.Fader_Particle_Step = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerExplo.Fader_Size_Explo = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerExplo.Fader_Particles = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerExplo.FaderExploTamaño = Lee.ReadSingle();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerExplo.FaderCantidadExplosiones = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerExplo.TotalFaderExploLifeTime = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerExplo.Sel_Figura_Explo = (Numerador.FiguraType)Lee.ReadByte();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerExplo.Total_Color_Explo = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerExplo.Particle_Step = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerExplo.Particle_Length = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerExplo.Restart = Lee.ReadBoolean();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerExplo.Gravity = Lee.ReadSingle();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerExplo.Color_Step = Lee.ReadByte();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerExplo.Size_Explo = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerExplo.Pasos = Lee.ReadInt32();
                                        int CombEXPLOL11 = LeerCantidad(Lee, 4);
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerExplo.pos_x = new int[CombEXPLOL11];
                                        for (int b = 0; b < CombEXPLOL11; b++)
                                            Capa_Serializar.LayerAjedrez.LyrAj1.LayerExplo.pos_x[b] = Lee.ReadInt32();
                                        int CombEXPLOL12 = LeerCantidad(Lee, 4);
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerExplo.pos_y = new int[CombEXPLOL12];
                                        for (int b = 0; b < CombEXPLOL12; b++)
                                            Capa_Serializar.LayerAjedrez.LyrAj1.LayerExplo.pos_y[b] = Lee.ReadInt32();
                                        // For a 4 × 6 particle_speed table the header is 8 bytes
                                        // and the data 96 bytes. ComprobarTabla requires those 96
                                        // bytes to be unread when it is called.
                                        int CombEXPLOL13 = Lee.ReadInt32();
                                        int CombEXPLOL14 = Lee.ReadInt32();
                                        ComprobarTabla(Lee, CombEXPLOL13, CombEXPLOL14);
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerExplo.particle_speed = new int[CombEXPLOL13, CombEXPLOL14];
                                        for (int b = 0; b < CombEXPLOL13; b++)
                                            for (int k = 0; k < CombEXPLOL14; k++)
                                                Capa_Serializar.LayerAjedrez.LyrAj1.LayerExplo.particle_speed[b, k] = Lee.ReadInt32();
                                        int CombEXPLOL15 = Lee.ReadInt32();
                                        int CombEXPLOL16 = Lee.ReadInt32();
                                        ComprobarTabla(Lee, CombEXPLOL15, CombEXPLOL16);
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerExplo.particle_angle = new int[CombEXPLOL15, CombEXPLOL16];
                                        for (int b = 0; b < CombEXPLOL15; b++)
                                            for (int k = 0; k < CombEXPLOL16; k++)
                                                Capa_Serializar.LayerAjedrez.LyrAj1.LayerExplo.particle_angle[b, k] = Lee.ReadInt32();
                                        int CombEXPLOL17 = Lee.ReadInt32();
                                        for (int b = 0; b < CombEXPLOL17; b++)
                                        {
                                            Capa_Serializar.LayerAjedrez.LyrAj1.LayerExplo.ColorTableExplo.Add(Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte()));
                                        }
                                        break;
                                    // Lineas sub-layer: 20 fixed bytes, the colors, then four
                                    // tables, each with its own rows and columns. A table with
                                    // zero rows passes the check and reads no values.
                                    case Numerador.Effect_Type.Lineas:

                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerLines.FaderCantidad_Lines = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerLines.FaderCantidad_Puntos = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerLines.Total_Color_Lines = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerLines.FaderGrosor_Lines = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerLines.PromedioGrosor_Lines = Lee.ReadSingle();
                                        int CombLINESL11 = Lee.ReadInt32();
                                        for (int b = 0; b < CombLINESL11; b++)
                                        {
                                            Capa_Serializar.LayerAjedrez.LyrAj1.LayerLines.ColorTableLines.Add(Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte()));
                                        }
                                        int CombLINESL12 = Lee.ReadInt32();
                                        int CombLINESL13 = Lee.ReadInt32();
                                        ComprobarTabla(Lee, CombLINESL12, CombLINESL13);

                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerLines.X_lines = new int[CombLINESL12, CombLINESL13];
                                        for (int b = 0; b < CombLINESL12; b++)
                                            for (int k = 0; k < CombLINESL13; k++)
                                                Capa_Serializar.LayerAjedrez.LyrAj1.LayerLines.X_lines[b, k] = Lee.ReadInt32();
                                        // The inner braces in this section only limit the scope of
                                        // the column variables. The reads run in the same order as
                                        // they would without them.
                                        int CombLINESL14 = Lee.ReadInt32();
                                        {
                                            int CombLINESL15 = Lee.ReadInt32();
                                            ComprobarTabla(Lee, CombLINESL14, CombLINESL15);
                                            Capa_Serializar.LayerAjedrez.LyrAj1.LayerLines.Y_lines = new int[CombLINESL14, CombLINESL15];
                                            for (int b = 0; b < CombLINESL14; b++)
                                                for (int k = 0; k < CombLINESL15; k++)
                                                    Capa_Serializar.LayerAjedrez.LyrAj1.LayerLines.Y_lines[b, k] = Lee.ReadInt32();
                                        }
                                        int CombLINESL16 = Lee.ReadInt32();
                                        {
                                            int CombLINESL17 = Lee.ReadInt32();
                                            ComprobarTabla(Lee, CombLINESL16, CombLINESL17);
                                            Capa_Serializar.LayerAjedrez.LyrAj1.LayerLines.XOffset_lines = new int[CombLINESL16, CombLINESL17];
                                            for (int b = 0; b < CombLINESL16; b++)
                                                for (int k = 0; k < CombLINESL17; k++)
                                                    Capa_Serializar.LayerAjedrez.LyrAj1.LayerLines.XOffset_lines[b, k] = Lee.ReadInt32();
                                        }
                                        int CombLINESL18 = Lee.ReadInt32();
                                        {
                                            int CombLINESL19 = Lee.ReadInt32();
                                            ComprobarTabla(Lee, CombLINESL18, CombLINESL19);
                                            Capa_Serializar.LayerAjedrez.LyrAj1.LayerLines.YOffset_lines = new int[CombLINESL18, CombLINESL19];
                                            for (int b = 0; b < CombLINESL18; b++)
                                                for (int k = 0; k < CombLINESL19; k++)
                                                    Capa_Serializar.LayerAjedrez.LyrAj1.LayerLines.YOffset_lines[b, k] = Lee.ReadInt32();
                                        }

                                        break;
                                    // A Video sub-layer stores only the path string and the angle
                                    // byte. A path of 10 ASCII characters takes 1 + 10 + 1 = 12
                                    // bytes.
                                    case Numerador.Effect_Type.Video:

                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerVideo.RutaVideo = Lee.ReadString();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerVideo.AngType = (Numerador.AngleType)Lee.ReadByte();
                                        break;
                                    // 25 fixed bytes, then counted colors, as for top-level
                                    // Objetos. The count is read after YSize_Shapes and is
                                    // independent of Total_Color_Shapes.
                                    case Numerador.Effect_Type.Objetos:

                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerShapes.FaderCantidadShapes = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerShapes.FaderSizeXShapes = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerShapes.FaderSizeYShapes = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerShapes.Sel_Figura_Shapes = (Numerador.FiguraType)Lee.ReadByte();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerShapes.Total_Color_Shapes = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerShapes.XSize_Shapes = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerShapes.YSize_Shapes = Lee.ReadInt32();
                                        int CombSHAPESL11 = Lee.ReadInt32();
                                        for (int b = 0; b < CombSHAPESL11; b++)
                                        {
                                            Capa_Serializar.LayerAjedrez.LyrAj1.LayerShapes.ColorTableShapes.Add(Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte()));
                                        }

                                        break;
                                    // Gusanos sub-layer: 29 fixed bytes, then the colors before
                                    // the DX and DY arrays. The arrays are checked at four bytes
                                    // per element.
                                    case Numerador.Effect_Type.Gusanos:

                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerGusanos.FaderCantidadGusanos = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerGusanos.FaderSizeXGusanos = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerGusanos.FaderSizeYGusanos = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerGusanos.Sel_Figura_Gusanos = (Numerador.FiguraType)Lee.ReadByte();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerGusanos.Total_ColorGusanos = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerGusanos.XSize_Gusanos = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerGusanos.YSize_Gusanos = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerGusanos.Pasos = Lee.ReadInt32();
                                        int CombGUSANOL11 = Lee.ReadInt32();
                                        for (int b = 0; b < CombGUSANOL11; b++)
                                        {
                                            Capa_Serializar.LayerAjedrez.LyrAj1.LayerGusanos.ColorTableGusanos.Add(Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte()));
                                        }
                                        int CombGUSANOL12 = LeerCantidad(Lee, 4);
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerGusanos.DX_Gusanos = new int[CombGUSANOL12];
                                        for (int b = 0; b < CombGUSANOL12; b++)
                                            Capa_Serializar.LayerAjedrez.LyrAj1.LayerGusanos.DX_Gusanos[b] = Lee.ReadInt32();
                                        int CombGUSANOL13 = LeerCantidad(Lee, 4);
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerGusanos.DY_Gusanos = new int[CombGUSANOL13];
                                        for (int b = 0; b < CombGUSANOL13; b++)
                                            Capa_Serializar.LayerAjedrez.LyrAj1.LayerGusanos.DY_Gusanos[b] = Lee.ReadInt32();

                                        break;
                                    // 29 fixed bytes and counted colors, as for top-level
                                    // ObjetosInOut. PromedioGrueso is the single float in the
                                    // fixed part.
                                    case Numerador.Effect_Type.ObjetosInOut:

                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerObjetosInOut.Sel_Figura_InOut = (Numerador.FiguraType)Lee.ReadByte();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerObjetosInOut.Total_ColorInOut = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerObjetosInOut.Fader_Step = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerObjetosInOut.Step_Promedio = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerObjetosInOut.StepObjetos = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerObjetosInOut.Grueso = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerObjetosInOut.PromedioGrueso = Lee.ReadSingle();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerObjetosInOut.Pasos = Lee.ReadInt32();
                                        int CombOBJETOSINOUTL1 = Lee.ReadInt32();
                                        for (int b = 0; b < CombOBJETOSINOUTL1; b++)
                                        {
                                            Capa_Serializar.LayerAjedrez.LyrAj1.LayerObjetosInOut.ColorTableObjetosInOut.Add(Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte()));
                                        }

                                        break;
                                    // GIF frames for LyrAj1. Each frame's length is checked
                                    // against the unread bytes before the frame is copied and
                                    // decoded, and the tint color comes after the last frame.
                                    case Numerador.Effect_Type.CargarGif:

                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerGif.Total_Capas_Gif = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerGif.Contador_Capas_Gif = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerGif.ContadorUpDwn = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerGif.AnguloGif = (Numerador.AngleType)Lee.ReadByte();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerGif.TotalGif = Lee.ReadInt32();
                                        int CombGIFL1 = LeerCantidad(Lee, 4);
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerGif.ImageGif = new Image[CombGIFL1];
                                        for (int b = 0; b < CombGIFL1; b++)
                                        {

                                            // A frame length of zero passes the check but leaves
                                            // an empty stream for Image.FromStream, which rejects
                                            // it.
                                            int totalBytesL1 = LeerCantidad(Lee, 1);

                                            byte[] bytesL1 = new byte[totalBytesL1];
                                            for (int k = 0; k < totalBytesL1; k++)
                                            {
                                                bytesL1[k] = Lee.ReadByte();
                                            }
                                            // As at the top level, the stream behind each decoded
                                            // frame is not disposed here, so it stays available to
                                            // the Image built from it.
                                            MemoryStream memoryStreamL1 = new MemoryStream(bytesL1);
                                            Image imgL1 = Image.FromStream(memoryStreamL1);
                                            Capa_Serializar.LayerAjedrez.LyrAj1.LayerGif.ImageGif[b] = imgL1;
                                        }
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerGif.ColorImagenGif = Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte());

                                        break;
                                    // A single length-prefixed image, then its Int32 angle and its
                                    // ARGB color. An image of 1,000 bytes makes the payload 4 +
                                    // 1000 + 4 + 4 = 1012 bytes.
                                    case Numerador.Effect_Type.CargarImagen:

                                        int totalBytesL12 = LeerCantidad(Lee, 1);

                                        byte[] bytesL12 = new byte[totalBytesL12];
                                        for (int k = 0; k < totalBytesL12; k++)
                                        {
                                            bytesL12[k] = Lee.ReadByte();
                                        }
                                        MemoryStream memoryStreamL12 = new MemoryStream(bytesL12);
                                        Image imgL12 = Image.FromStream(memoryStreamL12);
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerImage.miImage = imgL12;
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerImage.AnguloImage = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerImage.ColorImagen = Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte());

                                        break;
                                    // 45 fixed bytes, then counted colors, as for top-level
                                    // Petalos. TypeVision remains a single byte.
                                    case Numerador.Effect_Type.Petalos:

                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerPetalos.Total_ColorPetalos = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerPetalos.SlidX = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerPetalos.SlidY = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerPetalos.CantidadPetalos = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerPetalos.Distor = Lee.ReadSingle();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerPetalos.Tamaño = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerPetalos.Factor = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerPetalos.FaderDistor = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerPetalos.FaderGrosor = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerPetalos.Grosor = Lee.ReadSingle();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerPetalos.TypeVision = (Numerador.TypeTresd)Lee.ReadByte();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerPetalos.FaderGiro = Lee.ReadInt32();
                                        int CombPetalosL11 = Lee.ReadInt32();
                                        for (int b = 0; b < CombPetalosL11; b++)
                                        {
                                            Capa_Serializar.LayerAjedrez.LyrAj1.LayerPetalos.ColorTablePetalos.Add(Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte()));
                                        }

                                        break;
                                    // Huracan sub-layer: 37 fixed bytes and counted colors.
                                    // Cantidad is then rebuilt from TotalElem with zeros, not
                                    // read.
                                    case Numerador.Effect_Type.Huracan:

                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerHuracan.Pasos = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerHuracan.TotalElem = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerHuracan.Total_Color_Huracan = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerHuracan.SlidX = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerHuracan.SlidY = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerHuracan.Grosor = Lee.ReadSingle();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerHuracan.FaderGrosor = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerHuracan.DireccionHuracan = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerHuracan.SlidRadio = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerHuracan.TypeVision = (Numerador.TypeTresd)Lee.ReadByte();

                                        int CombHURACANL11 = Lee.ReadInt32();
                                        for (int b = 0; b < CombHURACANL11; b++)
                                        {
                                            Capa_Serializar.LayerAjedrez.LyrAj1.LayerHuracan.ColorTableHuracan.Add(Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte()));
                                        }

                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerHuracan.Cantidad = new List<float>();
                                        for (int b = 0; b < Capa_Serializar.LayerAjedrez.LyrAj1.LayerHuracan.TotalElem; b++)
                                        {
                                            Capa_Serializar.LayerAjedrez.LyrAj1.LayerHuracan.Cantidad.Add(0);
                                        }

                                        break;
                                    // Radar sub-layer: 32 fixed bytes and counted colors. Cantidad
                                    // is zero-filled from TotalElem, so a TotalElem of 8 yields
                                    // eight zeros.
                                    case Numerador.Effect_Type.Radar:

                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerRadar.Pasos = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerRadar.TotalElem = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerRadar.Total_Color_Radar = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerRadar.SlidX = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerRadar.SlidY = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerRadar.Grosor = Lee.ReadSingle();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerRadar.FaderGrosor = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerRadar.DireccionRadar = Lee.ReadInt32();


                                        int CombRADARL11 = Lee.ReadInt32();
                                        for (int b = 0; b < CombRADARL11; b++)
                                        {
                                            Capa_Serializar.LayerAjedrez.LyrAj1.LayerRadar.ColorTableRadar.Add(Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte()));
                                        }

                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerRadar.Cantidad = new List<float>();
                                        for (int b = 0; b < Capa_Serializar.LayerAjedrez.LyrAj1.LayerRadar.TotalElem; b++)
                                        {
                                            Capa_Serializar.LayerAjedrez.LyrAj1.LayerRadar.Cantidad.Add(0);
                                        }

                                        break;
                                    // Mosaico sub-layer: 13 fixed bytes, with TotalColor_Mosaico
                                    // doubling as the color count. A total of 3 means 12 color
                                    // bytes end the sub-payload.
                                    case Numerador.Effect_Type.Mosaico:
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerMosaico.CantidadX = Lee.ReadSingle();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerMosaico.CantidadY = Lee.ReadSingle();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerMosaico.TotalColor_Mosaico = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerMosaico.TypeEffect = (Numerador.Effect_TypeMosaico)Lee.ReadByte();
                                        int CombMOSAICOL11 = Capa_Serializar.LayerAjedrez.LyrAj1.LayerMosaico.TotalColor_Mosaico;
                                        for (int b = 0; b < CombMOSAICOL11; b++)
                                        {
                                            Capa_Serializar.LayerAjedrez.LyrAj1.LayerMosaico.ColorTableMosaico.Add(Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte()));
                                        }
                                        break;
                                    // Orbitando sub-layer: 78 fixed bytes with four-byte figure
                                    // and TipoInOut enums, then counted colors, then the Cantidad
                                    // values read from the stream.
                                    case Numerador.Effect_Type.Orbitando:
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerOrbita.Avance = Lee.ReadSingle();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerOrbita.Banderaregresa = Lee.ReadBoolean();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerOrbita.BanderaVaiven = Lee.ReadBoolean();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerOrbita.ContadorGradosVaiven = Lee.ReadSingle();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerOrbita.Direccion = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerOrbita.FactorAvance = Lee.ReadSingle();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerOrbita.FaderGradosVaiven = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerOrbita.FaderGrosor = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerOrbita.FaderSizeX = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerOrbita.FaderSizeY = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerOrbita.Pasos = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerOrbita.PosX = Lee.ReadSingle();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerOrbita.PosY = Lee.ReadSingle();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerOrbita.Sel_Figura = (Numerador.FiguraType)Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerOrbita.SizeX = Lee.ReadSingle();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerOrbita.SizeY = Lee.ReadSingle();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerOrbita.SlidX = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerOrbita.SlidY = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerOrbita.TipoInOut = (Numerador.TypeInout)Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerOrbita.Total_Color = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerOrbita.TotalElem = Lee.ReadInt32();


                                        int CombORBITAL11 = Lee.ReadInt32();
                                        for (int b = 0; b < CombORBITAL11; b++)
                                        {
                                            Capa_Serializar.LayerAjedrez.LyrAj1.LayerOrbita.ColorTable.Add(Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte()));
                                        }

                                        // The variable is reused for the second count, which sets
                                        // how many Int32 values are stored into Cantidad as
                                        // floats.
                                        CombORBITAL11 = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerOrbita.Cantidad = new List<float>();
                                        for (int b = 0; b < CombORBITAL11; b++)
                                        {
                                            Capa_Serializar.LayerAjedrez.LyrAj1.LayerOrbita.Cantidad.Add(Lee.ReadInt32());
                                        }



                                        break;
                                    // Fuego sub-layer: 64 fixed bytes with Direction and the
                                    // figure as Int32, then a counted color list independent of
                                    // Total_Color and TOTALCOLOR.
                                    case Numerador.Effect_Type.Fuego:

                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerFuego.Cooling = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerFuego.Direction = (Numerador.BotonDireccion)Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerFuego.FaderFuerza = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerFuego.FaderPasos = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerFuego.FaderRelleno = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerFuego.FaderSepX = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerFuego.FaderSizeX = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerFuego.FaderSparking = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerFuego.FaderResolucion = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerFuego.Fuerza = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerFuego.Pasos = Lee.ReadSingle();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerFuego.Relleno = Lee.ReadSingle();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerFuego.Sparking = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerFuego.Total_Color = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerFuego.TOTALCOLOR = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerFuego.Sel_Figura = (Numerador.FiguraType)Lee.ReadInt32();

                                        int CombFIREL11 = Lee.ReadInt32();
                                        for (int b = 0; b < CombFIREL11; b++)
                                        {
                                            Capa_Serializar.LayerAjedrez.LyrAj1.LayerFuego.ColorTable.Add(Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte()));
                                        }

                                        break;
                                    // Espacial sub-layer: 48 fixed bytes, in which FaderSpeed is
                                    // assigned twice and the later read is kept, then counted
                                    // colors.
                                    case Numerador.Effect_Type.Espacial:

                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerEspacial.Amplitud = Lee.ReadSingle();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerEspacial.Direction = (Numerador.BotonDireccion)Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerEspacial.FaderAmplitud = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerEspacial.FaderCantidad = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerEspacial.FaderGradosAvance = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerEspacial.FaderSize = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerEspacial.FaderSpeed = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerEspacial.Sel_Figura = (Numerador.FiguraType)Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerEspacial.Size = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerEspacial.Speed = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerEspacial.FaderSpeed = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerEspacial.Total_Color = Lee.ReadInt32();
                                        int CombESPACIALL11 = Lee.ReadInt32();
                                        for (int b = 0; b < CombESPACIALL11; b++)
                                        {
                                            Capa_Serializar.LayerAjedrez.LyrAj1.LayerEspacial.ColorTable.Add(Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte()));
                                        }

                                        break;
                                    // Plasma sub-layer: 24 fixed bytes, with Total_Color used as
                                    // the color count, so a total of 0 ends the sub-payload right
                                    // there.
                                    case Numerador.Effect_Type.Plasma:

                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerPlasma.FaderSelect = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerPlasma.FaderSpeed = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerPlasma.FaderSpeed2 = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerPlasma.FaderZoom = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerPlasma.MixType = (Numerador.TypeForm)Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerPlasma.Total_Color = Lee.ReadInt32();
                                        int CombPLASMAL11 = Capa_Serializar.LayerAjedrez.LyrAj1.LayerPlasma.Total_Color;
                                        for (int b = 0; b < CombPLASMAL11; b++)
                                        {
                                            Capa_Serializar.LayerAjedrez.LyrAj1.LayerPlasma.ColorTable.Add(Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte()));
                                        }

                                        break;
                                    // Relleno sub-layer: 32 fixed bytes ending in the color total,
                                    // then that many colors.
                                    case Numerador.Effect_Type.Relleno:

                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerRelleno.FaderFactor = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerRelleno.FaderGiro = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerRelleno.FaderPixel = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerRelleno.Faderrotar = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerRelleno.FaderRotx = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerRelleno.FaderRoty = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerRelleno.FaderPasos = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerRelleno.Total_Color = Lee.ReadInt32();
                                        int CombRELLENOL11 = Capa_Serializar.LayerAjedrez.LyrAj1.LayerRelleno.Total_Color;
                                        for (int b = 0; b < CombRELLENOL11; b++)
                                        {
                                            Capa_Serializar.LayerAjedrez.LyrAj1.LayerRelleno.ColorTable.Add(Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte()));
                                        }
                                        break;
                                    // Gotas sub-layer: 17 fixed bytes, then Total_Color colors.
                                    // TypeForm is read as an Int32 here.
                                    case Numerador.Effect_Type.Gotas:
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerGotas.FaderCantidad = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerGotas.FaderZoom = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerGotas.TypeForm = (Numerador.TypeForm)Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerGotas.Flag_Fade = Lee.ReadBoolean();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerGotas.Total_Color = Lee.ReadInt32();
                                        int CombGOTASL11 = Capa_Serializar.LayerAjedrez.LyrAj1.LayerGotas.Total_Color;
                                        for (int b = 0; b < CombGOTASL11; b++)
                                        {
                                            Capa_Serializar.LayerAjedrez.LyrAj1.LayerGotas.ColorTable.Add(Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte()));
                                        }

                                        break;
                                    // MetaBolas sub-layer: 21 fixed bytes, then Total_Color
                                    // colors. It differs from Gotas only by the leading
                                    // FaderPixel.
                                    case Numerador.Effect_Type.MetaBolas:
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerMetaBolas.FaderPixel = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerMetaBolas.FaderCantidad = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerMetaBolas.FaderZoom = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerMetaBolas.TypeForm = (Numerador.TypeForm)Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerMetaBolas.Flag_Fade = Lee.ReadBoolean();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerMetaBolas.Total_Color = Lee.ReadInt32();
                                        int CombMETABOLASL11 = Capa_Serializar.LayerAjedrez.LyrAj1.LayerMetaBolas.Total_Color;
                                        for (int b = 0; b < CombMETABOLASL11; b++)
                                        {
                                            Capa_Serializar.LayerAjedrez.LyrAj1.LayerMetaBolas.ColorTable.Add(Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte()));
                                        }

                                        break;
                                    // Ventilador sub-layer: 55 fixed bytes, then Total_Color
                                    // colors, with Direction read as a boolean byte.
                                    case Numerador.Effect_Type.Ventilador:
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerFan.FaderGiroGrados = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerFan.FaderPosX = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerFan.FaderPosY = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerFan.FaderRotx = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerFan.FaderRoty = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerFan.FaderSelect = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerFan.FaderSpeed = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerFan.FaderSpeed2 = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerFan.FaderZoom = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerFan.FaderZoom2 = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerFan.Flag_Doblar = Lee.ReadBoolean();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerFan.Flag_Fade = Lee.ReadBoolean();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerFan.MixType = (Numerador.TypeForm)Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerFan.Sentido2 = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerFan.Direction = Lee.ReadBoolean();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerFan.Total_Color = Lee.ReadInt32();
                                        int CombFANL11 = Capa_Serializar.LayerAjedrez.LyrAj1.LayerFan.Total_Color;
                                        for (int b = 0; b < CombFANL11; b++)
                                        {
                                            Capa_Serializar.LayerAjedrez.LyrAj1.LayerFan.ColorTable.Add(Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte()));
                                        }

                                        break;
                                    // Satelite sub-layer: 32 fixed bytes, then Total_Color colors,
                                    // with the figure enum read as four bytes.
                                    case Numerador.Effect_Type.Satelite:
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerSatelite.FaderAmplitud = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerSatelite.FaderAvance = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerSatelite.FaderCantidad = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerSatelite.FaderGrados = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerSatelite.FaderSize = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerSatelite.FaderSpeed = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerSatelite.Sel_Figura = (Numerador.FiguraType)Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerSatelite.Total_Color = Lee.ReadInt32();
                                        int CombSATELITEL11 = Capa_Serializar.LayerAjedrez.LyrAj1.LayerSatelite.Total_Color;
                                        for (int b = 0; b < CombSATELITEL11; b++)
                                        {
                                            Capa_Serializar.LayerAjedrez.LyrAj1.LayerSatelite.ColorTable.Add(Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte()));
                                        }

                                        break;
                                    // Estrellas sub-layer: twelve Int32 values (48 bytes), then
                                    // Total_Color colors.
                                    case Numerador.Effect_Type.Estrellas:
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerStarField.FaderCantidad = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerStarField.FaderGiroGrados = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerStarField.FaderPosX = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerStarField.FaderPosY = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerStarField.FaderRotx = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerStarField.FaderRoty = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerStarField.FaderSize = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerStarField.FaderSpeed = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerStarField.FaderSpeed2 = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerStarField.FaderZoom = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerStarField.Sel_Figura = (Numerador.FiguraType)Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerStarField.Total_Color = Lee.ReadInt32();
                                        int CombSTARFIELDL11 = Capa_Serializar.LayerAjedrez.LyrAj1.LayerStarField.Total_Color;
                                        for (int b = 0; b < CombSTARFIELDL11; b++)
                                        {
                                            Capa_Serializar.LayerAjedrez.LyrAj1.LayerStarField.ColorTable.Add(Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte()));
                                        }

                                        break;
                                    // Rotacion sub-layer: 45 fixed bytes, then Total_Color colors.
                                    // The lone flag sits after the eighth Int32.
                                    case Numerador.Effect_Type.Rotacion:
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerRotacion.FaderAmplitud = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerRotacion.FaderAvance = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerRotacion.FaderAvance2 = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerRotacion.FaderCantidad = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerRotacion.FaderSeparacion = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerRotacion.FaderSize = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerRotacion.FaderSpeed = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerRotacion.FaderZoom = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerRotacion.Flag_Fade = Lee.ReadBoolean();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerRotacion.TypeForm = (Numerador.TypeForm)Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerRotacion.Sel_Figura = (Numerador.FiguraType)Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerRotacion.Total_Color = Lee.ReadInt32();
                                        int CombROTACIONL11 = Capa_Serializar.LayerAjedrez.LyrAj1.LayerRotacion.Total_Color;
                                        for (int b = 0; b < CombROTACIONL11; b++)
                                        {
                                            Capa_Serializar.LayerAjedrez.LyrAj1.LayerRotacion.ColorTable.Add(Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte()));
                                        }

                                        break;
                                    // Acercamiento sub-layer: 24 fixed bytes, then Total_Color
                                    // colors. This is the last case, so a LyrAj1 of this type ends
                                    // just before LyrAj2's payload.
                                    case Numerador.Effect_Type.Acercamiento:
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerObjetoZoom.FaderCantidad = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerObjetoZoom.FaderGiroGrados = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerObjetoZoom.FaderSize = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerObjetoZoom.FaderSpeed = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerObjetoZoom.Sel_Figura = (Numerador.FiguraType)Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj1.LayerObjetoZoom.Total_Color = Lee.ReadInt32();
                                        int CombOBJETOZOOML11 = Capa_Serializar.LayerAjedrez.LyrAj1.LayerObjetoZoom.Total_Color;
                                        for (int b = 0; b < CombOBJETOZOOML11; b++)
                                        {
                                            Capa_Serializar.LayerAjedrez.LyrAj1.LayerObjetoZoom.ColorTable.Add(Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte()));
                                        }

                                        break;

                                }
                                // LyrAj2's payload begins at the byte after LyrAj1's payload ends,
                                // so any width error in the first sub-layer's case shifts every
                                // field read here. Its type byte was read together with LyrAj1's,
                                // before either payload.
                                switch (Capa_Serializar.LayerAjedrez.LyrAj2.TypeEffect)
                                {
                                    // Four ARGB bytes for LyrAj2's single color.
                                    case Numerador.Effect_Type.Color:
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerColor.Color = Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte());

                                        break;
                                    // Total_Change, an independent count, and that many colors.
                                    // With one color the sub-payload is 12 bytes.
                                    case Numerador.Effect_Type.ColorChange:

                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerChgd.Total_Change = Lee.ReadInt32();
                                        int CombChgdL21 = Lee.ReadInt32();

                                        for (int b = 0; b < CombChgdL21; b++)
                                        {
                                            Capa_Serializar.LayerAjedrez.LyrAj2.LayerChgd.ColorTableChange.Add(Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte()));
                                        }

                                        break;
                                    // 30 fixed bytes, then a counted color list. Four colors make
                                    // 30 + 4 + 16 = 50 bytes.
                                    case Numerador.Effect_Type.ColorsFade:

                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerPWM.Total_PWM = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerPWM.Transition_Color = Lee.ReadByte();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerPWM.PWM_R1 = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerPWM.PWM_G1 = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerPWM.PWM_B1 = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerPWM.PWM_R2 = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerPWM.PWM_G2 = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerPWM.PWM_B2 = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerPWM.Flag_Colors = Lee.ReadBoolean();
                                        int CombPWML2 = Lee.ReadInt32();
                                        for (int b = 0; b < CombPWML2; b++)
                                        {
                                            Capa_Serializar.LayerAjedrez.LyrAj2.LayerPWM.ColorTablePWM.Add(Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte()));
                                        }

                                        break;
                                    // Scroll for LyrAj2: 31 fixed bytes, with the color count
                                    // copied into Total_Color before the colors are read.
                                    case Numerador.Effect_Type.Scroll:

                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerScroll.Direction = (Numerador.BotonDireccion)Lee.ReadByte();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerScroll.Flag_Fade = Lee.ReadBoolean();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerScroll.FaderForma = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerScroll.Faderrotar = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerScroll.FaderRotx = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerScroll.FaderRoty = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerScroll.FaderSpeed = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerScroll.FaderZoom = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerScroll.FaderPixel = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerScroll.TypeForm = (Numerador.TypeForm)Lee.ReadByte();
                                        int CombSCROLLL2 = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerScroll.Total_Color = CombSCROLLL2;
                                        for (int b = 0; b < CombSCROLLL2; b++)
                                        {
                                            Capa_Serializar.LayerAjedrez.LyrAj2.LayerScroll.ColorTable.Add(Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte()));
                                        }

                                        break;
                                    // Rain for LyrAj2: 34 fixed bytes, then checked YRain and
                                    // XRain float arrays and an unchecked color list. Arrays of 10
                                    // and 12 floats add 4 + 40 + 4 + 48 = 96 bytes before the
                                    // colors.
                                    case Numerador.Effect_Type.Rain:

                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerRain.PositionX = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerRain.PositionY = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerRain.Direction = (Numerador.BotonDireccion)Lee.ReadByte();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerRain.Sel_Figura = (Numerador.FiguraType)Lee.ReadByte();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerRain.FaderCountX_Rain = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerRain.FaderCountY_Rain = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerRain.TotalColor_Rain = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerRain.PromedioFaderSizeColor_Rain = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerRain.FaderSize = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerRain.Acelera = Lee.ReadInt32();
                                        int CombRAINL21 = LeerCantidad(Lee, 4);
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerRain.YRain = new float[CombRAINL21];
                                        for (int b = 0; b < CombRAINL21; b++)
                                            Capa_Serializar.LayerAjedrez.LyrAj2.LayerRain.YRain[b] = Lee.ReadSingle();
                                        int CombRAINL22 = LeerCantidad(Lee, 4);
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerRain.XRain = new float[CombRAINL22];
                                        for (int b = 0; b < CombRAINL22; b++)
                                            Capa_Serializar.LayerAjedrez.LyrAj2.LayerRain.XRain[b] = Lee.ReadSingle();
                                        int CombRAINL23 = Lee.ReadInt32();
                                        for (int b = 0; b < CombRAINL23; b++)
                                        {
                                            Capa_Serializar.LayerAjedrez.LyrAj2.LayerRain.ColorTableRain.Add(Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte()));
                                        }

                                        break;
                                    // RunningText for LyrAj2: each of the three strings carries
                                    // its own length prefix, so text of any length fits without
                                    // changing the other offsets.
                                    case Numerador.Effect_Type.RunningText:

                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerText.PosX_Texto = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerText.PosY_Texto = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerText.OffSet_X = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerText.OffSet_Y = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerText.Fuente = Lee.ReadString();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerText.Font_Style = Lee.ReadString();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerText.Texto = Lee.ReadString();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerText.Size_Text = Lee.ReadSingle();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerText.Step_Text = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerText.Direction_Text = (Numerador.BotonDireccion)Lee.ReadByte();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerText.Flag_Size_Fuente = Lee.ReadBoolean();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerText.AnguloText = (Numerador.AngleType)Lee.ReadByte();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerText.ColorText = Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte());
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerText.ColorFondo = Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte());
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerText.FactorPWM = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerText.FaderFactorPWM = Lee.ReadInt32();

                                        break;
                                    // SnakeColor for LyrAj2: 32 fixed bytes and counted colors.
                                    case Numerador.Effect_Type.SnakeColor:

                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerSnake.Direction_Snake = (Numerador.BotonDireccion)Lee.ReadByte();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerSnake.OffSetX_Snake = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerSnake.OffSetY_Snake = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerSnake.Sel_Figura_Snake = (Numerador.FiguraType)Lee.ReadByte();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerSnake.Total_Snake = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerSnake.Flag_Direccion = Lee.ReadBoolean();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerSnake.FaderSizeX_Snake = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerSnake.FaderSizeY_Snake = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerSnake.Flag_Snake = Lee.ReadBoolean();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerSnake.Pasos = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerSnake.FaderPasos = Lee.ReadInt32();
                                        int CombSNAKEL2 = Lee.ReadInt32();
                                        for (int b = 0; b < CombSNAKEL2; b++)
                                        {
                                            Capa_Serializar.LayerAjedrez.LyrAj2.LayerSnake.ColorTableSnake.Add(Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte()));
                                        }

                                        break;
                                    // Senoide for LyrAj2: 46 fixed bytes and counted colors.
                                    // Total_Color_Seno is stored but not used as the count.
                                    case Numerador.Effect_Type.Senoide:

                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerSeno.Pitch = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerSeno.Height_Seno = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerSeno.With_Seno = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerSeno.FrecuenciaSeno = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerSeno.Sel_Figura_Seno = (Numerador.FiguraType)Lee.ReadByte();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerSeno.Direction_Seno = (Numerador.BotonDireccion)Lee.ReadByte();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerSeno.Total_Color_Seno = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerSeno.PromedioHeight_Seno = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerSeno.PromedioWith_Seno = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerSeno.PromedioPitch = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerSeno.Walk = (float)Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerSeno.OffSet = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerSeno.FaderOffSet = Lee.ReadInt32();
                                        int CombSENOL2 = Lee.ReadInt32(); ;
                                        for (int b = 0; b < CombSENOL2; b++)
                                        {
                                            Capa_Serializar.LayerAjedrez.LyrAj2.LayerSeno.ColorTableSeno.Add(Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte()));
                                        }

                                        break;
                                    // Pongs for LyrAj2: 17 fixed bytes and four checked arrays,
                                    // then colors. Arrays of lengths 2, 2, 3 and 3 add 4 × 4 + 10
                                    // × 4 = 56 bytes.
                                    case Numerador.Effect_Type.Pongs:

                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerPings.Cantidad_Shapes = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerPings.Sel_Figura_Ping = (Numerador.FiguraType)Lee.ReadByte();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerPings.Total_Color_Ping = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerPings.SizeX_Ping = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerPings.SizeY_Ping = Lee.ReadInt32();
                                        int CombPINGSL21 = LeerCantidad(Lee, 4);
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerPings.X_Ping = new int[CombPINGSL21];
                                        for (int b = 0; b < CombPINGSL21; b++)
                                            Capa_Serializar.LayerAjedrez.LyrAj2.LayerPings.X_Ping[b] = Lee.ReadInt32();
                                        int CombPINGSL22 = LeerCantidad(Lee, 4);
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerPings.Y_Ping = new int[CombPINGSL22];
                                        for (int b = 0; b < CombPINGSL22; b++)
                                            Capa_Serializar.LayerAjedrez.LyrAj2.LayerPings.Y_Ping[b] = Lee.ReadInt32();
                                        int CombPINGSL23 = LeerCantidad(Lee, 4);
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerPings.X_PingBack = new int[CombPINGSL23];
                                        for (int b = 0; b < CombPINGSL23; b++)
                                            Capa_Serializar.LayerAjedrez.LyrAj2.LayerPings.X_PingBack[b] = Lee.ReadInt32();
                                        int CombPINGSL24 = LeerCantidad(Lee, 4);
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerPings.Y_PingBack = new int[CombPINGSL24];
                                        for (int b = 0; b < CombPINGSL24; b++)
                                            Capa_Serializar.LayerAjedrez.LyrAj2.LayerPings.Y_PingBack[b] = Lee.ReadInt32();
                                        int CombPINGSL25 = Lee.ReadInt32();
                                        for (int b = 0; b < CombPINGSL25; b++)
                                        {
                                            Capa_Serializar.LayerAjedrez.LyrAj2.LayerPings.ColorTablePing.Add(Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte()));
                                        }

                                        break;
                                    // Fixed 30-byte EQ payload for LyrAj2, ending in its single
                                    // color.
                                    case Numerador.Effect_Type.EQ:

                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerEq.Pitch_Eq = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerEq.Height_Eq = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerEq.With_Eq = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerEq.Sel_Figura_Eq = (Numerador.FiguraType)Lee.ReadByte();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerEq.Direction_Eq = (Numerador.BotonDireccion)Lee.ReadByte();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerEq.Total_Color_Eq = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerEq.SizeX_Eq = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerEq.SizeY_Eq = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerEq.ColorTableEq = Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte());


                                        break;
                                    // Explosion for LyrAj2: the same 59 fixed bytes, two checked
                                    // position arrays, two checked tables, and the colors.
                                    case Numerador.Effect_Type.Explosion:

                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerExplo.Fader_Gravity = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerExplo.Fader_Particle_Length = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerExplo.Fader_Particle_Step = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerExplo.Fader_Size_Explo = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerExplo.Fader_Particles = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerExplo.FaderExploTamaño = Lee.ReadSingle();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerExplo.FaderCantidadExplosiones = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerExplo.TotalFaderExploLifeTime = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerExplo.Sel_Figura_Explo = (Numerador.FiguraType)Lee.ReadByte();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerExplo.Total_Color_Explo = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerExplo.Particle_Step = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerExplo.Particle_Length = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerExplo.Restart = Lee.ReadBoolean();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerExplo.Gravity = Lee.ReadSingle();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerExplo.Color_Step = Lee.ReadByte();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerExplo.Size_Explo = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerExplo.Pasos = Lee.ReadInt32();
                                        int CombEXPLOL21 = LeerCantidad(Lee, 4);
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerExplo.pos_x = new int[CombEXPLOL21];
                                        for (int b = 0; b < CombEXPLOL21; b++)
                                            Capa_Serializar.LayerAjedrez.LyrAj2.LayerExplo.pos_x[b] = Lee.ReadInt32();
                                        int CombEXPLOL22 = LeerCantidad(Lee, 4);
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerExplo.pos_y = new int[CombEXPLOL22];
                                        for (int b = 0; b < CombEXPLOL22; b++)
                                            Capa_Serializar.LayerAjedrez.LyrAj2.LayerExplo.pos_y[b] = Lee.ReadInt32();
                                        // particle_speed dimensions for LyrAj2. A 0 × 5 table is
                                        // accepted and reads no values, since 0 × 5 × 4 = 0 bytes
                                        // are required.
                                        int CombEXPLOL23 = Lee.ReadInt32();
                                        int CombEXPLOL24 = Lee.ReadInt32();
                                        ComprobarTabla(Lee, CombEXPLOL23, CombEXPLOL24);
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerExplo.particle_speed = new int[CombEXPLOL23, CombEXPLOL24];
                                        for (int b = 0; b < CombEXPLOL23; b++)
                                            for (int k = 0; k < CombEXPLOL24; k++)
                                                Capa_Serializar.LayerAjedrez.LyrAj2.LayerExplo.particle_speed[b, k] = Lee.ReadInt32();
                                        int CombEXPLOL25 = Lee.ReadInt32();
                                        int CombEXPLOL26 = Lee.ReadInt32();
                                        ComprobarTabla(Lee, CombEXPLOL25, CombEXPLOL26);
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerExplo.particle_angle = new int[CombEXPLOL25, CombEXPLOL26];
                                        for (int b = 0; b < CombEXPLOL25; b++)
                                            for (int k = 0; k < CombEXPLOL26; k++)
                                                Capa_Serializar.LayerAjedrez.LyrAj2.LayerExplo.particle_angle[b, k] = Lee.ReadInt32();
                                        int CombEXPLOL27 = Lee.ReadInt32();
                                        for (int b = 0; b < CombEXPLOL27; b++)
                                        {
                                            Capa_Serializar.LayerAjedrez.LyrAj2.LayerExplo.ColorTableExplo.Add(Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte()));
                                        }

                                        break;
                                    // Lineas for LyrAj2: 20 fixed bytes, the colors, then four
                                    // checked tables in the same order as at the top level.
                                    case Numerador.Effect_Type.Lineas:

                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerLines.FaderCantidad_Lines = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerLines.FaderCantidad_Puntos = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerLines.Total_Color_Lines = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerLines.FaderGrosor_Lines = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerLines.PromedioGrosor_Lines = Lee.ReadSingle();
                                        int CombLINESL21 = Lee.ReadInt32();
                                        for (int b = 0; b < CombLINESL21; b++)
                                        {
                                            Capa_Serializar.LayerAjedrez.LyrAj2.LayerLines.ColorTableLines.Add(Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte()));
                                        }
                                        int CombLINESL22 = Lee.ReadInt32();
                                        int CombLINESL23 = Lee.ReadInt32();
                                        ComprobarTabla(Lee, CombLINESL22, CombLINESL23);

                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerLines.X_lines = new int[CombLINESL22, CombLINESL23];
                                        for (int b = 0; b < CombLINESL22; b++)
                                            for (int k = 0; k < CombLINESL23; k++)
                                                Capa_Serializar.LayerAjedrez.LyrAj2.LayerLines.X_lines[b, k] = Lee.ReadInt32();
                                        int CombLINESL24 = Lee.ReadInt32();
                                        {
                                            int CombLINESL25 = Lee.ReadInt32();
                                            ComprobarTabla(Lee, CombLINESL24, CombLINESL25);
                                            Capa_Serializar.LayerAjedrez.LyrAj2.LayerLines.Y_lines = new int[CombLINESL24, CombLINESL25];
                                            for (int b = 0; b < CombLINESL24; b++)
                                                for (int k = 0; k < CombLINESL25; k++)
                                                    Capa_Serializar.LayerAjedrez.LyrAj2.LayerLines.Y_lines[b, k] = Lee.ReadInt32();
                                        }
                                        int CombLINESL26 = Lee.ReadInt32();
                                        {
                                            int CombLINESL27 = Lee.ReadInt32();
                                            ComprobarTabla(Lee, CombLINESL26, CombLINESL27);
                                            Capa_Serializar.LayerAjedrez.LyrAj2.LayerLines.XOffset_lines = new int[CombLINESL26, CombLINESL27];
                                            for (int b = 0; b < CombLINESL26; b++)
                                                for (int k = 0; k < CombLINESL27; k++)
                                                    Capa_Serializar.LayerAjedrez.LyrAj2.LayerLines.XOffset_lines[b, k] = Lee.ReadInt32();
                                        }
                                        int CombLINESL28 = Lee.ReadInt32();
                                        {
                                            int CombLINESL29 = Lee.ReadInt32();
                                            ComprobarTabla(Lee, CombLINESL28, CombLINESL29);
                                            Capa_Serializar.LayerAjedrez.LyrAj2.LayerLines.YOffset_lines = new int[CombLINESL28, CombLINESL29];
                                            for (int b = 0; b < CombLINESL28; b++)
                                                for (int k = 0; k < CombLINESL29; k++)
                                                    Capa_Serializar.LayerAjedrez.LyrAj2.LayerLines.YOffset_lines[b, k] = Lee.ReadInt32();
                                        }

                                        break;
                                    // Video for LyrAj2: path string and one-byte angle only.
                                    case Numerador.Effect_Type.Video:

                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerVideo.RutaVideo = Lee.ReadString();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerVideo.AngType = (Numerador.AngleType)Lee.ReadByte();
                                        break;
                                    // Objetos for LyrAj2: 25 fixed bytes and counted colors.
                                    case Numerador.Effect_Type.Objetos:

                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerShapes.FaderCantidadShapes = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerShapes.FaderSizeXShapes = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerShapes.FaderSizeYShapes = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerShapes.Sel_Figura_Shapes = (Numerador.FiguraType)Lee.ReadByte();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerShapes.Total_Color_Shapes = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerShapes.XSize_Shapes = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerShapes.YSize_Shapes = Lee.ReadInt32();
                                        int CombSHAPESL21 = Lee.ReadInt32();
                                        for (int b = 0; b < CombSHAPESL21; b++)
                                        {
                                            Capa_Serializar.LayerAjedrez.LyrAj2.LayerShapes.ColorTableShapes.Add(Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte()));
                                        }

                                        break;
                                    // Gusanos for LyrAj2: 29 fixed bytes, colors, then the checked
                                    // DX and DY arrays.
                                    case Numerador.Effect_Type.Gusanos:

                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerGusanos.FaderCantidadGusanos = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerGusanos.FaderSizeXGusanos = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerGusanos.FaderSizeYGusanos = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerGusanos.Sel_Figura_Gusanos = (Numerador.FiguraType)Lee.ReadByte();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerGusanos.Total_ColorGusanos = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerGusanos.XSize_Gusanos = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerGusanos.YSize_Gusanos = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerGusanos.Pasos = Lee.ReadInt32();
                                        int CombGUSANOL21 = Lee.ReadInt32();
                                        for (int b = 0; b < CombGUSANOL21; b++)
                                        {
                                            Capa_Serializar.LayerAjedrez.LyrAj2.LayerGusanos.ColorTableGusanos.Add(Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte()));
                                        }
                                        int CombGUSANOL22 = LeerCantidad(Lee, 4);
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerGusanos.DX_Gusanos = new int[CombGUSANOL22];
                                        for (int b = 0; b < CombGUSANOL22; b++)
                                            Capa_Serializar.LayerAjedrez.LyrAj2.LayerGusanos.DX_Gusanos[b] = Lee.ReadInt32();
                                        int CombGUSANOL23 = LeerCantidad(Lee, 4);
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerGusanos.DY_Gusanos = new int[CombGUSANOL23];
                                        for (int b = 0; b < CombGUSANOL23; b++)
                                            Capa_Serializar.LayerAjedrez.LyrAj2.LayerGusanos.DY_Gusanos[b] = Lee.ReadInt32();

                                        break;
                                    // ObjetosInOut for LyrAj2: 29 fixed bytes and counted colors.
                                    case Numerador.Effect_Type.ObjetosInOut:

                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerObjetosInOut.Sel_Figura_InOut = (Numerador.FiguraType)Lee.ReadByte();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerObjetosInOut.Total_ColorInOut = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerObjetosInOut.Fader_Step = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerObjetosInOut.Step_Promedio = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerObjetosInOut.StepObjetos = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerObjetosInOut.Grueso = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerObjetosInOut.PromedioGrueso = Lee.ReadSingle();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerObjetosInOut.Pasos = Lee.ReadInt32();
                                        int CombOBJETOSINOUTL2 = Lee.ReadInt32();
                                        for (int b = 0; b < CombOBJETOSINOUTL2; b++)
                                        {
                                            Capa_Serializar.LayerAjedrez.LyrAj2.LayerObjetosInOut.ColorTableObjetosInOut.Add(Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte()));
                                        }

                                        break;
                                    // GIF for LyrAj2. Three frames of 500 bytes each take 4 + 3 ×
                                    // (4 + 500) = 1516 bytes after the 17 fixed bytes, followed by
                                    // the four-byte tint color.
                                    case Numerador.Effect_Type.CargarGif:

                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerGif.Total_Capas_Gif = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerGif.Contador_Capas_Gif = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerGif.ContadorUpDwn = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerGif.AnguloGif = (Numerador.AngleType)Lee.ReadByte();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerGif.TotalGif = Lee.ReadInt32();
                                        int CombGIFL2 = LeerCantidad(Lee, 4);
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerGif.ImageGif = new Image[CombGIFL2];
                                        for (int b = 0; b < CombGIFL2; b++)
                                        {

                                            // Each frame length is checked against the unread
                                            // bytes before its array is allocated and filled.
                                            int totalBytesL2 = LeerCantidad(Lee, 1);

                                            byte[] bytesL2 = new byte[totalBytesL2];
                                            for (int k = 0; k < totalBytesL2; k++)
                                            {
                                                bytesL2[k] = Lee.ReadByte();
                                            }
                                            MemoryStream memoryStreamL2 = new MemoryStream(bytesL2);
                                            Image imgL2 = Image.FromStream(memoryStreamL2);
                                            Capa_Serializar.LayerAjedrez.LyrAj2.LayerGif.ImageGif[b] = imgL2;
                                        }
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerGif.ColorImagenGif = Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte());

                                        break;
                                    // A single image for LyrAj2, followed by its Int32 angle and
                                    // ARGB color.
                                    case Numerador.Effect_Type.CargarImagen:

                                        int totalBytesL2l2 = LeerCantidad(Lee, 1);

                                        byte[] bytesL2l2 = new byte[totalBytesL2l2];
                                        for (int k = 0; k < totalBytesL2l2; k++)
                                        {
                                            bytesL2l2[k] = Lee.ReadByte();
                                        }
                                        MemoryStream memoryStreamL2l2 = new MemoryStream(bytesL2l2);
                                        Image imgL2l2 = Image.FromStream(memoryStreamL2l2);
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerImage.miImage = imgL2l2;
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerImage.AnguloImage = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerImage.ColorImagen = Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte());

                                        break;
                                    // Petalos for LyrAj2: 45 fixed bytes and counted colors.
                                    case Numerador.Effect_Type.Petalos:

                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerPetalos.Total_ColorPetalos = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerPetalos.SlidX = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerPetalos.SlidY = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerPetalos.CantidadPetalos = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerPetalos.Distor = Lee.ReadSingle();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerPetalos.Tamaño = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerPetalos.Factor = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerPetalos.FaderDistor = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerPetalos.FaderGrosor = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerPetalos.Grosor = Lee.ReadSingle();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerPetalos.TypeVision = (Numerador.TypeTresd)Lee.ReadByte();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerPetalos.FaderGiro = Lee.ReadInt32();
                                        int CombPetalosL21 = Lee.ReadInt32();
                                        for (int b = 0; b < CombPetalosL21; b++)
                                        {
                                            Capa_Serializar.LayerAjedrez.LyrAj2.LayerPetalos.ColorTablePetalos.Add(Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte()));
                                        }

                                        break;
                                    // Huracan for LyrAj2: 37 fixed bytes, counted colors, and
                                    // Cantidad zero-filled from TotalElem.
                                    case Numerador.Effect_Type.Huracan:

                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerHuracan.Pasos = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerHuracan.TotalElem = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerHuracan.Total_Color_Huracan = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerHuracan.SlidX = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerHuracan.SlidY = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerHuracan.Grosor = Lee.ReadSingle();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerHuracan.FaderGrosor = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerHuracan.DireccionHuracan = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerHuracan.SlidRadio = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerHuracan.TypeVision = (Numerador.TypeTresd)Lee.ReadByte();

                                        int CombHURACANL21 = Lee.ReadInt32();
                                        for (int b = 0; b < CombHURACANL21; b++)
                                        {
                                            Capa_Serializar.LayerAjedrez.LyrAj2.LayerHuracan.ColorTableHuracan.Add(Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte()));
                                        }

                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerHuracan.Cantidad = new List<float>();
                                        for (int b = 0; b < Capa_Serializar.LayerAjedrez.LyrAj2.LayerHuracan.TotalElem; b++)
                                        {
                                            Capa_Serializar.LayerAjedrez.LyrAj2.LayerHuracan.Cantidad.Add(0);
                                        }

                                        break;
                                    // Radar for LyrAj2: 32 fixed bytes, counted colors, and
                                    // Cantidad zero-filled from TotalElem.
                                    case Numerador.Effect_Type.Radar:

                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerRadar.Pasos = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerRadar.TotalElem = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerRadar.Total_Color_Radar = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerRadar.SlidX = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerRadar.SlidY = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerRadar.Grosor = Lee.ReadSingle();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerRadar.FaderGrosor = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerRadar.DireccionRadar = Lee.ReadInt32();


                                        int CombRADARL21 = Lee.ReadInt32();
                                        for (int b = 0; b < CombRADARL21; b++)
                                        {
                                            Capa_Serializar.LayerAjedrez.LyrAj2.LayerRadar.ColorTableRadar.Add(Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte()));
                                        }

                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerRadar.Cantidad = new List<float>();
                                        for (int b = 0; b < Capa_Serializar.LayerAjedrez.LyrAj2.LayerRadar.TotalElem; b++)
                                        {
                                            Capa_Serializar.LayerAjedrez.LyrAj2.LayerRadar.Cantidad.Add(0);
                                        }

                                        break;
                                    // Mosaico for LyrAj2: TotalColor_Mosaico sets the number of
                                    // colors directly, with no separate count in the stream.
                                    case Numerador.Effect_Type.Mosaico:
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerMosaico.CantidadX = Lee.ReadSingle();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerMosaico.CantidadY = Lee.ReadSingle();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerMosaico.TotalColor_Mosaico = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerMosaico.TypeEffect = (Numerador.Effect_TypeMosaico)Lee.ReadByte();
                                        int CombMOSAICOL21 = Capa_Serializar.LayerAjedrez.LyrAj2.LayerMosaico.TotalColor_Mosaico;
                                        for (int b = 0; b < CombMOSAICOL21; b++)
                                        {
                                            Capa_Serializar.LayerAjedrez.LyrAj2.LayerMosaico.ColorTableMosaico.Add(Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte()));
                                        }
                                        break;
                                    // Orbitando for LyrAj2: 78 fixed bytes, counted colors, then
                                    // counted Int32 values stored as floats in Cantidad.
                                    case Numerador.Effect_Type.Orbitando:
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerOrbita.Avance = Lee.ReadSingle();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerOrbita.Banderaregresa = Lee.ReadBoolean();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerOrbita.BanderaVaiven = Lee.ReadBoolean();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerOrbita.ContadorGradosVaiven = Lee.ReadSingle();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerOrbita.Direccion = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerOrbita.FactorAvance = Lee.ReadSingle();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerOrbita.FaderGradosVaiven = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerOrbita.FaderGrosor = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerOrbita.FaderSizeX = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerOrbita.FaderSizeY = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerOrbita.Pasos = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerOrbita.PosX = Lee.ReadSingle();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerOrbita.PosY = Lee.ReadSingle();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerOrbita.Sel_Figura = (Numerador.FiguraType)Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerOrbita.SizeX = Lee.ReadSingle();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerOrbita.SizeY = Lee.ReadSingle();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerOrbita.SlidX = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerOrbita.SlidY = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerOrbita.TipoInOut = (Numerador.TypeInout)Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerOrbita.Total_Color = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerOrbita.TotalElem = Lee.ReadInt32();


                                        int CombORBITAL21 = Lee.ReadInt32();
                                        for (int b = 0; b < CombORBITAL21; b++)
                                        {
                                            Capa_Serializar.LayerAjedrez.LyrAj2.LayerOrbita.ColorTable.Add(Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte()));
                                        }

                                        CombORBITAL21 = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerOrbita.Cantidad = new List<float>();
                                        for (int b = 0; b < CombORBITAL21; b++)
                                        {
                                            Capa_Serializar.LayerAjedrez.LyrAj2.LayerOrbita.Cantidad.Add(Lee.ReadInt32());
                                        }



                                        break;
                                    // Fuego for LyrAj2: 64 fixed bytes and a separately counted
                                    // color list.
                                    case Numerador.Effect_Type.Fuego:

                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerFuego.Cooling = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerFuego.Direction = (Numerador.BotonDireccion)Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerFuego.FaderFuerza = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerFuego.FaderPasos = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerFuego.FaderRelleno = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerFuego.FaderSepX = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerFuego.FaderSizeX = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerFuego.FaderSparking = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerFuego.FaderResolucion = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerFuego.Fuerza = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerFuego.Pasos = Lee.ReadSingle();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerFuego.Relleno = Lee.ReadSingle();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerFuego.Sparking = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerFuego.Total_Color = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerFuego.TOTALCOLOR = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerFuego.Sel_Figura = (Numerador.FiguraType)Lee.ReadInt32();

                                        int CombFIREL21 = Lee.ReadInt32();
                                        for (int b = 0; b < CombFIREL21; b++)
                                        {
                                            Capa_Serializar.LayerAjedrez.LyrAj2.LayerFuego.ColorTable.Add(Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte()));
                                        }

                                        break;
                                    // Espacial for LyrAj2: 48 fixed bytes with the doubled
                                    // FaderSpeed read, then counted colors.
                                    case Numerador.Effect_Type.Espacial:

                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerEspacial.Amplitud = Lee.ReadSingle();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerEspacial.Direction = (Numerador.BotonDireccion)Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerEspacial.FaderAmplitud = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerEspacial.FaderCantidad = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerEspacial.FaderGradosAvance = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerEspacial.FaderSize = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerEspacial.FaderSpeed = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerEspacial.Sel_Figura = (Numerador.FiguraType)Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerEspacial.Size = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerEspacial.Speed = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerEspacial.FaderSpeed = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerEspacial.Total_Color = Lee.ReadInt32();
                                        int CombESPACIALL21 = Lee.ReadInt32();
                                        for (int b = 0; b < CombESPACIALL21; b++)
                                        {
                                            Capa_Serializar.LayerAjedrez.LyrAj2.LayerEspacial.ColorTable.Add(Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte()));
                                        }

                                        break;
                                    // Plasma for LyrAj2: 24 fixed bytes, then Total_Color colors.
                                    case Numerador.Effect_Type.Plasma:

                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerPlasma.FaderSelect = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerPlasma.FaderSpeed = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerPlasma.FaderSpeed2 = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerPlasma.FaderZoom = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerPlasma.MixType = (Numerador.TypeForm)Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerPlasma.Total_Color = Lee.ReadInt32();
                                        int CombPLASMAL21 = Capa_Serializar.LayerAjedrez.LyrAj2.LayerPlasma.Total_Color;
                                        for (int b = 0; b < CombPLASMAL21; b++)
                                        {
                                            Capa_Serializar.LayerAjedrez.LyrAj2.LayerPlasma.ColorTable.Add(Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte()));
                                        }

                                        break;
                                    // Relleno for LyrAj2: 32 fixed bytes, then Total_Color colors.
                                    case Numerador.Effect_Type.Relleno:

                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerRelleno.FaderFactor = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerRelleno.FaderGiro = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerRelleno.FaderPixel = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerRelleno.Faderrotar = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerRelleno.FaderRotx = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerRelleno.FaderRoty = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerRelleno.FaderPasos = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerRelleno.Total_Color = Lee.ReadInt32();
                                        int CombRELLENOL21 = Capa_Serializar.LayerAjedrez.LyrAj2.LayerRelleno.Total_Color;
                                        for (int b = 0; b < CombRELLENOL21; b++)
                                        {
                                            Capa_Serializar.LayerAjedrez.LyrAj2.LayerRelleno.ColorTable.Add(Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte()));
                                        }
                                        break;
                                    // Gotas for LyrAj2: 17 fixed bytes, then Total_Color colors.
                                    case Numerador.Effect_Type.Gotas:
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerGotas.FaderCantidad = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerGotas.FaderZoom = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerGotas.TypeForm = (Numerador.TypeForm)Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerGotas.Flag_Fade = Lee.ReadBoolean();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerGotas.Total_Color = Lee.ReadInt32();
                                        int CombGOTASL21 = Capa_Serializar.LayerAjedrez.LyrAj2.LayerGotas.Total_Color;
                                        for (int b = 0; b < CombGOTASL21; b++)
                                        {
                                            Capa_Serializar.LayerAjedrez.LyrAj2.LayerGotas.ColorTable.Add(Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte()));
                                        }

                                        break;
                                    // MetaBolas for LyrAj2: 21 fixed bytes, then Total_Color
                                    // colors.
                                    case Numerador.Effect_Type.MetaBolas:
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerMetaBolas.FaderPixel = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerMetaBolas.FaderCantidad = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerMetaBolas.FaderZoom = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerMetaBolas.TypeForm = (Numerador.TypeForm)Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerMetaBolas.Flag_Fade = Lee.ReadBoolean();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerMetaBolas.Total_Color = Lee.ReadInt32();
                                        int CombMETABOLASL21 = Capa_Serializar.LayerAjedrez.LyrAj2.LayerMetaBolas.Total_Color;
                                        for (int b = 0; b < CombMETABOLASL21; b++)
                                        {
                                            Capa_Serializar.LayerAjedrez.LyrAj2.LayerMetaBolas.ColorTable.Add(Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte()));
                                        }

                                        break;
                                    // Ventilador for LyrAj2: 55 fixed bytes, then Total_Color
                                    // colors.
                                    case Numerador.Effect_Type.Ventilador:
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerFan.FaderGiroGrados = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerFan.FaderPosX = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerFan.FaderPosY = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerFan.FaderRotx = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerFan.FaderRoty = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerFan.FaderSelect = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerFan.FaderSpeed = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerFan.FaderSpeed2 = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerFan.FaderZoom = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerFan.FaderZoom2 = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerFan.Flag_Doblar = Lee.ReadBoolean();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerFan.Flag_Fade = Lee.ReadBoolean();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerFan.MixType = (Numerador.TypeForm)Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerFan.Sentido2 = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerFan.Direction = Lee.ReadBoolean();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerFan.Total_Color = Lee.ReadInt32();
                                        int CombFANL21 = Capa_Serializar.LayerAjedrez.LyrAj2.LayerFan.Total_Color;
                                        for (int b = 0; b < CombFANL21; b++)
                                        {
                                            Capa_Serializar.LayerAjedrez.LyrAj2.LayerFan.ColorTable.Add(Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte()));
                                        }

                                        break;
                                    // Satelite for LyrAj2: 32 fixed bytes, then Total_Color
                                    // colors.
                                    case Numerador.Effect_Type.Satelite:
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerSatelite.FaderAmplitud = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerSatelite.FaderAvance = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerSatelite.FaderCantidad = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerSatelite.FaderGrados = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerSatelite.FaderSize = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerSatelite.FaderSpeed = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerSatelite.Sel_Figura = (Numerador.FiguraType)Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerSatelite.Total_Color = Lee.ReadInt32();
                                        int CombSATELITEL21 = Capa_Serializar.LayerAjedrez.LyrAj2.LayerSatelite.Total_Color;
                                        for (int b = 0; b < CombSATELITEL21; b++)
                                        {
                                            Capa_Serializar.LayerAjedrez.LyrAj2.LayerSatelite.ColorTable.Add(Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte()));
                                        }

                                        break;
                                    // Estrellas for LyrAj2: 48 fixed bytes, then Total_Color
                                    // colors.
                                    case Numerador.Effect_Type.Estrellas:
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerStarField.FaderCantidad = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerStarField.FaderGiroGrados = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerStarField.FaderPosX = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerStarField.FaderPosY = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerStarField.FaderRotx = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerStarField.FaderRoty = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerStarField.FaderSize = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerStarField.FaderSpeed = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerStarField.FaderSpeed2 = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerStarField.FaderZoom = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerStarField.Sel_Figura = (Numerador.FiguraType)Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerStarField.Total_Color = Lee.ReadInt32();
                                        int CombSTARFIELDL21 = Capa_Serializar.LayerAjedrez.LyrAj2.LayerStarField.Total_Color;
                                        for (int b = 0; b < CombSTARFIELDL21; b++)
                                        {
                                            Capa_Serializar.LayerAjedrez.LyrAj2.LayerStarField.ColorTable.Add(Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte()));
                                        }

                                        break;
                                    // Rotacion for LyrAj2: 45 fixed bytes, then Total_Color
                                    // colors.
                                    case Numerador.Effect_Type.Rotacion:
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerRotacion.FaderAmplitud = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerRotacion.FaderAvance = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerRotacion.FaderAvance2 = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerRotacion.FaderCantidad = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerRotacion.FaderSeparacion = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerRotacion.FaderSize = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerRotacion.FaderSpeed = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerRotacion.FaderZoom = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerRotacion.Flag_Fade = Lee.ReadBoolean();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerRotacion.TypeForm = (Numerador.TypeForm)Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerRotacion.Sel_Figura = (Numerador.FiguraType)Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerRotacion.Total_Color = Lee.ReadInt32();
                                        int CombROTACIONL21 = Capa_Serializar.LayerAjedrez.LyrAj2.LayerRotacion.Total_Color;
                                        for (int b = 0; b < CombROTACIONL21; b++)
                                        {
                                            Capa_Serializar.LayerAjedrez.LyrAj2.LayerRotacion.ColorTable.Add(Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte()));
                                        }

                                        break;
                                    // Acercamiento for LyrAj2: 24 fixed bytes, then Total_Color
                                    // colors. After this the Ajedrez record ends and the next
                                    // layer record begins.
                                    case Numerador.Effect_Type.Acercamiento:
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerObjetoZoom.FaderCantidad = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerObjetoZoom.FaderGiroGrados = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerObjetoZoom.FaderSize = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerObjetoZoom.FaderSpeed = Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerObjetoZoom.Sel_Figura = (Numerador.FiguraType)Lee.ReadInt32();
                                        Capa_Serializar.LayerAjedrez.LyrAj2.LayerObjetoZoom.Total_Color = Lee.ReadInt32();
                                        int CombOBJETOZOOML21 = Capa_Serializar.LayerAjedrez.LyrAj2.LayerObjetoZoom.Total_Color;
                                        for (int b = 0; b < CombOBJETOZOOML21; b++)
                                        {
                                            Capa_Serializar.LayerAjedrez.LyrAj2.LayerObjetoZoom.ColorTable.Add(Color.FromArgb(Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte(), Lee.ReadByte()));
                                        }

                                        break;
                                }
                                // Both sub-layer init flags are cleared once the payloads are
                                // read. This overrides the two bytes read at the end of the shared
                                // fields, but only for Ajedrez records.
                                Capa_Serializar.Flag_Init1Aj = false;
                                Capa_Serializar.Flag_Init2Aj = false;
                                break;
                        }
                        {
                            // The record added to the block's list is the value returned by
                            // Estaticos.DeepClone, not Capa_Serializar itself.
                            LayerDatos presen = Estaticos.DeepClone(Capa_Serializar);
                            Cada_Lista_Layer.Add(presen);
                        }

                    }

                    // The block's list is passed through Estaticos.DeepClone before being stored,
                    // because Cada_Lista_Layer is cleared and refilled for the next block. Storing
                    // the scratch list itself would let the next block's Clear empty what was
                    // saved here.
                    List<LayerDatos>  layu = Estaticos.DeepClone(Cada_Lista_Layer);
                    // A new ListaBotones is appended and then reached at index Count - 1, which is
                    // the entry just added. With three blocks already stored, Count is 4 after the
                    // Add, and index 3 receives this block's layers.
                    Lista_Seleccion_Cada_Memoria.Add(new ListaBotones());
                    Lista_Seleccion_Cada_Memoria[Lista_Seleccion_Cada_Memoria.Count - 1].lyrUser = layu;

                }
            }
            // Runs after both using blocks have disposed the reader and its stream. The
            // constructor receives the two collected lists directly.
            return new varMaster(Salvar_Cada_Memoria, Lista_Seleccion_Cada_Memoria);
        }

        /// <summary>
        /// Reads an Int32 element count and returns it only if it is non-negative and count ×
        /// bytesPorElemento bytes remain after the count itself. Callers pass 4 for Int32 arrays,
        /// float arrays and GIF frame counts, and 1 for raw byte blobs. Example: with Position at
        /// 104 after the count in a 500-byte stream, 396 bytes remain. A count of 90 at 4 bytes
        /// needs 360 and passes; 100 needs 400 and throws InvalidDataException.
        /// </summary>
        private static int LeerCantidad(BinaryReader Lee, int bytesPorElemento)
        {
            int cantidad = Lee.ReadInt32();
            // The count is widened to long before multiplying, so a count near int.MaxValue times
            // 4 cannot wrap to a small or negative number and slip past the comparison. Length -
            // Position is the number of unread bytes in the MemoryStream.
            if (cantidad < 0 || (long)cantidad * bytesPorElemento > Lee.BaseStream.Length - Lee.BaseStream.Position)
                throw new InvalidDataException();
            return cantidad;
        }

        /// <summary>
        /// Validates a two-dimensional Int32 table size without reading anything. It throws
        /// InvalidDataException if either dimension is negative or if rows × columns × 4 bytes
        /// exceed what remains, and returns normally otherwise. The caller has already read both
        /// dimensions, so the check covers only the table data.
        /// </summary>
        private static void ComprobarTabla(BinaryReader Lee, int filas, int columnas)
        {
            // Casting filas to long makes the whole product 64-bit. For example, 50,000 rows by
            // 50,000 columns gives 10,000,000,000 bytes, which would overflow an Int32 but here
            // correctly exceeds the remaining length. A zero dimension with a non-negative partner
            // needs zero bytes and passes.
            if (filas < 0 || columnas < 0 || (long)filas * columnas * 4 > Lee.BaseStream.Length - Lee.BaseStream.Position)
                throw new InvalidDataException();
        }
    }
}
