/*
 * Rebuilds a varMaster from one byte array by reading a fixed-order, little-endian binary layout
 * with a BinaryReader. The buffer holds a counted list of MEMS entries, then a counted list of
 * groups, and each group is a counted list of LayerDatos records that becomes one ListaBotones.
 * Each record is a common header followed by a payload whose shape is picked by its TypeEffect,
 * and a checkerboard record carries two nested sub-layer payloads. Nothing seeks or skips, so the
 * reads must match the bytes field for field. Two ComprobarCantidad overloads check every array
 * count against the remaining bytes before the array is created.
 */
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using LAYERDATOS;
using Numerador = LAYERDATOS.Numerador;
using System.Management; //biblioteca com.
using EVVAVEL;
using GRAFICODISPLAY;
using RCLightningWifiLib;
using System.Xml.Serialization;
using PANTA_LAYER;
using LAYERROBOTICA;
using static LAYERDATOS.Numerador;
using ALVEREN;

namespace ALDEREX
{
    public partial class varMaster
    {
     #region Deserializar

        /// <summary>
        /// Reads the whole buffer in one pass and returns a varMaster built from the MEMS list and
        /// the group list. Failure comes as an exception, never as a partial result. A null array
        /// makes the MemoryStream constructor throw. A buffer that ends early makes a read throw
        /// EndOfStreamException. ComprobarCantidad throws InvalidDataException for impossible array
        /// sizes. Image.FromStream throws ArgumentException for bytes that are not an image. Bytes
        /// left after the last group are neither read nor checked.
        /// </summary>
        public static varMaster DesserializeSide2(byte[] data)
        {
           // Collects one MEMS per entry of the leading count, in stream order, and is handed to
           // the varMaster constructor at the end.
           List<MEMS> _GetMEMS = new List<MEMS>();
           // Receives one ListaBotones per group, so after the loop its Count equals the group
           // count read from the stream. It stays empty when that count is zero or negative.
           List<ListaBotones> _GetListaBoton = new List<ListaBotones>();
           // Scratch list for the records of the group being read. It is reused for every group.
           // That works only because the finished list is deep cloned before a ListaBotones
           // receives it.
           List<LayerDatos> _GetLyrBotones = new List<LayerDatos>();

           // Counters for the Espacial colour tables, declared at method level because the
           // top-level case and both nested checkerboard cases use them. Each use reloads the
           // total and zeroes the counter just before its loop, so no value carries over from an
           // earlier record or sub-layer.
           int totalColorEspacial = 0;
           int cntTColorEspacial = 0;
           // Used by every case whose colour count comes from its own Total_Color field: Plasma,
           // Gotas, MetaBolas, Ventilador, Satelite, Estrellas, Rotacion, Acercamiento and
           // Relleno, at all three nesting levels. Like the Espacial pair, each loop sets both
           // values first, so a later case never sees an earlier case's numbers.
           int totalColorPlasm = 0;
           int cntTColorPlasm = 0;

            // The stream wraps the caller's array with a fixed length. BaseStream.Length in
            // ComprobarCantidad is therefore data.Length, and its remaining-bytes figure is
            // exactly what is left of this buffer.
            using (MemoryStream memoryStream = new MemoryStream(data))
            {
                // BinaryReader reads integers and floats little-endian. With no encoding given,
                // ReadString decodes UTF-8 after a 7-bit-encoded length prefix. Disposing the
                // reader at the end of its using block also closes the MemoryStream.
                using (BinaryReader binaryReader = new BinaryReader(memoryStream))
                {
                    // The buffer opens with an Int32 count of MEMS entries. Each entry takes five
                    // bytes, an Int32 and then a bool byte. With a count of 2 the group count
                    // below starts at byte 4 + 2 × 5 = 14.
                    int mems = binaryReader.ReadInt32();
                    int cant = 0;
                    // A zero or negative count skips the loop and leaves _GetMEMS empty. This
                    // count is not checked against the buffer size, so a count larger than the
                    // data runs until a read reaches the end and throws EndOfStreamException.
                    while (cant < mems)
                    {
                        // Each MEMS is a fresh object, filled with Cuantos_Layers first and
                        // Hay_Efecto second. Swapping those two reads would misplace every later
                        // offset, because an Int32 and a bool differ in width by three bytes.
                        MEMS _setmems = new MEMS();
                        _setmems.Cuantos_Layers = binaryReader.ReadInt32();
                        _setmems.Hay_Efecto = binaryReader.ReadBoolean();
                        _GetMEMS.Add(_setmems);
                        cant++;
                    }
                    // Despite its name this is the number of groups, not of layers. Each pass of
                    // the loop below reads one group and appends one ListaBotones. A count of 3
                    // with groups of 2, 0 and 5 records gives three ListaBotones whose lyrUser
                    // lists hold 2, 0 and 5 entries.
                    int totalLayers = binaryReader.ReadInt32();
                    // cant is reused as the group counter, since the MEMS loop that used it is
                    // finished.
                    cant = 0;
                    while(cant < totalLayers)
                    {
                        // Empties the scratch list before the next group. The previous group's
                        // records were stored through a deep clone of the whole list, so clearing
                        // here leaves every earlier ListaBotones untouched.
                        _GetLyrBotones.Clear();
                        // Each group starts with its own Int32 record count. With 0 the group
                        // still produces a ListaBotones, whose lyrUser list is empty. A negative
                        // count behaves the same way.
                        int totalGetLayer = binaryReader.ReadInt32();
                        int cntGetLayer = 0;

                        // Reads one LayerDatos record per pass: the common header, then the effect
                        // payload selected by TypeEffect. The next record starts at the byte after
                        // the payload, with no separator or length field. A payload read one byte
                        // short or long therefore shifts and corrupts every following record in
                        // the buffer.
                        while (cntGetLayer < totalGetLayer)
                        {
                            // A new object per record, so no field keeps a value from the previous
                            // record. The payload code writes straight into sub-objects such as
                            // LayerColor and LayerAjedrez.LyrAj1 and appends to lists such as
                            // ColorTable. LayerDatos must create these in its constructor, or
                            // those lines throw NullReferenceException.
                            LayerDatos lyr_borrar = new LayerDatos();

                            // Start of the common header. Everything up to and including
                            // Flag_GiroFigura has a fixed width, 139 bytes in all. Then come the
                            // length-prefixed NombreLayer and two more one-byte flags, after which
                            // the payload begins.
                            lyr_borrar.Numero_layer = binaryReader.ReadInt32();
                            lyr_borrar.Numero_boton = binaryReader.ReadInt32();

                            // Size and position are each a pair of Int32 values, X before Y.
                            // Together with the two identifiers they fill bytes 0 to 23 of the
                            // record.
                            lyr_borrar.Size_X = binaryReader.ReadInt32();
                            lyr_borrar.Size_Y = binaryReader.ReadInt32();

                            lyr_borrar.Posicion_X = binaryReader.ReadInt32();
                            lyr_borrar.Posicion_Y = binaryReader.ReadInt32();

                            // ReadBoolean consumes exactly one byte and yields true for any
                            // nonzero value, so every flag costs one byte in this layout.
                            lyr_borrar.Flag_Captura = binaryReader.ReadBoolean();

                            // Each enum comes from a single byte, and the cast does not check that
                            // the value names a defined member. TypeEffect sits at byte offset 26
                            // of the record. The switch below uses it to decide how many more
                            // bytes belong to this record.
                            lyr_borrar.TypeBlend = (Numerador.MixEfectType)binaryReader.ReadByte();
                            lyr_borrar.TypeEffect = (Numerador.Effect_Type)binaryReader.ReadByte();

                            lyr_borrar.Flag_AudioActive = binaryReader.ReadBoolean();
                            lyr_borrar.Flag_AudioLayer = binaryReader.ReadBoolean();

                            // FaderValueSetPoint, then SetPointAudio, Fader_Value and Fader_Speed:
                            // four Int32 values, 16 bytes, starting at byte offset 29 once the two
                            // audio flags are read.
                            lyr_borrar.FaderValueSetPoint = binaryReader.ReadInt32();

                            lyr_borrar.SetPointAudio = binaryReader.ReadInt32();
                            lyr_borrar.Fader_Value = binaryReader.ReadInt32();
                            lyr_borrar.Fader_Speed = binaryReader.ReadInt32();

                            // Two more single-byte enum fields, the map repeat type and the image
                            // angle. Like TypeBlend they are stored without range checks.
                            lyr_borrar.TypeEffectMap = (Numerador.EfectRepeatType)binaryReader.ReadByte();
                            lyr_borrar.AnguloImage = (Numerador.AngleType)binaryReader.ReadByte();

                            // Map position and map scale fader values: four Int32 in the order
                            // PosMapX, PosMapY, SizeScaleMapX, SizeScaleMapY.
                            lyr_borrar.Fader_PosMapX = binaryReader.ReadInt32();
                            lyr_borrar.Fader_PosMapY = binaryReader.ReadInt32();

                            lyr_borrar.Fader_SizeScaleMapX = binaryReader.ReadInt32();
                            lyr_borrar.Fader_SizeScaleMapY = binaryReader.ReadInt32();

                            // Two map-rotation flags, one byte each. Flag_GiroAnguloMap is
                            // assigned again later in the header, so the value read here is
                            // overwritten before the record is stored. This byte is still consumed
                            // and keeps its place in the layout.
                            lyr_borrar.Flag_GiroAnguloMap = binaryReader.ReadBoolean();
                            lyr_borrar.Flag_CentrarGiroAnguloMap = binaryReader.ReadBoolean();

                            // A single Int32 between the two runs of flags.
                            lyr_borrar.Fader_CantidadScaleEfectMap = binaryReader.ReadInt32();

                            // Three consecutive one-byte flags: auto/manual, angle rotation and
                            // centred rotation.
                            lyr_borrar.Flag_Auto_Manual = binaryReader.ReadBoolean();
                            lyr_borrar.Flag_GiroAngulo = binaryReader.ReadBoolean();
                            lyr_borrar.Flag_CentrarGiro = binaryReader.ReadBoolean();

                            // AnguloMap is a plain Int32, unlike the byte-sized AngleType fields
                            // earlier in the header.
                            lyr_borrar.AnguloMap = binaryReader.ReadInt32();

                            // Six Single values follow, each four IEEE 754 bytes: the scale, the
                            // two map scales, the two map positions and the map angle counter.
                            // Reading any of them as an Int32 would reinterpret the bits instead
                            // of converting the value.
                            lyr_borrar.ScaleXY = binaryReader.ReadSingle();
                            lyr_borrar.ScaleMapX = binaryReader.ReadSingle();
                            lyr_borrar.ScaleMapY = binaryReader.ReadSingle();

                            lyr_borrar.PosMapX = binaryReader.ReadSingle();
                            lyr_borrar.PosMapY = binaryReader.ReadSingle();
                            lyr_borrar.ContarAnguloMap = binaryReader.ReadSingle();

                            // Two Int32 counters, then FaderBrillo as a single byte, so brightness
                            // is limited to 0–255 in this layout.
                            lyr_borrar.Cuenta_Speed_Efect = binaryReader.ReadInt32();

                            lyr_borrar.FadeValor = binaryReader.ReadInt32();

                            lyr_borrar.FaderBrillo = binaryReader.ReadByte();

                            // Init and angle-count flags, then the display rotation angle as a
                            // Single, then the second Flag_GiroAnguloMap byte and the display
                            // rotation flag. From here on Flag_GiroAnguloMap holds this later
                            // byte's value.
                            lyr_borrar.Flag_Init = binaryReader.ReadBoolean();
                            lyr_borrar.Flag_ContarGiroAnguloMap = binaryReader.ReadBoolean();
                            lyr_borrar.AnguloGirarDisplay = binaryReader.ReadSingle();
                            lyr_borrar.Flag_GiroAnguloMap = binaryReader.ReadBoolean();
                            lyr_borrar.Flag_GiroDisplay = binaryReader.ReadBoolean();
                            // The only 64-bit field in the header: ReadInt64 consumes eight bytes,
                            // from offset 117 to 124.
                            lyr_borrar.FaderVelocidad = binaryReader.ReadInt64();

                            // C# evaluates arguments left to right, so the four ReadByte calls
                            // supply alpha, red, green and blue in that order, matching
                            // Color.FromArgb(a, r, g, b). Bytes FF 00 80 FF give an opaque colour
                            // with red 0, green 128 and blue 255. Every colour in this method uses
                            // the same four-byte A, R, G, B order.
                            lyr_borrar.Color_RGB_Pick = Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte());

                            // Five separate channel bytes, read independently of Color_RGB_Pick.
                            // Nothing here derives either value from the other.
                            lyr_borrar.red = binaryReader.ReadByte();
                            lyr_borrar.green = binaryReader.ReadByte();
                            lyr_borrar.blue = binaryReader.ReadByte();
                            lyr_borrar.white = binaryReader.ReadByte();
                            lyr_borrar.whitecalido = binaryReader.ReadByte();

                            // The figure-rotation fader and its flag end the fixed-width part of
                            // the header at byte 139.
                            lyr_borrar.Fader_GiroFigura = binaryReader.ReadInt32();
                            lyr_borrar.Flag_GiroFigura = binaryReader.ReadBoolean();

                            // ReadString takes a 7-bit-encoded length and then that many UTF-8
                            // bytes. A two-character ASCII name costs 1 + 2 = 3 bytes. With the
                            // two flags after it, such a header ends at byte 139 + 3 + 2 = 144,
                            // where the effect payload begins.
                            lyr_borrar.NombreLayer =binaryReader.ReadString();

                            // These two flags are stored for every record. For a checkerboard
                            // record the Ajedrez case below overwrites both with false after
                            // reading its sub-layers.
                            lyr_borrar.Flag_Init1Aj = binaryReader.ReadBoolean();
                            lyr_borrar.Flag_Init2Aj = binaryReader.ReadBoolean();
                             // Chooses the payload layout from TypeEffect. There is no default
                             // branch, so a type without a case has no payload and the next record
                             // starts right after the header. Locals declared in any case share
                             // the switch block's scope, which is why every case, including the
                             // nested switches, uses names that appear nowhere else here.
                             switch (lyr_borrar.TypeEffect)
                                {
                                    // A solid colour: exactly four bytes, A, R, G, B, and nothing
                                    // else for this type.
                                    case Effect_Type.Color:

                                        lyr_borrar.LayerColor.Color = Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte());
                                        break;
                                    // Total_Change is stored as read but does not drive the loop.
                                    // The list length comes from the next Int32. With Total_Change
                                    // 5 and a count of 3, three colours are read and the field
                                    // still holds 5.
                                    case Effect_Type.ColorChange:
                                        lyr_borrar.LayerChgd.Total_Change = binaryReader.ReadInt32();

                                        // Colour count for the change table. A negative count
                                        // reads nothing. A count larger than the data makes
                                        // ReadByte throw EndOfStreamException, because colour
                                        // loops are not pre-checked by ComprobarCantidad; no array
                                        // is allocated for them.
                                        int cntTotalTColorDeg = binaryReader.ReadInt32();
                                        int cnttcd = 0;

                                        // Appends rather than replaces, so any colours the list
                                        // already holds when the record is created stay in front
                                        // of the ones read here.
                                        while (cnttcd < cntTotalTColorDeg)
                                        {
                                            lyr_borrar.LayerChgd.ColorTableChange.Add(Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte()));
                                            cnttcd++;
                                        }

                                        break;
                                    // Fade layout: Total_PWM (Int32), Transition_Color (one byte),
                                    // six Int32 for two RGB triples, Flag_Colors (one byte), then
                                    // a counted colour table. Before the colours that is 4 + 1 +
                                    // 24 + 1 + 4 = 34 bytes, so a single colour makes the payload
                                    // 38 bytes.
                                    case Effect_Type.ColorsFade:
                                        lyr_borrar.LayerPWM.Total_PWM = binaryReader.ReadInt32();
                                        lyr_borrar.LayerPWM.Transition_Color = binaryReader.ReadByte();
                                        // The first triple PWM_R1, G1, B1 is read before the
                                        // second triple R2, G2, B2. Each component is a full
                                        // Int32, not a byte.
                                        lyr_borrar.LayerPWM.PWM_R1 = binaryReader.ReadInt32();
                                        lyr_borrar.LayerPWM.PWM_G1 = binaryReader.ReadInt32();
                                        lyr_borrar.LayerPWM.PWM_B1 = binaryReader.ReadInt32();
                                        lyr_borrar.LayerPWM.PWM_R2 = binaryReader.ReadInt32();
                                        lyr_borrar.LayerPWM.PWM_G2 = binaryReader.ReadInt32();
                                        lyr_borrar.LayerPWM.PWM_B2 = binaryReader.ReadInt32();
                                        lyr_borrar.LayerPWM.Flag_Colors = binaryReader.ReadBoolean();

                                        // The colour count is separate from Total_PWM, and only
                                        // this value sizes the loop.
                                        int totalPWMPT = binaryReader.ReadInt32();
                                        int cntPwmPT = 0;

                                        while (cntPwmPT < totalPWMPT)
                                        {
                                            lyr_borrar.LayerPWM.ColorTablePWM.Add(Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte()));
                                            cntPwmPT++;
                                        }
                                        break;
                                    // Scroll layout: Direction as a byte, Flag_Fade, seven Int32
                                    // faders, TypeForm as a byte, then a counted colour table.
                                    // That is 35 bytes before the colours, so two colours give 43.
                                    // TypeForm is one byte here but a full Int32 in cases such as
                                    // Gotas and Rotacion, so the widths are not interchangeable
                                    // between cases.
                                    case Effect_Type.Scroll:

                                        lyr_borrar.LayerScroll.Direction = (BotonDireccion)binaryReader.ReadByte();
                                        lyr_borrar.LayerScroll.Flag_Fade = binaryReader.ReadBoolean();

                                        lyr_borrar.LayerScroll.FaderForma = binaryReader.ReadInt32();
                                        lyr_borrar.LayerScroll.Faderrotar = binaryReader.ReadInt32();
                                        lyr_borrar.LayerScroll.FaderRotx = binaryReader.ReadInt32();
                                        lyr_borrar.LayerScroll.FaderRoty = binaryReader.ReadInt32();
                                        lyr_borrar.LayerScroll.FaderSpeed = binaryReader.ReadInt32();
                                        lyr_borrar.LayerScroll.FaderZoom = binaryReader.ReadInt32();
                                        lyr_borrar.LayerScroll.FaderPixel = binaryReader.ReadInt32();

                                        lyr_borrar.LayerScroll.TypeForm = (TypeForm)binaryReader.ReadByte();

                                        // The count also becomes Total_Color, so for any
                                        // non-negative count that field equals the number of
                                        // colours appended by this read. A negative count is
                                        // stored as is while no colours are read.
                                        int totalTScroll = binaryReader.ReadInt32();

                                        lyr_borrar.LayerScroll.Total_Color = totalTScroll;

                                        int cntTScroll = 0;

                                        while (cntTScroll < totalTScroll)
                                        {
                                            lyr_borrar.LayerScroll.ColorTable.Add(Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte()));
                                            cntTScroll++;
                                        }

                                        break;
                                    // Rain layout: two Int32 positions, Direction and Sel_Figura
                                    // as one byte each, and six Int32 settings, 34 bytes in all.
                                    // Then come the YRain and XRain float arrays and a colour
                                    // table, each behind its own Int32 count.
                                    case Effect_Type.Rain:
                                        lyr_borrar.LayerRain.PositionX = binaryReader.ReadInt32();
                                        lyr_borrar.LayerRain.PositionY = binaryReader.ReadInt32();
                                        lyr_borrar.LayerRain.Direction = (Numerador.BotonDireccion)binaryReader.ReadByte();
                                        lyr_borrar.LayerRain.Sel_Figura = (Numerador.FiguraType)binaryReader.ReadByte();
                                        lyr_borrar.LayerRain.FaderCountX_Rain = binaryReader.ReadInt32();
                                        lyr_borrar.LayerRain.FaderCountY_Rain = binaryReader.ReadInt32();
                                        // TotalColor_Rain is only a stored value. The colour table
                                        // length is the separate count read after the arrays.
                                        lyr_borrar.LayerRain.TotalColor_Rain = binaryReader.ReadInt32();
                                        lyr_borrar.LayerRain.PromedioFaderSizeColor_Rain = binaryReader.ReadInt32();
                                        lyr_borrar.LayerRain.FaderSize = binaryReader.ReadInt32();
                                        lyr_borrar.LayerRain.Acelera = binaryReader.ReadInt32();

                                        // Count of YRain values, checked before the array is
                                        // created. With count 3 and 4-byte floats, 12 bytes must
                                        // remain or InvalidDataException is thrown. A corrupt
                                        // count therefore cannot cause a negative-size or
                                        // oversized allocation.
                                        int totalYRain = binaryReader.ReadInt32();
                                        ComprobarCantidad(binaryReader, totalYRain, 4);
                                        // A fresh array replaces whatever YRain held, sized
                                        // exactly to the count. A count of 0 gives an empty array,
                                        // not null.
                                        lyr_borrar.LayerRain.YRain = new float[totalYRain];
                                        int cntTYRain = 0;
                                        // Fills indices 0 to count − 1 in order, four bytes each,
                                        // so the reader ends right at the XRain count.
                                        while (cntTYRain < totalYRain)
                                        {
                                            lyr_borrar.LayerRain.YRain[cntTYRain] = binaryReader.ReadSingle();
                                            cntTYRain++;
                                        }

                                        // XRain follows YRain in the stream. Reading them in the
                                        // other order would swap the arrays when their lengths
                                        // match and misalign every later field when they do not.
                                        int totalXRain = binaryReader.ReadInt32();
                                        ComprobarCantidad(binaryReader, totalXRain, 4);
                                        lyr_borrar.LayerRain.XRain = new float[totalXRain];
                                        int cntTXRain = 0;
                                        while (cntTXRain < totalXRain)
                                        {
                                            lyr_borrar.LayerRain.XRain[cntTXRain] = binaryReader.ReadSingle();
                                            cntTXRain++;
                                        }

                                        // The Rain colour table comes after both arrays. With 3 Y
                                        // values, 3 X values and one colour, the payload is 34 +
                                        // (4 + 12) + (4 + 12) + (4 + 4) = 74 bytes.
                                        int totalColor = binaryReader.ReadInt32();
                                        int cntTColor = 0;

                                        while (cntTColor < totalColor)
                                        {
                                            lyr_borrar.LayerRain.ColorTableRain.Add(Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte()));
                                            cntTColor++;
                                        }

                                        break;
                                    // Running-text layout: four Int32 position and offset values,
                                    // three length-prefixed strings, Size_Text as a Single,
                                    // Step_Text as an Int32, then direction, size flag and angle
                                    // as one byte each, two colours and two Int32 PWM values.
                                    // There is no list, so the payload is 43 bytes plus whatever
                                    // the three strings take.
                                    case Effect_Type.RunningText:
                                        lyr_borrar.LayerText.PosX_Texto = binaryReader.ReadInt32();
                                        lyr_borrar.LayerText.PosY_Texto = binaryReader.ReadInt32();
                                        lyr_borrar.LayerText.OffSet_X = binaryReader.ReadInt32();
                                        lyr_borrar.LayerText.OffSet_Y = binaryReader.ReadInt32();
                                        // Font name, font style and text are read as three
                                        // separate strings in that order. An empty string still
                                        // costs its one-byte length prefix, so three empty strings
                                        // add 3 bytes.
                                        lyr_borrar.LayerText.Fuente = binaryReader.ReadString();
                                        lyr_borrar.LayerText.Font_Style = binaryReader.ReadString();
                                        lyr_borrar.LayerText.Texto = binaryReader.ReadString();
                                        lyr_borrar.LayerText.Size_Text = binaryReader.ReadSingle();
                                        lyr_borrar.LayerText.Step_Text = binaryReader.ReadInt32();
                                        lyr_borrar.LayerText.Direction_Text = (BotonDireccion)binaryReader.ReadByte();
                                        lyr_borrar.LayerText.Flag_Size_Fuente = binaryReader.ReadBoolean();
                                        lyr_borrar.LayerText.AnguloText = (Numerador.AngleType)binaryReader.ReadByte();
                                        // Text colour comes before background colour, each four
                                        // bytes in A, R, G, B order.
                                        lyr_borrar.LayerText.ColorText = Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte());
                                        lyr_borrar.LayerText.ColorFondo = Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte());
                                        lyr_borrar.LayerText.FactorPWM = binaryReader.ReadInt32();
                                        lyr_borrar.LayerText.FaderFactorPWM = binaryReader.ReadInt32();

                                        break;
                                    // Snake layout: Direction byte, two Int32 offsets, Sel_Figura
                                    // byte, Total_Snake Int32, a flag, two Int32 sizes, another
                                    // flag, then Pasos and FaderPasos. That makes 32 bytes before
                                    // the counted colour table.
                                    case Effect_Type.SnakeColor:
                                        lyr_borrar.LayerSnake.Direction_Snake = (BotonDireccion)binaryReader.ReadByte();
                                        lyr_borrar.LayerSnake.OffSetX_Snake = binaryReader.ReadInt32();
                                        lyr_borrar.LayerSnake.OffSetY_Snake = binaryReader.ReadInt32();
                                        lyr_borrar.LayerSnake.Sel_Figura_Snake = (FiguraType)binaryReader.ReadByte();
                                        lyr_borrar.LayerSnake.Total_Snake = binaryReader.ReadInt32();
                                        lyr_borrar.LayerSnake.Flag_Direccion = binaryReader.ReadBoolean();
                                        lyr_borrar.LayerSnake.FaderSizeX_Snake = binaryReader.ReadInt32();
                                        lyr_borrar.LayerSnake.FaderSizeY_Snake = binaryReader.ReadInt32();
                                        lyr_borrar.LayerSnake.Flag_Snake = binaryReader.ReadBoolean();
                                        lyr_borrar.LayerSnake.Pasos = binaryReader.ReadInt32();
                                        lyr_borrar.LayerSnake.FaderPasos = binaryReader.ReadInt32();

                                        // Colour count for the snake. Total_Snake above is not
                                        // used to size this loop.
                                        int totalSnake = binaryReader.ReadInt32();
                                        int cntTSnake = 0;

                                        while (cntTSnake < totalSnake)
                                        {
                                            lyr_borrar.LayerSnake.ColorTableSnake.Add(Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte()));
                                            cntTSnake++;
                                        }

                                        break;
                                    // Sine layout: four Int32 shape values, Sel_Figura and
                                    // Direction as one byte each, and seven Int32 totals and
                                    // offsets with Walk among them. That is 46 bytes, then a
                                    // counted colour table.
                                    case Effect_Type.Senoide:
                                        lyr_borrar.LayerSeno.Pitch = binaryReader.ReadInt32();
                                        lyr_borrar.LayerSeno.Height_Seno = binaryReader.ReadInt32();
                                        lyr_borrar.LayerSeno.With_Seno = binaryReader.ReadInt32();
                                        lyr_borrar.LayerSeno.FrecuenciaSeno = binaryReader.ReadInt32();
                                        lyr_borrar.LayerSeno.Sel_Figura_Seno = (Numerador.FiguraType)binaryReader.ReadByte();
                                        lyr_borrar.LayerSeno.Direction_Seno = (BotonDireccion)binaryReader.ReadByte();
                                        lyr_borrar.LayerSeno.Total_Color_Seno = binaryReader.ReadInt32();
                                        lyr_borrar.LayerSeno.PromedioHeight_Seno = binaryReader.ReadInt32();
                                        lyr_borrar.LayerSeno.PromedioWith_Seno = binaryReader.ReadInt32();
                                        lyr_borrar.LayerSeno.PromedioPitch = binaryReader.ReadInt32();
                                        // Walk is a float field but arrives as an Int32 that is
                                        // converted here. A stored 7 becomes 7.0f, and the stream
                                        // has no room for a fractional part.
                                        lyr_borrar.LayerSeno.Walk = (float)binaryReader.ReadInt32();
                                        lyr_borrar.LayerSeno.OffSet = binaryReader.ReadInt32();
                                        lyr_borrar.LayerSeno.FaderOffSet = binaryReader.ReadInt32();

                                        int totalSeno = binaryReader.ReadInt32();
                                        int cntTSeno = 0;

                                        while (cntTSeno < totalSeno)
                                        {
                                            lyr_borrar.LayerSeno.ColorTableSeno.Add(Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte()));
                                            cntTSeno++;
                                        }

                                        break;
                                    // Pong layout: Cantidad_Shapes as Int32, Sel_Figura as a byte,
                                    // and three Int32 for the colour total and X/Y size, 17 bytes
                                    // in all. Then come four Int32 arrays in the order X, Y, X
                                    // back, Y back, and a colour table last.
                                    case Effect_Type.Pongs:

                                        lyr_borrar.LayerPings.Cantidad_Shapes = binaryReader.ReadInt32();
                                        lyr_borrar.LayerPings.Sel_Figura_Ping = (Numerador.FiguraType)binaryReader.ReadByte();
                                        lyr_borrar.LayerPings.Total_Color_Ping = binaryReader.ReadInt32();
                                        lyr_borrar.LayerPings.SizeX_Ping = binaryReader.ReadInt32();
                                        lyr_borrar.LayerPings.SizeY_Ping = binaryReader.ReadInt32();

                                        // Each of the four arrays is a count, checked against the
                                        // remaining bytes at four bytes per element, then a new
                                        // int array of that length filled in index order.
                                        int totalX_Ping = binaryReader.ReadInt32();
                                        ComprobarCantidad(binaryReader, totalX_Ping, 4);
                                        lyr_borrar.LayerPings.X_Ping = new int[totalX_Ping];
                                        int cntTX_Ping = 0;
                                        while (cntTX_Ping < totalX_Ping)
                                        {
                                            lyr_borrar.LayerPings.X_Ping[cntTX_Ping] = binaryReader.ReadInt32();
                                            cntTX_Ping++;
                                        }

                                        // Y_Ping follows the whole X_Ping array. The two lengths
                                        // are independent counts, and nothing here requires them
                                        // to match.
                                        int totalY_Ping = binaryReader.ReadInt32();
                                        ComprobarCantidad(binaryReader, totalY_Ping, 4);
                                        lyr_borrar.LayerPings.Y_Ping = new int[totalY_Ping];
                                        int cntTY_Ping = 0;
                                        while (cntTY_Ping < totalY_Ping)
                                        {
                                            lyr_borrar.LayerPings.Y_Ping[cntTY_Ping] = binaryReader.ReadInt32();
                                            cntTY_Ping++;
                                        }

                                        // The return-path arrays come after both forward arrays, X
                                        // before Y, with the same check before each allocation.
                                        int totalXBack_Ping = binaryReader.ReadInt32();
                                        ComprobarCantidad(binaryReader, totalXBack_Ping, 4);
                                        lyr_borrar.LayerPings.X_PingBack = new int[totalXBack_Ping];
                                        int cntTXBack_Ping = 0;
                                        while (cntTXBack_Ping < totalXBack_Ping)
                                        {
                                            lyr_borrar.LayerPings.X_PingBack[cntTXBack_Ping] = binaryReader.ReadInt32();
                                            cntTXBack_Ping++;
                                        }

                                        int totalYBack_Ping = binaryReader.ReadInt32();
                                        ComprobarCantidad(binaryReader, totalYBack_Ping, 4);
                                        lyr_borrar.LayerPings.Y_PingBack = new int[totalYBack_Ping];
                                        int cntTYBack_Ping = 0;
                                        while (cntTYBack_Ping < totalYBack_Ping)
                                        {
                                            lyr_borrar.LayerPings.Y_PingBack[cntTYBack_Ping] = binaryReader.ReadInt32();
                                            cntTYBack_Ping++;
                                        }

                                        // The Pong colour table is last, after all four arrays.
                                        // Its count is read separately from Total_Color_Ping.
                                        int totalColor_Ping = binaryReader.ReadInt32();
                                        int cntTColor_Ping = 0;

                                        while (cntTColor_Ping < totalColor_Ping)
                                        {
                                            lyr_borrar.LayerPings.ColorTablePing.Add(Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte()));
                                            cntTColor_Ping++;
                                        }


                                        break;
                                    // EQ has a fixed 30-byte payload: three Int32, two single-byte
                                    // enums, three Int32 and one colour. ColorTableEq holds a
                                    // single Color, not a list, so no count is read.
                                    case Effect_Type.EQ:
                                        lyr_borrar.LayerEq.Pitch_Eq = binaryReader.ReadInt32();
                                        lyr_borrar.LayerEq.Height_Eq = binaryReader.ReadInt32();
                                        lyr_borrar.LayerEq.With_Eq = binaryReader.ReadInt32();
                                        lyr_borrar.LayerEq.Sel_Figura_Eq = (Numerador.FiguraType)binaryReader.ReadByte();
                                        lyr_borrar.LayerEq.Direction_Eq = (BotonDireccion)binaryReader.ReadByte();
                                        lyr_borrar.LayerEq.Total_Color_Eq = binaryReader.ReadInt32();
                                        lyr_borrar.LayerEq.SizeX_Eq = binaryReader.ReadInt32();
                                        lyr_borrar.LayerEq.SizeY_Eq = binaryReader.ReadInt32();
                                        lyr_borrar.LayerEq.ColorTableEq = Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte());
                                     break;
                                    // Explosion layout: 59 bytes of settings, mostly Int32, with
                                    // FaderExploTamaño and Gravity as Single, Sel_Figura and
                                    // Color_Step as bytes and Restart as a flag. Then come pos_x
                                    // and pos_y, the 2-D particle_speed and particle_angle tables,
                                    // and finally the colours.
                                    case Effect_Type.Explosion:
                                        lyr_borrar.LayerExplo.Fader_Gravity = binaryReader.ReadInt32();
                                        lyr_borrar.LayerExplo.Fader_Particle_Length = binaryReader.ReadInt32();
                                        lyr_borrar.LayerExplo.Fader_Particle_Step = binaryReader.ReadInt32();
                                        lyr_borrar.LayerExplo.Fader_Size_Explo = binaryReader.ReadInt32();
                                        lyr_borrar.LayerExplo.Fader_Particles = binaryReader.ReadInt32();
                                        // FaderExploTamaño has the same width as its Int32
                                        // neighbours. Reading it with ReadInt32 would not shift
                                        // anything but would turn its float bits into a
                                        // meaningless integer.
                                        lyr_borrar.LayerExplo.FaderExploTamaño = binaryReader.ReadSingle();
                                        lyr_borrar.LayerExplo.FaderCantidadExplosiones = binaryReader.ReadInt32();
                                        lyr_borrar.LayerExplo.TotalFaderExploLifeTime = binaryReader.ReadInt32();
                                        lyr_borrar.LayerExplo.Sel_Figura_Explo = (Numerador.FiguraType)binaryReader.ReadByte();
                                        lyr_borrar.LayerExplo.Total_Color_Explo = binaryReader.ReadInt32();
                                        lyr_borrar.LayerExplo.Particle_Step = binaryReader.ReadInt32();
                                        lyr_borrar.LayerExplo.Particle_Length = binaryReader.ReadInt32();
                                        lyr_borrar.LayerExplo.Restart = binaryReader.ReadBoolean();
                                        lyr_borrar.LayerExplo.Gravity = binaryReader.ReadSingle();
                                        // Color_Step is a single byte, so the Int32 values after
                                        // it sit at odd offsets in the buffer. BinaryReader reads
                                        // them the same way whatever their alignment.
                                        lyr_borrar.LayerExplo.Color_Step = binaryReader.ReadByte();
                                        lyr_borrar.LayerExplo.Size_Explo = binaryReader.ReadInt32();
                                        
                                        lyr_borrar.LayerExplo.Pasos = binaryReader.ReadInt32();

                                        // pos_x count, checked at four bytes per element before
                                        // the array is created.
                                        int totalExploX = binaryReader.ReadInt32();
                                        ComprobarCantidad(binaryReader, totalExploX, 4);
                                        lyr_borrar.LayerExplo.pos_x = new int[totalExploX];

                                        int cntTExploX = 0;

                                        while (cntTExploX < totalExploX)
                                        {
                                            lyr_borrar.LayerExplo.pos_x[cntTExploX] = binaryReader.ReadInt32();
                                            cntTExploX++;
                                        }

                                        // pos_y is read only after the whole pos_x array, with its
                                        // own count and check.
                                        int totalExploY = binaryReader.ReadInt32();
                                        ComprobarCantidad(binaryReader, totalExploY, 4);
                                        lyr_borrar.LayerExplo.pos_y = new int[totalExploY];

                                        int cntTExploY = 0;

                                        while (cntTExploY < totalExploY)
                                        {
                                            lyr_borrar.LayerExplo.pos_y[cntTExploY] = binaryReader.ReadInt32();
                                            cntTExploY++;
                                        }

                                        // A 2-D table is stored as its row count, its column
                                        // count, then rows × columns Int32 values. For 3 rows and
                                        // 4 columns that is 8 bytes of dimensions and 48 bytes of
                                        // values.
                                        int totalExploPSpead = binaryReader.ReadInt32();
                                        int totalExploPSpeadJ = binaryReader.ReadInt32();
                                        // The two-dimension overload rejects a negative dimension
                                        // or a product that needs more bytes than remain. For 3 ×
                                        // 4 at four bytes each, 48 bytes must be left at this
                                        // point.
                                        ComprobarCantidad(binaryReader, totalExploPSpead, totalExploPSpeadJ, 4);
                                        lyr_borrar.LayerExplo.particle_speed = new int[totalExploPSpead, totalExploPSpeadJ];

                                        int cntTExploPSpead = 0;

                                        // Row-major fill: the inner loop runs over columns, so the
                                        // stream order is [0,0], [0,1], up to [0,cols−1], then
                                        // [1,0]. Swapping the loops would put values into the
                                        // wrong cells whenever both dimensions exceed one.
                                        while (cntTExploPSpead < totalExploPSpead)
                                        {
                                            int cntTExploPSpeadJ = 0;
                                            while (cntTExploPSpeadJ < totalExploPSpeadJ)
                                            {
                                                lyr_borrar.LayerExplo.particle_speed[cntTExploPSpead, cntTExploPSpeadJ] = binaryReader.ReadInt32();
                                                cntTExploPSpeadJ++;
                                            }
                                            cntTExploPSpead++;
                                        }

                                        // particle_angle has its own pair of dimensions, which
                                        // need not equal those of particle_speed.
                                        int totalExploPAngleOne = binaryReader.ReadInt32();
                                        int totalExploPAngleJ = binaryReader.ReadInt32();

                                        ComprobarCantidad(binaryReader, totalExploPAngleOne, totalExploPAngleJ, 4);
                                        lyr_borrar.LayerExplo.particle_angle = new int[totalExploPAngleOne, totalExploPAngleJ];
                                        int cntTExploPAngle = 0;

                                        while (cntTExploPAngle < totalExploPAngleOne)
                                        {
                                            int CntTExploPAngleJ = 0;
                                            while (CntTExploPAngleJ < totalExploPAngleJ)
                                            {
                                                lyr_borrar.LayerExplo.particle_angle[cntTExploPAngle, CntTExploPAngleJ] = binaryReader.ReadInt32();
                                                CntTExploPAngleJ++;
                                            }
                                            cntTExploPAngle++;
                                        }

                                        // The explosion colours come last, after both 2-D tables.
                                        int totalColor_Explo = binaryReader.ReadInt32();
                                        int cntTColor_Explo = 0;

                                        while (cntTColor_Explo < totalColor_Explo)
                                        {
                                            lyr_borrar.LayerExplo.ColorTableExplo.Add(Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte()));
                                            cntTColor_Explo++;
                                        }


                                        break;
                                    // Lines layout: four Int32 and PromedioGrosor_Lines as a
                                    // Single (20 bytes), then the colour table, then four 2-D
                                    // Int32 tables in the order X, Y, X offset, Y offset. Here the
                                    // colours come before the arrays, the reverse of Rain and
                                    // Pongs.
                                    case Effect_Type.Lineas:
                                        lyr_borrar.LayerLines.FaderCantidad_Lines = binaryReader.ReadInt32();
                                        lyr_borrar.LayerLines.FaderCantidad_Puntos = binaryReader.ReadInt32();
                                        lyr_borrar.LayerLines.Total_Color_Lines = binaryReader.ReadInt32();
                                        lyr_borrar.LayerLines.FaderGrosor_Lines = binaryReader.ReadInt32();
                                        lyr_borrar.LayerLines.PromedioGrosor_Lines = binaryReader.ReadSingle();

                                        int totalColorLines = binaryReader.ReadInt32();
                                        int cntTColorLines = 0;

                                        while (cntTColorLines < totalColorLines)
                                        {
                                            lyr_borrar.LayerLines.ColorTableLines.Add(Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte()));
                                            cntTColorLines++;
                                        }

                                        // X_lines dimensions and values. All four tables use the
                                        // same body: row count, column count, then values in
                                        // row-major order.
                                        int totalLinesX = binaryReader.ReadInt32();
                                        int totalLinesXJ = binaryReader.ReadInt32();
                                        ComprobarCantidad(binaryReader, totalLinesX, totalLinesXJ, 4);
                                        lyr_borrar.LayerLines.X_lines = new int[totalLinesX, totalLinesXJ];

                                        int cntTLinesX = 0;
                                        while (cntTLinesX < totalLinesX)
                                        {
                                            int cntTLinesXJ = 0;
                                            while (cntTLinesXJ < totalLinesXJ)
                                            {
                                                lyr_borrar.LayerLines.X_lines[cntTLinesX, cntTLinesXJ] = binaryReader.ReadInt32();
                                                cntTLinesXJ++;
                                            }
                                            cntTLinesX++;
                                        }

                                        // Y_lines follows the whole X_lines body.
                                        int totalLinesY = binaryReader.ReadInt32();
                                        int totalLinesYJ = binaryReader.ReadInt32();
                                        ComprobarCantidad(binaryReader, totalLinesY, totalLinesYJ, 4);
                                        lyr_borrar.LayerLines.Y_lines = new int[totalLinesY, totalLinesYJ];

                                        int cntTLinesY = 0;
                                        while (cntTLinesY < totalLinesY)
                                        {
                                            int cntTLinesYJ = 0;
                                            while (cntTLinesYJ < totalLinesYJ)
                                            {
                                                lyr_borrar.LayerLines.Y_lines[cntTLinesY, cntTLinesYJ] = binaryReader.ReadInt32();
                                                cntTLinesYJ++;
                                            }
                                            cntTLinesY++;
                                        }

                                        // The offset tables come after both coordinate tables, X
                                        // before Y.
                                        int totalLinesXOffs = binaryReader.ReadInt32();
                                        int totalLinesXOffsJ = binaryReader.ReadInt32();

                                        ComprobarCantidad(binaryReader, totalLinesXOffs, totalLinesXOffsJ, 4);
                                        lyr_borrar.LayerLines.XOffset_lines = new int[totalLinesXOffs, totalLinesXOffsJ];

                                        int cntTLinesXOffs = 0;
                                        while (cntTLinesXOffs < totalLinesXOffs)
                                        {
                                            int cntTLinesXOffsJ = 0;
                                            while (cntTLinesXOffsJ < totalLinesXOffsJ)
                                            {
                                                lyr_borrar.LayerLines.XOffset_lines[cntTLinesXOffs, cntTLinesXOffsJ] = binaryReader.ReadInt32();
                                                cntTLinesXOffsJ++;
                                            }
                                            cntTLinesXOffs++;
                                        }

                                        int totalLinesYOffs = binaryReader.ReadInt32();
                                        int totalLinesYOffsJ = binaryReader.ReadInt32();
                                        ComprobarCantidad(binaryReader, totalLinesYOffs, totalLinesYOffsJ, 4);
                                        lyr_borrar.LayerLines.YOffset_lines = new int[totalLinesYOffs, totalLinesYOffsJ];

                                        int cntTLinesYOffs = 0;
                                        while (cntTLinesYOffs < totalLinesYOffs)
                                        {
                                            int cntTLinesYOffsJ = 0;
                                            while (cntTLinesYOffsJ < totalLinesYOffsJ)
                                            {
                                                lyr_borrar.LayerLines.YOffset_lines[cntTLinesYOffs, cntTLinesYOffsJ] = binaryReader.ReadInt32();
                                                cntTLinesYOffsJ++;
                                            }
                                            cntTLinesYOffs++;
                                        }

                                        break;
                                    // Video payload: a length-prefixed path string, then AngType
                                    // as one byte. A five-character ASCII path takes 1 + 5 + 1 = 7
                                    // bytes. Only the path is read here, not any video data.
                                    case Effect_Type.Video:

                                        lyr_borrar.LayerVideo.RutaVideo = binaryReader.ReadString();
                                        lyr_borrar.LayerVideo.AngType = (Numerador.AngleType)binaryReader.ReadByte();
                                        break;
                                    // Objects layout: three Int32, the Sel_Figura byte and three
                                    // Int32, 25 bytes in all, then a counted colour table that
                                    // does not use Total_Color_Shapes.
                                    case Effect_Type.Objetos:
                                        lyr_borrar.LayerShapes.FaderCantidadShapes = binaryReader.ReadInt32();
                                        lyr_borrar.LayerShapes.FaderSizeXShapes = binaryReader.ReadInt32();
                                        lyr_borrar.LayerShapes.FaderSizeYShapes = binaryReader.ReadInt32();
                                        lyr_borrar.LayerShapes.Sel_Figura_Shapes = (Numerador.FiguraType)binaryReader.ReadByte();
                                        lyr_borrar.LayerShapes.Total_Color_Shapes = binaryReader.ReadInt32();
                                        lyr_borrar.LayerShapes.XSize_Shapes = binaryReader.ReadInt32();
                                        lyr_borrar.LayerShapes.YSize_Shapes = binaryReader.ReadInt32();

                                        int totalColorShape = binaryReader.ReadInt32();
                                        int cntTotalCShape = 0;

                                        while (cntTotalCShape < totalColorShape)
                                        {
                                            lyr_borrar.LayerShapes.ColorTableShapes.Add(Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte()));
                                            cntTotalCShape++;
                                        }
                                        break;
                                    // Worms layout: three Int32, the Sel_Figura byte and four
                                    // Int32 ending with Pasos, 29 bytes in all. Then come the
                                    // colours, then the DX and DY Int32 arrays.
                                    case Effect_Type.Gusanos:
                                        lyr_borrar.LayerGusanos.FaderCantidadGusanos = binaryReader.ReadInt32();
                                        lyr_borrar.LayerGusanos.FaderSizeXGusanos = binaryReader.ReadInt32();
                                        lyr_borrar.LayerGusanos.FaderSizeYGusanos = binaryReader.ReadInt32();
                                        lyr_borrar.LayerGusanos.Sel_Figura_Gusanos = (Numerador.FiguraType)binaryReader.ReadByte();
                                        lyr_borrar.LayerGusanos.Total_ColorGusanos = binaryReader.ReadInt32();
                                        lyr_borrar.LayerGusanos.XSize_Gusanos = binaryReader.ReadInt32();
                                        lyr_borrar.LayerGusanos.YSize_Gusanos = binaryReader.ReadInt32();
                                        lyr_borrar.LayerGusanos.Pasos = binaryReader.ReadInt32();

                                        int totalColorGusanos = binaryReader.ReadInt32();
                                        int cntTCGusanos = 0;

                                        while (cntTCGusanos < totalColorGusanos)
                                        {
                                            lyr_borrar.LayerGusanos.ColorTableGusanos.Add(Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte()));
                                            cntTCGusanos++;
                                        }
                                        // DX count, checked at four bytes per element before
                                        // allocation. DY follows it in the same way.
                                        int totalGusanosX = binaryReader.ReadInt32();
                                        ComprobarCantidad(binaryReader, totalGusanosX, 4);
                                        lyr_borrar.LayerGusanos.DX_Gusanos = new int[totalGusanosX];

                                        int cntTGusanosX = 0;

                                        while (cntTGusanosX < totalGusanosX)
                                        {
                                            lyr_borrar.LayerGusanos.DX_Gusanos[cntTGusanosX] = binaryReader.ReadInt32();
                                            cntTGusanosX++;
                                        }
                                        int totalGusanosY = binaryReader.ReadInt32();
                                        ComprobarCantidad(binaryReader, totalGusanosY, 4);
                                        lyr_borrar.LayerGusanos.DY_Gusanos = new int[totalGusanosY];

                                        int cntTGusanosY = 0;

                                        while (cntTGusanosY < totalGusanosY)
                                        {
                                            lyr_borrar.LayerGusanos.DY_Gusanos[cntTGusanosY] = binaryReader.ReadInt32();
                                            cntTGusanosY++;
                                        }
                                        break;
                                    // In/out objects: the Sel_Figura byte first, five Int32,
                                    // PromedioGrueso as a Single and Pasos as Int32, 29 bytes in
                                    // all, then a counted colour table.
                                    case Effect_Type.ObjetosInOut:
                                        lyr_borrar.LayerObjetosInOut.Sel_Figura_InOut = (Numerador.FiguraType)binaryReader.ReadByte();
                                        lyr_borrar.LayerObjetosInOut.Total_ColorInOut = binaryReader.ReadInt32();
                                        lyr_borrar.LayerObjetosInOut.Fader_Step = binaryReader.ReadInt32();
                                        lyr_borrar.LayerObjetosInOut.Step_Promedio = binaryReader.ReadInt32();
                                        lyr_borrar.LayerObjetosInOut.StepObjetos = binaryReader.ReadInt32();
                                        lyr_borrar.LayerObjetosInOut.Grueso = binaryReader.ReadInt32();
                                        lyr_borrar.LayerObjetosInOut.PromedioGrueso = binaryReader.ReadSingle();
                                        lyr_borrar.LayerObjetosInOut.Pasos = binaryReader.ReadInt32();

                                        int totalColorObjeto = binaryReader.ReadInt32();
                                        int cntTCObjeto = 0;

                                        while (cntTCObjeto < totalColorObjeto)
                                        {
                                            lyr_borrar.LayerObjetosInOut.ColorTableObjetosInOut.Add(Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte()));
                                            cntTCObjeto++;
                                        }

                                        break;
                                    // Animated-image layout: three Int32 counters, the AnguloGif
                                    // byte and TotalGif as Int32, 17 bytes in all. Then a frame
                                    // count, each frame as an Int32 byte length plus encoded image
                                    // bytes, and finally one colour.
                                    case Effect_Type.CargarGif:

                                        lyr_borrar.LayerGif.Total_Capas_Gif = binaryReader.ReadInt32();
                                        lyr_borrar.LayerGif.Contador_Capas_Gif = binaryReader.ReadInt32();
                                        lyr_borrar.LayerGif.ContadorUpDwn = binaryReader.ReadInt32();
                                        lyr_borrar.LayerGif.AnguloGif = (Numerador.AngleType)binaryReader.ReadByte();

                                        // TotalGif is stored as read. The frame array length comes
                                        // from the following count, so the two values can differ.
                                        lyr_borrar.LayerGif.TotalGif = binaryReader.ReadInt32();
                                        // Frame count, checked at 4 bytes per frame because even
                                        // the smallest frame has its 4-byte length prefix. Ten
                                        // frames need at least 40 bytes left.
                                        int totalARead = binaryReader.ReadInt32();
                                        ComprobarCantidad(binaryReader, totalARead, 4);
                                        lyr_borrar.LayerGif.ImageGif = new Image[totalARead];

                                        int cntTRead = 0;

                                        while (cntTRead < totalARead)
                                        {
                                            // Length of one encoded frame, checked at one byte per
                                            // element. A length longer than the remaining buffer
                                            // is rejected before the byte array is allocated.
                                            int imgLenght = binaryReader.ReadInt32();
                                            ComprobarCantidad(binaryReader, imgLenght, 1);
                                            byte[] imgRead = new byte[imgLenght];
                                            int cntRead = 0;

                                            // Copies the frame bytes one at a time. When the loop
                                            // ends the reader is at the next frame's length
                                            // prefix, or at the tint colour after the last frame.
                                            while (cntRead < imgLenght) 
                                            { 
                                                imgRead[cntRead] = binaryReader.ReadByte();
                                                cntRead++;
                                            }

                                            // The MemoryStream is left open because
                                            // Image.FromStream needs its source stream to stay
                                            // open for as long as the Image is used.
                                            MemoryStream ms = new MemoryStream(imgRead);
                                            // Decodes the frame with GDI+. Bytes that are not a
                                            // supported image format make this throw
                                            // ArgumentException and abort the whole parse.
                                            Image imgConvert = Image.FromStream(ms) as Image;

                                            lyr_borrar.LayerGif.ImageGif[cntTRead] = imgConvert;

                                            cntTRead++;
                                        }
                                        // The tint colour follows the last frame, so a frame count
                                        // of zero leaves it right after the count.
                                        lyr_borrar.LayerGif.ColorImagenGif = Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte());

                                        break;
                                    // Still-image layout: an Int32 length, the encoded image
                                    // bytes, an Int32 angle, then one colour. The length is
                                    // checked at one byte per element before the buffer is
                                    // allocated.
                                    case Effect_Type.CargarImagen:
                                        int imgLenghtImage = binaryReader.ReadInt32();
                                        ComprobarCantidad(binaryReader, imgLenghtImage, 1);
                                        byte[] imgReadImage = new byte[imgLenghtImage];
                                        int cntReadImage = 0;
                                        while (cntReadImage < imgLenghtImage) 
                                        { 
                                            imgReadImage[cntReadImage] = binaryReader.ReadByte(); 
                                            cntReadImage++; 
                                        }

                                        // Left open for the same reason as the animated frames:
                                        // the decoded Image depends on its stream.
                                        MemoryStream msImage = new MemoryStream(imgReadImage);
                                        Image imgConvertImage = Image.FromStream(msImage) as Image;

                                        lyr_borrar.LayerImage.miImage = imgConvertImage;

                                        // LayerImage.AnguloImage is an Int32 here. It is a
                                        // different field from the byte-sized AnguloImage in the
                                        // common header.
                                        lyr_borrar.LayerImage.AnguloImage = binaryReader.ReadInt32();

                                        lyr_borrar.LayerImage.ColorImagen = Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte());

                                        break;
                                    // Petals layout: four Int32, Distor as Single, four Int32,
                                    // Grosor as Single, the TypeVision byte and FaderGiro as
                                    // Int32, 45 bytes in all, then a counted colour table.
                                    case Effect_Type.Petalos:
                                        lyr_borrar.LayerPetalos.Total_ColorPetalos = binaryReader.ReadInt32();
                                        lyr_borrar.LayerPetalos.SlidX = binaryReader.ReadInt32();
                                        lyr_borrar.LayerPetalos.SlidY = binaryReader.ReadInt32();
                                        lyr_borrar.LayerPetalos.CantidadPetalos = binaryReader.ReadInt32();
                                        lyr_borrar.LayerPetalos.Distor = binaryReader.ReadSingle();
                                        lyr_borrar.LayerPetalos.Tamaño = binaryReader.ReadInt32();
                                        lyr_borrar.LayerPetalos.Factor = binaryReader.ReadInt32();
                                        lyr_borrar.LayerPetalos.FaderDistor = binaryReader.ReadInt32();
                                        lyr_borrar.LayerPetalos.FaderGrosor = binaryReader.ReadInt32();
                                        lyr_borrar.LayerPetalos.Grosor = binaryReader.ReadSingle();
                                        lyr_borrar.LayerPetalos.TypeVision = (Numerador.TypeTresd)binaryReader.ReadByte();
                                        lyr_borrar.LayerPetalos.FaderGiro = binaryReader.ReadInt32();;

                                        int totalColorPetalos = binaryReader.ReadInt32();
                                        int cntColorPetalos = 0;

                                        while (cntColorPetalos < totalColorPetalos)
                                        {
                                            lyr_borrar.LayerPetalos.ColorTablePetalos.Add(Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte()));
                                            cntColorPetalos++;
                                        }
                                        break;
                                    // Hurricane layout: five Int32, Grosor as Single, three Int32
                                    // and the TypeVision byte, 37 bytes in all, then a counted
                                    // colour table. Cantidad takes no bytes and is rebuilt below.
                                    case Effect_Type.Huracan:
                                        lyr_borrar.LayerHuracan.Pasos = binaryReader.ReadInt32();
                                        lyr_borrar.LayerHuracan.TotalElem = binaryReader.ReadInt32();
                                        lyr_borrar.LayerHuracan.Total_Color_Huracan = binaryReader.ReadInt32();
                                        lyr_borrar.LayerHuracan.SlidX = binaryReader.ReadInt32();
                                        lyr_borrar.LayerHuracan.SlidY = binaryReader.ReadInt32();
                                        lyr_borrar.LayerHuracan.Grosor = binaryReader.ReadSingle();
                                        lyr_borrar.LayerHuracan.FaderGrosor = binaryReader.ReadInt32();
                                        lyr_borrar.LayerHuracan.DireccionHuracan = binaryReader.ReadInt32();;
                                        lyr_borrar.LayerHuracan.SlidRadio = binaryReader.ReadInt32();
                                        lyr_borrar.LayerHuracan.TypeVision = (Numerador.TypeTresd)binaryReader.ReadByte();

                                        int totalColorHuracan = binaryReader.ReadInt32();
                                        int cntTColorHuracan = 0;

                                        while (cntTColorHuracan < totalColorHuracan)
                                        {
                                            lyr_borrar.LayerHuracan.ColorTableHuracan.Add(Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte()));
                                            cntTColorHuracan++;
                                        }

                                        // Cantidad is replaced with a new list holding one zero
                                        // per element. TotalElem 5 gives [0, 0, 0, 0, 0], and zero
                                        // or negative gives an empty list. No bytes are consumed
                                        // for it.
                                        lyr_borrar.LayerHuracan.Cantidad = new List<float>();

                                        cntTColorHuracan = 0;
                                        while (cntTColorHuracan < lyr_borrar.LayerHuracan.TotalElem)
                                        {
                                            lyr_borrar.LayerHuracan.Cantidad.Add(0);
                                            cntTColorHuracan++;
                                        }
                                        break;
                                    // Radar is Hurricane without SlidRadio and TypeVision: five
                                    // Int32, Grosor as Single and two Int32, 32 bytes in all. Then
                                    // come a counted colour table and a Cantidad list rebuilt as
                                    // TotalElem zeros.
                                    case Effect_Type.Radar:
                                        lyr_borrar.LayerRadar.Pasos = binaryReader.ReadInt32();
                                        lyr_borrar.LayerRadar.TotalElem = binaryReader.ReadInt32();
                                        lyr_borrar.LayerRadar.Total_Color_Radar = binaryReader.ReadInt32();
                                        lyr_borrar.LayerRadar.SlidX = binaryReader.ReadInt32();
                                        lyr_borrar.LayerRadar.SlidY = binaryReader.ReadInt32();
                                        lyr_borrar.LayerRadar.Grosor = binaryReader.ReadSingle();
                                        lyr_borrar.LayerRadar.FaderGrosor = binaryReader.ReadInt32();
                                        lyr_borrar.LayerRadar.DireccionRadar = binaryReader.ReadInt32();

                                        int totalColorRadar = binaryReader.ReadInt32();
                                        int cntTColorRadar = 0;

                                        while (cntTColorRadar < totalColorRadar)
                                        {
                                            lyr_borrar.LayerRadar.ColorTableRadar.Add(Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte()));
                                            cntTColorRadar++;
                                        }

                                        lyr_borrar.LayerRadar.Cantidad = new List<float>();

                                        cntTColorRadar = 0;
                                        while (cntTColorRadar < lyr_borrar.LayerRadar.TotalElem)
                                        {
                                            lyr_borrar.LayerRadar.Cantidad.Add(0);
                                            cntTColorRadar++;
                                        }

                                        break;
                                    // Mosaic layout: CantidadX and CantidadY as Single,
                                    // TotalColor_Mosaico as Int32 and TypeEffect as a byte, 13
                                    // bytes in all. There is no separate colour count:
                                    // TotalColor_Mosaico itself sets how many colours follow, so a
                                    // value of 3 means 12 more bytes.
                                    case Effect_Type.Mosaico:
                                        lyr_borrar.LayerMosaico.CantidadX = binaryReader.ReadSingle();
                                        lyr_borrar.LayerMosaico.CantidadY = binaryReader.ReadSingle();
                                        lyr_borrar.LayerMosaico.TotalColor_Mosaico = binaryReader.ReadInt32();
                                        lyr_borrar.LayerMosaico.TypeEffect = (Numerador.Effect_TypeMosaico)binaryReader.ReadByte();

                                        int totalColorMosaico = lyr_borrar.LayerMosaico.TotalColor_Mosaico;
                                        int cntTColorMosaico = 0;

                                        while (cntTColorMosaico < totalColorMosaico)
                                        {
                                            lyr_borrar.LayerMosaico.ColorTableMosaico.Add(Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte()));
                                            cntTColorMosaico++;
                                        }
                                        break;

                                    // Orbit layout: 78 bytes of mixed Single, bool and Int32
                                    // settings, in which Sel_Figura and TipoInOut are enums stored
                                    // as full Int32. Then come a counted colour table and a
                                    // counted Cantidad list.
                                    case Effect_Type.Orbitando:
                                        lyr_borrar.LayerOrbita.Avance = binaryReader.ReadSingle();
                                        lyr_borrar.LayerOrbita.Banderaregresa = binaryReader.ReadBoolean();
                                        lyr_borrar.LayerOrbita.BanderaVaiven = binaryReader.ReadBoolean();
                                        lyr_borrar.LayerOrbita.ContadorGradosVaiven = binaryReader.ReadSingle();
                                        lyr_borrar.LayerOrbita.Direccion = binaryReader.ReadInt32();
                                        lyr_borrar.LayerOrbita.FactorAvance = binaryReader.ReadSingle();
                                        lyr_borrar.LayerOrbita.FaderGradosVaiven = binaryReader.ReadInt32();
                                        lyr_borrar.LayerOrbita.FaderGrosor = binaryReader.ReadInt32();
                                        lyr_borrar.LayerOrbita.FaderSizeX = binaryReader.ReadInt32();
                                        lyr_borrar.LayerOrbita.FaderSizeY = binaryReader.ReadInt32();
                                        lyr_borrar.LayerOrbita.Pasos = binaryReader.ReadInt32();
                                        lyr_borrar.LayerOrbita.PosX = binaryReader.ReadSingle();
                                        lyr_borrar.LayerOrbita.PosY = binaryReader.ReadSingle();
                                        lyr_borrar.LayerOrbita.Sel_Figura = (Numerador.FiguraType)binaryReader.ReadInt32();
                                        lyr_borrar.LayerOrbita.SizeX = binaryReader.ReadSingle();
                                        lyr_borrar.LayerOrbita.SizeY = binaryReader.ReadSingle();
                                        lyr_borrar.LayerOrbita.SlidX = binaryReader.ReadInt32();
                                        lyr_borrar.LayerOrbita.SlidY = binaryReader.ReadInt32();
                                        lyr_borrar.LayerOrbita.TipoInOut = (Numerador.TypeInout)binaryReader.ReadInt32();
                                        lyr_borrar.LayerOrbita.Total_Color = binaryReader.ReadInt32();
                                        lyr_borrar.LayerOrbita.TotalElem = binaryReader.ReadInt32();

                                        // The colour count is separate from both Total_Color and
                                        // TotalElem.
                                        int totalColorOrbita = binaryReader.ReadInt32();
                                        int cntTColorOrbita = 0;
                                        while (cntTColorOrbita < totalColorOrbita)
                                        {
                                            lyr_borrar.LayerOrbita.ColorTable.Add(Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte()));
                                            cntTColorOrbita++;
                                        }

                                        // The colour counter is reused for the Cantidad list.
                                        // Unlike Hurricane and Radar, Orbit stores Cantidad, each
                                        // entry an Int32 widened to float. Two colours and three
                                        // entries add 4 + 8 + 4 + 12 = 28 bytes after the 78.
                                        totalColorOrbita = binaryReader.ReadInt32();
                                        lyr_borrar.LayerOrbita.Cantidad = new List<float>();

                                        cntTColorOrbita = 0;
                                        while (cntTColorOrbita < totalColorOrbita)
                                        {
                                            lyr_borrar.LayerOrbita.Cantidad.Add(binaryReader.ReadInt32());
                                            cntTColorOrbita++;
                                        }
                                        break;

                                    // Fire layout: ten Int32 with Direction among them as an Int32
                                    // enum, Pasos and Relleno as Single, and four Int32 ending
                                    // with Sel_Figura, 64 bytes in all. A counted colour table
                                    // follows. Total_Color and TOTALCOLOR are two distinct stored
                                    // fields, and neither sizes the table.
                                    case Effect_Type.Fuego:
                                        lyr_borrar.LayerFuego.Cooling = binaryReader.ReadInt32();
                                        lyr_borrar.LayerFuego.Direction = (Numerador.BotonDireccion)binaryReader.ReadInt32();
                                        lyr_borrar.LayerFuego.FaderFuerza = binaryReader.ReadInt32();
                                        lyr_borrar.LayerFuego.FaderPasos = binaryReader.ReadInt32();
                                        lyr_borrar.LayerFuego.FaderRelleno = binaryReader.ReadInt32();
                                        lyr_borrar.LayerFuego.FaderSepX = binaryReader.ReadInt32();
                                        lyr_borrar.LayerFuego.FaderSizeX = binaryReader.ReadInt32();
                                        lyr_borrar.LayerFuego.FaderSparking = binaryReader.ReadInt32();
                                        lyr_borrar.LayerFuego.FaderResolucion = binaryReader.ReadInt32();
                                        lyr_borrar.LayerFuego.Fuerza = binaryReader.ReadInt32();
                                        lyr_borrar.LayerFuego.Pasos = binaryReader.ReadSingle();
                                        lyr_borrar.LayerFuego.Relleno = binaryReader.ReadSingle();
                                        lyr_borrar.LayerFuego.Sparking = binaryReader.ReadInt32();
                                        lyr_borrar.LayerFuego.Total_Color = binaryReader.ReadInt32();
                                        lyr_borrar.LayerFuego.TOTALCOLOR = binaryReader.ReadInt32();
                                        lyr_borrar.LayerFuego.Sel_Figura = (Numerador.FiguraType)binaryReader.ReadInt32();

                                        int totalColorFuego = binaryReader.ReadInt32();
                                        int cntTColorFuego = 0;

                                        while (cntTColorFuego < totalColorFuego)
                                        {
                                            lyr_borrar.LayerFuego.ColorTable.Add(Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte()));
                                            cntTColorFuego++;
                                        }
                                        break;

                                    // Spatial layout: Amplitud as Single, Direction and Sel_Figura
                                    // as Int32 enums, and nine other Int32, 48 bytes in all, then
                                    // a counted colour table. FaderSpeed is assigned twice, so the
                                    // later of its two slots is the value kept, but both slots
                                    // belong to the layout.
                                    case Effect_Type.Espacial:
                                        lyr_borrar.LayerEspacial.Amplitud = binaryReader.ReadSingle();
                                        lyr_borrar.LayerEspacial.Direction = (Numerador.BotonDireccion)binaryReader.ReadInt32();
                                        lyr_borrar.LayerEspacial.FaderAmplitud = binaryReader.ReadInt32();
                                        lyr_borrar.LayerEspacial.FaderCantidad = binaryReader.ReadInt32();
                                        lyr_borrar.LayerEspacial.FaderGradosAvance = binaryReader.ReadInt32();
                                        lyr_borrar.LayerEspacial.FaderSize = binaryReader.ReadInt32();
                                        lyr_borrar.LayerEspacial.FaderSpeed = binaryReader.ReadInt32();
                                        lyr_borrar.LayerEspacial.Sel_Figura = (Numerador.FiguraType)binaryReader.ReadInt32();
                                        lyr_borrar.LayerEspacial.Size = binaryReader.ReadInt32();
                                        lyr_borrar.LayerEspacial.Speed = binaryReader.ReadInt32();
                                        lyr_borrar.LayerEspacial.FaderSpeed = binaryReader.ReadInt32();
                                        lyr_borrar.LayerEspacial.Total_Color = binaryReader.ReadInt32();

                                        // The colour count goes into the method-level
                                        // totalColorEspacial, which the checkerboard sub-layers
                                        // also use. The counter is zeroed on the next line before
                                        // the loop.
                                        totalColorEspacial = binaryReader.ReadInt32();
                                        cntTColorEspacial = 0;

                                        while (cntTColorEspacial < totalColorEspacial)
                                        {
                                            lyr_borrar.LayerEspacial.ColorTable.Add(Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte()));
                                            cntTColorEspacial++;
                                        }
                                        break;

                                    // Plasma: four Int32 faders, MixType as an Int32 enum, then
                                    // Total_Color, which also serves as the colour count. That is
                                    // 24 bytes before the colours, so two colours give 32. Taking
                                    // both from one value keeps Total_Color equal to the number of
                                    // colours read.
                                    case Effect_Type.Plasma:
                                        lyr_borrar.LayerPlasma.FaderSelect = binaryReader.ReadInt32();
                                        lyr_borrar.LayerPlasma.FaderSpeed = binaryReader.ReadInt32();
                                        lyr_borrar.LayerPlasma.FaderSpeed2 = binaryReader.ReadInt32();
                                        lyr_borrar.LayerPlasma.FaderZoom = binaryReader.ReadInt32();
                                        lyr_borrar.LayerPlasma.MixType = (Numerador.TypeForm)binaryReader.ReadInt32();
                                        lyr_borrar.LayerPlasma.Total_Color = binaryReader.ReadInt32();

                                        totalColorPlasm = lyr_borrar.LayerPlasma.Total_Color;
                                        cntTColorPlasm = 0;

                                        while (cntTColorPlasm < totalColorPlasm)
                                        {
                                            lyr_borrar.LayerPlasma.ColorTable.Add(Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte()));
                                            cntTColorPlasm++;
                                        }
                                        break;

                                    // Drops: two Int32, TypeForm as Int32, the Flag_Fade byte,
                                    // then Total_Color as the colour count, 17 bytes before the
                                    // colours.
                                    case Effect_Type.Gotas:
                                        lyr_borrar.LayerGotas.FaderCantidad = binaryReader.ReadInt32();
                                        lyr_borrar.LayerGotas.FaderZoom = binaryReader.ReadInt32();
                                        lyr_borrar.LayerGotas.TypeForm = (Numerador.TypeForm)binaryReader.ReadInt32();
                                        lyr_borrar.LayerGotas.Flag_Fade = binaryReader.ReadBoolean();
                                        lyr_borrar.LayerGotas.Total_Color = binaryReader.ReadInt32();

                                        totalColorPlasm = lyr_borrar.LayerGotas.Total_Color;
                                        cntTColorPlasm = 0;

                                        while (cntTColorPlasm < totalColorPlasm)
                                        {
                                            lyr_borrar.LayerGotas.ColorTable.Add(Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte()));
                                            cntTColorPlasm++;
                                        }
                                        break;

                                    // Metaballs: three Int32, TypeForm as Int32, the Flag_Fade
                                    // byte, then Total_Color as the colour count, 21 bytes before
                                    // the colours.
                                    case Effect_Type.MetaBolas:

                                        lyr_borrar.LayerMetaBolas.FaderPixel = binaryReader.ReadInt32();
                                        lyr_borrar.LayerMetaBolas.FaderCantidad = binaryReader.ReadInt32();
                                        lyr_borrar.LayerMetaBolas.FaderZoom = binaryReader.ReadInt32();
                                        lyr_borrar.LayerMetaBolas.TypeForm = (Numerador.TypeForm)binaryReader.ReadInt32();
                                        lyr_borrar.LayerMetaBolas.Flag_Fade = binaryReader.ReadBoolean();
                                        lyr_borrar.LayerMetaBolas.Total_Color = binaryReader.ReadInt32();

                                        totalColorPlasm = lyr_borrar.LayerMetaBolas.Total_Color;
                                        cntTColorPlasm = 0;

                                        while (cntTColorPlasm < totalColorPlasm)
                                        {
                                            lyr_borrar.LayerMetaBolas.ColorTable.Add(Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte()));
                                            cntTColorPlasm++;
                                        }
                                        break;

                                    // Fan: ten Int32 faders, two flags, MixType and Sentido2 as
                                    // Int32, Direction as a one-byte bool rather than an enum,
                                    // then Total_Color as the colour count. That is 55 bytes
                                    // before the colours.
                                    case Effect_Type.Ventilador:

                                        lyr_borrar.LayerFan.FaderGiroGrados = binaryReader.ReadInt32();
                                        lyr_borrar.LayerFan.FaderPosX = binaryReader.ReadInt32();
                                        lyr_borrar.LayerFan.FaderPosY = binaryReader.ReadInt32();
                                        lyr_borrar.LayerFan.FaderRotx = binaryReader.ReadInt32();
                                        lyr_borrar.LayerFan.FaderRoty = binaryReader.ReadInt32();
                                        lyr_borrar.LayerFan.FaderSelect = binaryReader.ReadInt32();
                                        lyr_borrar.LayerFan.FaderSpeed = binaryReader.ReadInt32();
                                        lyr_borrar.LayerFan.FaderSpeed2 = binaryReader.ReadInt32();
                                        lyr_borrar.LayerFan.FaderZoom = binaryReader.ReadInt32();
                                        lyr_borrar.LayerFan.FaderZoom2 = binaryReader.ReadInt32();
                                        lyr_borrar.LayerFan.Flag_Doblar = binaryReader.ReadBoolean();
                                        lyr_borrar.LayerFan.Flag_Fade = binaryReader.ReadBoolean();
                                        lyr_borrar.LayerFan.MixType = (Numerador.TypeForm)binaryReader.ReadInt32();
                                        lyr_borrar.LayerFan.Sentido2 = binaryReader.ReadInt32();
                                        lyr_borrar.LayerFan.Direction = binaryReader.ReadBoolean();
                                        lyr_borrar.LayerFan.Total_Color = binaryReader.ReadInt32();

                                        totalColorPlasm = lyr_borrar.LayerFan.Total_Color;
                                        cntTColorPlasm = 0;

                                        while (cntTColorPlasm < totalColorPlasm)
                                        {
                                            lyr_borrar.LayerFan.ColorTable.Add(Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte()));
                                            cntTColorPlasm++;
                                        }
                                        break;

                                    // Satellite: six Int32 faders, Sel_Figura as Int32, then
                                    // Total_Color as the colour count. With 3 colours the payload
                                    // is 32 + 12 = 44 bytes.
                                    case Effect_Type.Satelite:
                                        lyr_borrar.LayerSatelite.FaderAmplitud = binaryReader.ReadInt32();
                                        lyr_borrar.LayerSatelite.FaderAvance = binaryReader.ReadInt32();
                                        lyr_borrar.LayerSatelite.FaderCantidad = binaryReader.ReadInt32();
                                        lyr_borrar.LayerSatelite.FaderGrados = binaryReader.ReadInt32();
                                        lyr_borrar.LayerSatelite.FaderSize = binaryReader.ReadInt32();
                                        lyr_borrar.LayerSatelite.FaderSpeed = binaryReader.ReadInt32();
                                        lyr_borrar.LayerSatelite.Sel_Figura = (Numerador.FiguraType)binaryReader.ReadInt32();
                                        lyr_borrar.LayerSatelite.Total_Color = binaryReader.ReadInt32();

                                        totalColorPlasm = lyr_borrar.LayerSatelite.Total_Color;
                                        cntTColorPlasm = 0;

                                        while (cntTColorPlasm < totalColorPlasm)
                                        {
                                            lyr_borrar.LayerSatelite.ColorTable.Add(Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte()));
                                            cntTColorPlasm++;
                                        }
                                        break;

                                    // Star field: ten Int32 faders, Sel_Figura as Int32, then
                                    // Total_Color as the colour count, 48 bytes before the
                                    // colours.
                                    case Effect_Type.Estrellas:

                                        lyr_borrar.LayerStarField.FaderCantidad = binaryReader.ReadInt32();
                                        lyr_borrar.LayerStarField.FaderGiroGrados = binaryReader.ReadInt32();
                                        lyr_borrar.LayerStarField.FaderPosX = binaryReader.ReadInt32();
                                        lyr_borrar.LayerStarField.FaderPosY = binaryReader.ReadInt32();
                                        lyr_borrar.LayerStarField.FaderRotx = binaryReader.ReadInt32();
                                        lyr_borrar.LayerStarField.FaderRoty = binaryReader.ReadInt32();
                                        lyr_borrar.LayerStarField.FaderSize = binaryReader.ReadInt32();
                                        lyr_borrar.LayerStarField.FaderSpeed = binaryReader.ReadInt32();
                                        lyr_borrar.LayerStarField.FaderSpeed2 = binaryReader.ReadInt32();
                                        lyr_borrar.LayerStarField.FaderZoom = binaryReader.ReadInt32();
                                        lyr_borrar.LayerStarField.Sel_Figura = (Numerador.FiguraType)binaryReader.ReadInt32();
                                        lyr_borrar.LayerStarField.Total_Color = binaryReader.ReadInt32();

                                        totalColorPlasm = lyr_borrar.LayerStarField.Total_Color;
                                        cntTColorPlasm = 0;

                                        while (cntTColorPlasm < totalColorPlasm)
                                        {
                                            lyr_borrar.LayerStarField.ColorTable.Add(Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte()));
                                            cntTColorPlasm++;
                                        }
                                        break;

                                    // Rotation: eight Int32 faders, the Flag_Fade byte, TypeForm
                                    // and Sel_Figura as Int32, then Total_Color as the colour
                                    // count, 45 bytes before the colours.
                                    case Effect_Type.Rotacion:
                                        lyr_borrar.LayerRotacion.FaderAmplitud = binaryReader.ReadInt32();
                                        lyr_borrar.LayerRotacion.FaderAvance = binaryReader.ReadInt32();
                                        lyr_borrar.LayerRotacion.FaderAvance2 = binaryReader.ReadInt32();
                                        lyr_borrar.LayerRotacion.FaderCantidad = binaryReader.ReadInt32();
                                        lyr_borrar.LayerRotacion.FaderSeparacion = binaryReader.ReadInt32();
                                        lyr_borrar.LayerRotacion.FaderSize = binaryReader.ReadInt32();
                                        lyr_borrar.LayerRotacion.FaderSpeed = binaryReader.ReadInt32();
                                        lyr_borrar.LayerRotacion.FaderZoom = binaryReader.ReadInt32();
                                        lyr_borrar.LayerRotacion.Flag_Fade = binaryReader.ReadBoolean();
                                        lyr_borrar.LayerRotacion.TypeForm = (Numerador.TypeForm)binaryReader.ReadInt32();
                                        lyr_borrar.LayerRotacion.Sel_Figura = (Numerador.FiguraType)binaryReader.ReadInt32();
                                        lyr_borrar.LayerRotacion.Total_Color = binaryReader.ReadInt32();

                                        totalColorPlasm = lyr_borrar.LayerRotacion.Total_Color;
                                        cntTColorPlasm = 0;

                                        while (cntTColorPlasm < totalColorPlasm)
                                        {
                                            lyr_borrar.LayerRotacion.ColorTable.Add(Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte()));
                                            cntTColorPlasm++;
                                        }
                                        break;

                                    // Zoom objects: four Int32 faders, Sel_Figura as Int32, then
                                    // Total_Color as the colour count. A single colour makes the
                                    // payload 28 bytes.
                                    case Effect_Type.Acercamiento:
                                        lyr_borrar.LayerObjetoZoom.FaderCantidad = binaryReader.ReadInt32();
                                        lyr_borrar.LayerObjetoZoom.FaderGiroGrados = binaryReader.ReadInt32();
                                        lyr_borrar.LayerObjetoZoom.FaderSize = binaryReader.ReadInt32();
                                        lyr_borrar.LayerObjetoZoom.FaderSpeed = binaryReader.ReadInt32();
                                        lyr_borrar.LayerObjetoZoom.Sel_Figura = (Numerador.FiguraType)binaryReader.ReadInt32();
                                        lyr_borrar.LayerObjetoZoom.Total_Color = binaryReader.ReadInt32();

                                        totalColorPlasm = lyr_borrar.LayerObjetoZoom.Total_Color;
                                        cntTColorPlasm = 0;

                                        while (cntTColorPlasm < totalColorPlasm)
                                        {
                                            lyr_borrar.LayerObjetoZoom.ColorTable.Add(Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte()));
                                            cntTColorPlasm++;
                                        }
                                        break;

                                    // Fill: seven Int32 faders, then Total_Color as the colour
                                    // count. With Total_Color 0 the payload is exactly 32 bytes
                                    // and no colours follow.
                                    case Effect_Type.Relleno:
                                        lyr_borrar.LayerRelleno.FaderFactor = binaryReader.ReadInt32();
                                        lyr_borrar.LayerRelleno.FaderGiro = binaryReader.ReadInt32();
                                        lyr_borrar.LayerRelleno.FaderPixel = binaryReader.ReadInt32();
                                        lyr_borrar.LayerRelleno.Faderrotar = binaryReader.ReadInt32();
                                        lyr_borrar.LayerRelleno.FaderRotx = binaryReader.ReadInt32();
                                        lyr_borrar.LayerRelleno.FaderRoty = binaryReader.ReadInt32();
                                        lyr_borrar.LayerRelleno.FaderPasos = binaryReader.ReadInt32();
                                        lyr_borrar.LayerRelleno.Total_Color = binaryReader.ReadInt32();

                                        totalColorPlasm = lyr_borrar.LayerRelleno.Total_Color;
                                        cntTColorPlasm = 0;

                                        while (cntTColorPlasm < totalColorPlasm)
                                        {
                                            lyr_borrar.LayerRelleno.ColorTable.Add(Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte()));
                                            cntTColorPlasm++;
                                        }
                                        break;

                                    // Checkerboard: six Int32 of its own settings, both sub-layer
                                    // effect types as one byte each, and both sub-layer sizes as
                                    // Int32 pairs, 42 bytes in all. The full payload of sub-layer
                                    // 1 follows, then that of sub-layer 2. With a Color sub-layer
                                    // (4 bytes) and an EQ sub-layer (30 bytes), the checkerboard
                                    // payload is 76 bytes.
                                    case Effect_Type.Ajedrez:
                                        lyr_borrar.LayerAjedrez.NLayerAj = binaryReader.ReadInt32();
                                        lyr_borrar.LayerAjedrez.NoEfecto = binaryReader.ReadInt32();
                                        lyr_borrar.LayerAjedrez.FaderSizeX = binaryReader.ReadInt32();
                                        lyr_borrar.LayerAjedrez.FaderSizeY = binaryReader.ReadInt32();
                                        lyr_borrar.LayerAjedrez.SizeX = binaryReader.ReadInt32();
                                        lyr_borrar.LayerAjedrez.SizeY = binaryReader.ReadInt32();

                                        // The two sub-layer types come first as a pair. The sizes
                                        // of sub-layer 1 and sub-layer 2 come next, and only then
                                        // the two payloads, so each nested switch already knows
                                        // its type when reached.
                                        lyr_borrar.LayerAjedrez.LyrAj1.TypeEffect = (Numerador.Effect_Type)binaryReader.ReadByte();
                                        lyr_borrar.LayerAjedrez.LyrAj2.TypeEffect = (Numerador.Effect_Type)binaryReader.ReadByte();

                                        // Sub-layer sizes, X before Y, sub-layer 1 first. Of each
                                        // sub-layer's own header only TypeEffect and these sizes
                                        // are stored. Its other LayerDatos fields keep the values
                                        // they had when lyr_borrar was created.
                                        lyr_borrar.LayerAjedrez.LyrAj1.Size_X = binaryReader.ReadInt32();
                                        lyr_borrar.LayerAjedrez.LyrAj1.Size_Y = binaryReader.ReadInt32();

                                        lyr_borrar.LayerAjedrez.LyrAj2.Size_X = binaryReader.ReadInt32(); 
                                        lyr_borrar.LayerAjedrez.LyrAj2.Size_Y = binaryReader.ReadInt32();

                                        // Sub-layer 1 payload. Its cases repeat the top-level
                                        // layouts byte for byte, so a change to a top-level case
                                        // must be copied here and into the sub-layer 2 switch.
                                        // There is no Ajedrez case, so a nested checkerboard, or
                                        // any unlisted type, adds no bytes. Locals carry suffixes
                                        // because they share scope with the names of the enclosing
                                        // switch block.
                                        switch (lyr_borrar.LayerAjedrez.LyrAj1.TypeEffect)
                                        {
                                            // Four colour bytes into LyrAj1.LayerColor, the same
                                            // as the top-level Color case. Nothing else is read
                                            // for this sub-layer type.
                                            case Effect_Type.Color:
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerColor.Color = Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte());
                                                break;
                                            // Change table for sub-layer 1: Total_Change, then its
                                            // own colour count and colours. The count, not
                                            // Total_Change, sizes the loop; three colours make the
                                            // payload 4 + 4 + 12 = 20 bytes.
                                            case Effect_Type.ColorChange:
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerChgd.Total_Change = binaryReader.ReadInt32();

                                                int cntTotalTColorDeg3 = binaryReader.ReadInt32();
                                                int cnttcd3 = 0;

                                                while (cnttcd3 < cntTotalTColorDeg3)
                                                {
                                                    lyr_borrar.LayerAjedrez.LyrAj1.LayerChgd.ColorTableChange.Add(Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte()));
                                                    cnttcd3++;
                                                }
                                                break;
                                            // Fade settings for sub-layer 1 in the same
                                            // 34-bytes-plus-colours shape as the top-level
                                            // ColorsFade case. Transition_Color is still a single
                                            // byte between Int32 values.
                                            case Effect_Type.ColorsFade:
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerPWM.Total_PWM = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerPWM.Transition_Color = binaryReader.ReadByte();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerPWM.PWM_R1 = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerPWM.PWM_G1 = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerPWM.PWM_B1 = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerPWM.PWM_R2 = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerPWM.PWM_G2 = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerPWM.PWM_B2 = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerPWM.Flag_Colors = binaryReader.ReadBoolean();

                                                int totalPWMPT3 = binaryReader.ReadInt32();
                                                int cntPwmPT3 = 0;

                                                while (cntPwmPT3 < totalPWMPT3)
                                                {
                                                    lyr_borrar.LayerAjedrez.LyrAj1.LayerPWM.ColorTablePWM.Add(Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte()));
                                                    cntPwmPT3++;
                                                }
                                                break;
                                            // Scroll for sub-layer 1. TypeForm stays one byte, and
                                            // the colour count is written into Total_Color, as at
                                            // top level.
                                            case Effect_Type.Scroll:

                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerScroll.Direction = (BotonDireccion)binaryReader.ReadByte();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerScroll.Flag_Fade = binaryReader.ReadBoolean();

                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerScroll.FaderForma = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerScroll.Faderrotar = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerScroll.FaderRotx = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerScroll.FaderRoty = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerScroll.FaderSpeed = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerScroll.FaderZoom = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerScroll.FaderPixel = binaryReader.ReadInt32();

                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerScroll.TypeForm = (TypeForm)binaryReader.ReadByte();

                                                int totalTScroll3 = binaryReader.ReadInt32();

                                                // As at top level, Total_Color is set from the count
                                                // before any colour is read. A count of 4 gives
                                                // Total_Color 4 and, once the loop ends, four
                                                // entries in ColorTable.
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerScroll.Total_Color = totalTScroll3;

                                                int cntTScroll3 = 0;

                                                while (cntTScroll3 < totalTScroll3)
                                                {
                                                    lyr_borrar.LayerAjedrez.LyrAj1.LayerScroll.ColorTable.Add(Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte()));
                                                    cntTScroll3++;
                                                }

                                                break;
                                            // Rain for sub-layer 1: 34 fixed bytes, then the YRain
                                            // and XRain arrays and the colours. The array counts
                                            // go through ComprobarCantidad like their top-level
                                            // twins.
                                            case Effect_Type.Rain:
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerRain.PositionX = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerRain.PositionY = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerRain.Direction = (Numerador.BotonDireccion)binaryReader.ReadByte();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerRain.Sel_Figura = (Numerador.FiguraType)binaryReader.ReadByte();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerRain.FaderCountX_Rain = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerRain.FaderCountY_Rain = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerRain.TotalColor_Rain = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerRain.PromedioFaderSizeColor_Rain = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerRain.FaderSize = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerRain.Acelera = binaryReader.ReadInt32();



                                                int totalYRain3 = binaryReader.ReadInt32();
                                                // The same check before allocation as at top level:
                                                // count × 4 bytes must still be in the buffer. A
                                                // count of 1,000 needs 4,000 remaining bytes.
                                                ComprobarCantidad(binaryReader, totalYRain3, 4);
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerRain.YRain = new float[totalYRain3];
                                                int cntTYRain3 = 0;
                                                while (cntTYRain3 < totalYRain3)
                                                {
                                                    lyr_borrar.LayerAjedrez.LyrAj1.LayerRain.YRain[cntTYRain3] = binaryReader.ReadSingle();
                                                    cntTYRain3++;
                                                }

                                                int totalXRain3 = binaryReader.ReadInt32();
                                                ComprobarCantidad(binaryReader, totalXRain3, 4);
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerRain.XRain = new float[totalXRain3];
                                                int cntTXRain3 = 0;
                                                while (cntTXRain3 < totalXRain3)
                                                {
                                                    lyr_borrar.LayerAjedrez.LyrAj1.LayerRain.XRain[cntTXRain3] = binaryReader.ReadSingle();
                                                    cntTXRain3++;
                                                }

                                                int totalColor3 = binaryReader.ReadInt32();
                                                int cntTColor3 = 0;

                                                while (cntTColor3 < totalColor3)
                                                {
                                                    lyr_borrar.LayerAjedrez.LyrAj1.LayerRain.ColorTableRain.Add(Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte()));
                                                    cntTColor3++;
                                                }
                                                break;
                                            // Running text for sub-layer 1: three strings and two
                                            // colours with no list, 43 bytes plus the string
                                            // lengths.
                                            case Effect_Type.RunningText:
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerText.PosX_Texto = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerText.PosY_Texto = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerText.OffSet_X = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerText.OffSet_Y = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerText.Fuente = binaryReader.ReadString();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerText.Font_Style = binaryReader.ReadString();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerText.Texto = binaryReader.ReadString();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerText.Size_Text = binaryReader.ReadSingle();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerText.Step_Text = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerText.Direction_Text = (BotonDireccion)binaryReader.ReadByte();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerText.Flag_Size_Fuente = binaryReader.ReadBoolean();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerText.AnguloText = (Numerador.AngleType)binaryReader.ReadByte();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerText.ColorText = Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte());
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerText.ColorFondo = Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte());
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerText.FactorPWM = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerText.FaderFactorPWM = binaryReader.ReadInt32();

                                                break;
                                            // Snake for sub-layer 1: 32 fixed bytes, then a colour
                                            // table sized by its own count rather than by
                                            // Total_Snake.
                                            case Effect_Type.SnakeColor:
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerSnake.Direction_Snake = (BotonDireccion)binaryReader.ReadByte();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerSnake.OffSetX_Snake = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerSnake.OffSetY_Snake = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerSnake.Sel_Figura_Snake = (FiguraType)binaryReader.ReadByte();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerSnake.Total_Snake = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerSnake.Flag_Direccion = binaryReader.ReadBoolean();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerSnake.FaderSizeX_Snake = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerSnake.FaderSizeY_Snake = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerSnake.Flag_Snake = binaryReader.ReadBoolean();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerSnake.Pasos = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerSnake.FaderPasos = binaryReader.ReadInt32();

                                                int totalSnake1 = binaryReader.ReadInt32();
                                                int cntTSnake1 = 0;

                                                while (cntTSnake1 < totalSnake1)
                                                {
                                                    lyr_borrar.LayerAjedrez.LyrAj1.LayerSnake.ColorTableSnake.Add(Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte()));
                                                    cntTSnake1++;
                                                }
                                                break;
                                            // Sine for sub-layer 1: 46 fixed bytes with Walk again
                                            // arriving as an Int32 that becomes a float, then a
                                            // counted colour table.
                                            case Effect_Type.Senoide:
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerSeno.Pitch = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerSeno.Height_Seno = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerSeno.With_Seno = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerSeno.FrecuenciaSeno = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerSeno.Sel_Figura_Seno = (Numerador.FiguraType)binaryReader.ReadByte();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerSeno.Direction_Seno = (BotonDireccion)binaryReader.ReadByte();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerSeno.Total_Color_Seno = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerSeno.PromedioHeight_Seno = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerSeno.PromedioWith_Seno = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerSeno.PromedioPitch = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerSeno.Walk = (float)binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerSeno.OffSet = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerSeno.FaderOffSet = binaryReader.ReadInt32();

                                                int totalSeno1 = binaryReader.ReadInt32();
                                                int cntTSeno1 = 0;

                                                while (cntTSeno1 < totalSeno1)
                                                {
                                                    lyr_borrar.LayerAjedrez.LyrAj1.LayerSeno.ColorTableSeno.Add(Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte()));
                                                    cntTSeno1++;
                                                }
                                                break;
                                            // Pongs for sub-layer 1: 17 fixed bytes, four checked
                                            // Int32 arrays in the order X, Y, X back, Y back, then
                                            // the colours.
                                            case Effect_Type.Pongs:

                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerPings.Cantidad_Shapes = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerPings.Sel_Figura_Ping = (Numerador.FiguraType)binaryReader.ReadByte();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerPings.Total_Color_Ping = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerPings.SizeX_Ping = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerPings.SizeY_Ping = binaryReader.ReadInt32();

                                                int totalX_Ping3 = binaryReader.ReadInt32();
                                                ComprobarCantidad(binaryReader, totalX_Ping3, 4);
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerPings.X_Ping = new int[totalX_Ping3];
                                                int cntTX_Ping3 = 0;
                                                while (cntTX_Ping3 < totalX_Ping3)
                                                {
                                                    lyr_borrar.LayerAjedrez.LyrAj1.LayerPings.X_Ping[cntTX_Ping3] = binaryReader.ReadInt32();
                                                    cntTX_Ping3++;
                                                }

                                                int totalY_Ping3 = binaryReader.ReadInt32();
                                                ComprobarCantidad(binaryReader, totalY_Ping3, 4);
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerPings.Y_Ping = new int[totalY_Ping3];
                                                int cntTY_Ping3 = 0;
                                                while (cntTY_Ping3 < totalY_Ping3)
                                                {
                                                    lyr_borrar.LayerAjedrez.LyrAj1.LayerPings.Y_Ping[cntTY_Ping3] = binaryReader.ReadInt32();
                                                    cntTY_Ping3++;
                                                }

                                                int totalXBack_Ping3 = binaryReader.ReadInt32();
                                                ComprobarCantidad(binaryReader, totalXBack_Ping3, 4);
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerPings.X_PingBack = new int[totalXBack_Ping3];
                                                int cntTXBack_Ping3 = 0;
                                                while (cntTXBack_Ping3 < totalXBack_Ping3)
                                                {
                                                    lyr_borrar.LayerAjedrez.LyrAj1.LayerPings.X_PingBack[cntTXBack_Ping3] = binaryReader.ReadInt32();
                                                    cntTXBack_Ping3++;
                                                }

                                                int totalYBack_Ping3 = binaryReader.ReadInt32();
                                                ComprobarCantidad(binaryReader, totalYBack_Ping3, 4);
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerPings.Y_PingBack = new int[totalYBack_Ping3];
                                                int cntTYBack_Ping3 = 0;
                                                while (cntTYBack_Ping3 < totalYBack_Ping3)
                                                {
                                                    lyr_borrar.LayerAjedrez.LyrAj1.LayerPings.Y_PingBack[cntTYBack_Ping3] = binaryReader.ReadInt32();
                                                    cntTYBack_Ping3++;
                                                }

                                                int totalColor_Ping3 = binaryReader.ReadInt32();
                                                int cntTColor_Ping3 = 0;

                                                while (cntTColor_Ping3 < totalColor_Ping3)
                                                {
                                                    lyr_borrar.LayerAjedrez.LyrAj1.LayerPings.ColorTablePing.Add(Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte()));
                                                    cntTColor_Ping3++;
                                                }


                                               break;
                                            // EQ for sub-layer 1: the fixed 30 bytes, ending with
                                            // one colour and no count.
                                            case Effect_Type.EQ:
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerEq.Pitch_Eq = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerEq.Height_Eq = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerEq.With_Eq = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerEq.Sel_Figura_Eq = (Numerador.FiguraType)binaryReader.ReadByte();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerEq.Direction_Eq = (BotonDireccion)binaryReader.ReadByte();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerEq.Total_Color_Eq = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerEq.SizeX_Eq = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerEq.SizeY_Eq = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerEq.ColorTableEq = Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte());
                                                break;
                                            // Explosion for sub-layer 1: 59 fixed bytes, two
                                            // checked 1-D arrays, two checked 2-D tables, then the
                                            // colours, all in top-level order.
                                            case Effect_Type.Explosion:

                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerExplo.Fader_Gravity = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerExplo.Fader_Particle_Length = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerExplo.Fader_Particle_Step = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerExplo.Fader_Size_Explo = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerExplo.Fader_Particles = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerExplo.FaderExploTamaño = binaryReader.ReadSingle();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerExplo.FaderCantidadExplosiones = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerExplo.TotalFaderExploLifeTime = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerExplo.Sel_Figura_Explo = (Numerador.FiguraType)binaryReader.ReadByte();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerExplo.Total_Color_Explo = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerExplo.Particle_Step = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerExplo.Particle_Length = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerExplo.Restart = binaryReader.ReadBoolean();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerExplo.Gravity = binaryReader.ReadSingle();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerExplo.Color_Step = binaryReader.ReadByte();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerExplo.Size_Explo = binaryReader.ReadInt32();

                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerExplo.Pasos = binaryReader.ReadInt32();

                                                int totalExploX1 = binaryReader.ReadInt32();
                                                ComprobarCantidad(binaryReader, totalExploX1, 4);
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerExplo.pos_x = new int[totalExploX1];

                                                int cntTExploX1 = 0;

                                                while (cntTExploX1 < totalExploX1)
                                                {
                                                    lyr_borrar.LayerAjedrez.LyrAj1.LayerExplo.pos_x[cntTExploX1] = binaryReader.ReadInt32();
                                                    cntTExploX1++;
                                                }

                                                int totalExploY1 = binaryReader.ReadInt32();
                                                ComprobarCantidad(binaryReader, totalExploY1, 4);
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerExplo.pos_y = new int[totalExploY1];

                                                int cntTExploY1 = 0;

                                                while (cntTExploY1 < totalExploY1)
                                                {
                                                    lyr_borrar.LayerAjedrez.LyrAj1.LayerExplo.pos_y[cntTExploY1] = binaryReader.ReadInt32();
                                                    cntTExploY1++;
                                                }

                                                // 2-D dimensions for sub-layer 1's speed table. The
                                                // product rows × columns × 4 must fit in what
                                                // remains, so 10 × 5 needs 200 bytes.
                                                int totalExploPSpead1 = binaryReader.ReadInt32();
                                                int totalExploPSpeadJ1 = binaryReader.ReadInt32();
                                                ComprobarCantidad(binaryReader, totalExploPSpead1, totalExploPSpeadJ1, 4);
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerExplo.particle_speed = new int[totalExploPSpead1, totalExploPSpeadJ1];

                                                int cntTExploPSpead1 = 0;

                                                while (cntTExploPSpead1 < totalExploPSpead1)
                                                {
                                                    int cntTExploPSpeadJ1 = 0;
                                                    while (cntTExploPSpeadJ1 < totalExploPSpeadJ1)
                                                    {
                                                        lyr_borrar.LayerAjedrez.LyrAj1.LayerExplo.particle_speed[cntTExploPSpead1, cntTExploPSpeadJ1] = binaryReader.ReadInt32();
                                                        cntTExploPSpeadJ1++;
                                                    }
                                                    cntTExploPSpead1++;
                                                }

                                                int totalExploPAngleOne1 = binaryReader.ReadInt32();
                                                int totalExploPAngleJ1 = binaryReader.ReadInt32();

                                                ComprobarCantidad(binaryReader, totalExploPAngleOne1, totalExploPAngleJ1, 4);
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerExplo.particle_angle = new int[totalExploPAngleOne1, totalExploPAngleJ1];
                                                int cntTExploPAngle1 = 0;

                                                while (cntTExploPAngle1 < totalExploPAngleOne1)
                                                {
                                                    int CntTExploPAngleJ1 = 0;
                                                    while (CntTExploPAngleJ1 < totalExploPAngleJ1)
                                                    {
                                                        lyr_borrar.LayerAjedrez.LyrAj1.LayerExplo.particle_angle[cntTExploPAngle1, CntTExploPAngleJ1] = binaryReader.ReadInt32();
                                                        CntTExploPAngleJ1++;
                                                    }
                                                    cntTExploPAngle1++;
                                                }

                                                int totalColor_Explo1 = binaryReader.ReadInt32();
                                                int cntTColor_Explo1 = 0;

                                                while (cntTColor_Explo1 < totalColor_Explo1)
                                                {
                                                    lyr_borrar.LayerAjedrez.LyrAj1.LayerExplo.ColorTableExplo.Add(Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte()));
                                                    cntTColor_Explo1++;
                                                }


                                               break;
                                            // Lines for sub-layer 1: 20 fixed bytes, the colours,
                                            // then the four 2-D tables, keeping the top-level
                                            // order with the colours before the tables.
                                            case Effect_Type.Lineas:

                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerLines.FaderCantidad_Lines = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerLines.FaderCantidad_Puntos = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerLines.Total_Color_Lines = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerLines.FaderGrosor_Lines = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerLines.PromedioGrosor_Lines = binaryReader.ReadSingle();

                                                int totalColorLines1 = binaryReader.ReadInt32();
                                                int cntTColorLines1 = 0;

                                                while (cntTColorLines1 < totalColorLines1)
                                                {
                                                    lyr_borrar.LayerAjedrez.LyrAj1.LayerLines.ColorTableLines.Add(Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte()));
                                                    cntTColorLines1++;
                                                }

                                                int totalLinesX1 = binaryReader.ReadInt32();
                                                int totalLinesXJ1 = binaryReader.ReadInt32();
                                                ComprobarCantidad(binaryReader, totalLinesX1, totalLinesXJ1, 4);
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerLines.X_lines = new int[totalLinesX1, totalLinesXJ1];

                                                int cntTLinesX1 = 0;
                                                while (cntTLinesX1 < totalLinesX1)
                                                {
                                                    int cntTLinesXJ1 = 0;
                                                    while (cntTLinesXJ1 < totalLinesXJ1)
                                                    {
                                                        lyr_borrar.LayerAjedrez.LyrAj1.LayerLines.X_lines[cntTLinesX1, cntTLinesXJ1] = binaryReader.ReadInt32();
                                                        cntTLinesXJ1++;
                                                    }
                                                    cntTLinesX1++;
                                                }

                                                int totalLinesY1 = binaryReader.ReadInt32();
                                                int totalLinesYJ1 = binaryReader.ReadInt32();
                                                ComprobarCantidad(binaryReader, totalLinesY1, totalLinesYJ1, 4);
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerLines.Y_lines = new int[totalLinesY1, totalLinesYJ1];

                                                int cntTLinesY1 = 0;
                                                while (cntTLinesY1 < totalLinesY1)
                                                {
                                                    int cntTLinesYJ1 = 0;
                                                    while (cntTLinesYJ1 < totalLinesYJ1)
                                                    {
                                                        lyr_borrar.LayerAjedrez.LyrAj1.LayerLines.Y_lines[cntTLinesY1, cntTLinesYJ1] = binaryReader.ReadInt32();
                                                        cntTLinesYJ1++;
                                                    }
                                                    cntTLinesY1++;
                                                }

                                                int totalLinesXOffs1 = binaryReader.ReadInt32();
                                                int totalLinesXOffsJ1 = binaryReader.ReadInt32();

                                                ComprobarCantidad(binaryReader, totalLinesXOffs1, totalLinesXOffsJ1, 4);
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerLines.XOffset_lines = new int[totalLinesXOffs1, totalLinesXOffsJ1];

                                                int cntTLinesXOffs1 = 0;
                                                while (cntTLinesXOffs1 < totalLinesXOffs1)
                                                {
                                                    int cntTLinesXOffsJ1 = 0;
                                                    while (cntTLinesXOffsJ1 < totalLinesXOffsJ1)
                                                    {
                                                        lyr_borrar.LayerAjedrez.LyrAj1.LayerLines.XOffset_lines[cntTLinesXOffs1, cntTLinesXOffsJ1] = binaryReader.ReadInt32();
                                                        cntTLinesXOffsJ1++;
                                                    }
                                                    cntTLinesXOffs1++;
                                                }

                                                int totalLinesYOffs1 = binaryReader.ReadInt32();
                                                int totalLinesYOffsJ1 = binaryReader.ReadInt32();
                                                ComprobarCantidad(binaryReader, totalLinesYOffs1, totalLinesYOffsJ1, 4);
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerLines.YOffset_lines = new int[totalLinesYOffs1, totalLinesYOffsJ1];

                                                int cntTLinesYOffs1 = 0;
                                                while (cntTLinesYOffs1 < totalLinesYOffs1)
                                                {
                                                    int cntTLinesYOffsJ1 = 0;
                                                    while (cntTLinesYOffsJ1 < totalLinesYOffsJ1)
                                                    {
                                                        lyr_borrar.LayerAjedrez.LyrAj1.LayerLines.YOffset_lines[cntTLinesYOffs1, cntTLinesYOffsJ1] = binaryReader.ReadInt32();
                                                        cntTLinesYOffsJ1++;
                                                    }
                                                    cntTLinesYOffs1++;
                                                }

                                                break;
                                            // Video for sub-layer 1: the path string and the angle
                                            // byte.
                                            case Effect_Type.Video:

                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerVideo.RutaVideo = binaryReader.ReadString();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerVideo.AngType = (Numerador.AngleType)binaryReader.ReadByte();
                                                break;
                                            // Objects for sub-layer 1: 25 fixed bytes, then a
                                            // separately counted colour table.
                                            case Effect_Type.Objetos:
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerShapes.FaderCantidadShapes = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerShapes.FaderSizeXShapes = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerShapes.FaderSizeYShapes = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerShapes.Sel_Figura_Shapes = (Numerador.FiguraType)binaryReader.ReadByte();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerShapes.Total_Color_Shapes = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerShapes.XSize_Shapes = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerShapes.YSize_Shapes = binaryReader.ReadInt32();

                                                int totalColorShape1 = binaryReader.ReadInt32();
                                                int cntTotalCShape1 = 0;

                                                while (cntTotalCShape1 < totalColorShape1)
                                                {
                                                    lyr_borrar.LayerAjedrez.LyrAj1.LayerShapes.ColorTableShapes.Add(Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte()));
                                                    cntTotalCShape1++;
                                                }
                                                break;
                                            // Worms for sub-layer 1: 29 fixed bytes, with the
                                            // colours before the checked DX and DY arrays.
                                            case Effect_Type.Gusanos:
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerGusanos.FaderCantidadGusanos = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerGusanos.FaderSizeXGusanos = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerGusanos.FaderSizeYGusanos = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerGusanos.Sel_Figura_Gusanos = (Numerador.FiguraType)binaryReader.ReadByte();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerGusanos.Total_ColorGusanos = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerGusanos.XSize_Gusanos = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerGusanos.YSize_Gusanos = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerGusanos.Pasos = binaryReader.ReadInt32();

                                                int totalColorGusanos1 = binaryReader.ReadInt32();
                                                int cntTCGusanos1 = 0;

                                                while (cntTCGusanos1 < totalColorGusanos1)
                                                {
                                                    lyr_borrar.LayerAjedrez.LyrAj1.LayerGusanos.ColorTableGusanos.Add(Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte()));
                                                    cntTCGusanos1++;
                                                }
                                                int totalGusanosX1 = binaryReader.ReadInt32();
                                                ComprobarCantidad(binaryReader, totalGusanosX1, 4);
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerGusanos.DX_Gusanos = new int[totalGusanosX1];

                                                int cntTGusanosX1 = 0;

                                                while (cntTGusanosX1 < totalGusanosX1)
                                                {
                                                    lyr_borrar.LayerAjedrez.LyrAj1.LayerGusanos.DX_Gusanos[cntTGusanosX1] = binaryReader.ReadInt32();
                                                    cntTGusanosX1++;
                                                }
                                                int totalGusanosY1 = binaryReader.ReadInt32();
                                                ComprobarCantidad(binaryReader, totalGusanosY1, 4);
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerGusanos.DY_Gusanos = new int[totalGusanosY1];

                                                int cntTGusanosY1 = 0;

                                                while (cntTGusanosY1 < totalGusanosY1)
                                                {
                                                    lyr_borrar.LayerAjedrez.LyrAj1.LayerGusanos.DY_Gusanos[cntTGusanosY1] = binaryReader.ReadInt32();
                                                    cntTGusanosY1++;
                                                }
                                                break;
                                            // In/out objects for sub-layer 1: 29 fixed bytes, then
                                            // the colours.
                                            case Effect_Type.ObjetosInOut:
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerObjetosInOut.Sel_Figura_InOut = (Numerador.FiguraType)binaryReader.ReadByte();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerObjetosInOut.Total_ColorInOut = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerObjetosInOut.Fader_Step = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerObjetosInOut.Step_Promedio = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerObjetosInOut.StepObjetos = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerObjetosInOut.Grueso = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerObjetosInOut.PromedioGrueso = binaryReader.ReadSingle();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerObjetosInOut.Pasos = binaryReader.ReadInt32();

                                                int totalColorObjeto1 = binaryReader.ReadInt32();
                                                int cntTCObjeto1 = 0;

                                                while (cntTCObjeto1 < totalColorObjeto1)
                                                {
                                                    lyr_borrar.LayerAjedrez.LyrAj1.LayerObjetosInOut.ColorTableObjetosInOut.Add(Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte()));
                                                    cntTCObjeto1++;
                                                }

                                                break;
                                            // Animated image for sub-layer 1. Frames are decoded
                                            // one by one with the same frame-count and
                                            // frame-length checks as at top level, and the tint
                                            // colour comes last.
                                            case Effect_Type.CargarGif:

                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerGif.Total_Capas_Gif = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerGif.Contador_Capas_Gif = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerGif.ContadorUpDwn = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerGif.AnguloGif = (Numerador.AngleType)binaryReader.ReadByte();

                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerGif.TotalGif = binaryReader.ReadInt32();
                                                int totalARead3 = binaryReader.ReadInt32();
                                                ComprobarCantidad(binaryReader, totalARead3, 4);
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerGif.ImageGif = new Image[totalARead3];

                                                int cntTRead3 = 0;

                                                while (cntTRead3 < totalARead3)
                                                {
                                                    // Every frame has its own length prefix, so frames
                                                    // of different sizes follow one another with no
                                                    // padding between them.
                                                    int imgLenght3 = binaryReader.ReadInt32();
                                                    ComprobarCantidad(binaryReader, imgLenght3, 1);
                                                    byte[] imgRead3 = new byte[imgLenght3];
                                                    int cntRead3 = 0;

                                                    while (cntRead3 < imgLenght3)
                                                    {
                                                        imgRead3[cntRead3] = binaryReader.ReadByte();
                                                        cntRead3++;
                                                    }

                                                    // The stream stays open because the Image decoded
                                                    // from it keeps depending on it.
                                                    MemoryStream ms3 = new MemoryStream(imgRead3);
                                                    Image imgConvert3 = Image.FromStream(ms3) as Image;

                                                    lyr_borrar.LayerAjedrez.LyrAj1.LayerGif.ImageGif[cntTRead3] = imgConvert3;

                                                    cntTRead3++;
                                                }
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerGif.ColorImagenGif = Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte());

                                                break;
                                            // Still image for sub-layer 1: checked length, image
                                            // bytes, Int32 angle, then the colour.
                                            case Effect_Type.CargarImagen:
                                                int imgLenghtImage3 = binaryReader.ReadInt32();
                                                ComprobarCantidad(binaryReader, imgLenghtImage3, 1);
                                                byte[] imgReadImage3 = new byte[imgLenghtImage3];
                                                int cntReadImage3 = 0;
                                                while (cntReadImage3 < imgLenghtImage3)
                                                {
                                                    imgReadImage3[cntReadImage3] = binaryReader.ReadByte();
                                                    cntReadImage3++;
                                                }

                                                MemoryStream msImage3 = new MemoryStream(imgReadImage3);
                                                Image imgConvertImage3 = Image.FromStream(msImage3) as Image;

                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerImage.miImage = imgConvertImage3;

                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerImage.AnguloImage = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerImage.ColorImagen = Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte());

                                                break;
                                            // Petals for sub-layer 1: 45 fixed bytes, then the
                                            // colours.
                                            case Effect_Type.Petalos:
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerPetalos.Total_ColorPetalos = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerPetalos.SlidX = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerPetalos.SlidY = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerPetalos.CantidadPetalos = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerPetalos.Distor = binaryReader.ReadSingle();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerPetalos.Tamaño = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerPetalos.Factor = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerPetalos.FaderDistor = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerPetalos.FaderGrosor = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerPetalos.Grosor = binaryReader.ReadSingle();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerPetalos.TypeVision = (Numerador.TypeTresd)binaryReader.ReadByte();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerPetalos.FaderGiro = binaryReader.ReadInt32(); ;

                                                int totalColorPetalos1 = binaryReader.ReadInt32();
                                                int cntColorPetalos1 = 0;

                                                while (cntColorPetalos1 < totalColorPetalos1)
                                                {
                                                    lyr_borrar.LayerAjedrez.LyrAj1.LayerPetalos.ColorTablePetalos.Add(Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte()));
                                                    cntColorPetalos1++;
                                                }
                                                break;
                                            // Hurricane for sub-layer 1: 37 fixed bytes and the
                                            // colours. The Cantidad list is then rebuilt as
                                            // TotalElem zeros rather than read.
                                            case Effect_Type.Huracan:
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerHuracan.Pasos = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerHuracan.TotalElem = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerHuracan.Total_Color_Huracan = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerHuracan.SlidX = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerHuracan.SlidY = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerHuracan.Grosor = binaryReader.ReadSingle();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerHuracan.FaderGrosor = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerHuracan.DireccionHuracan = binaryReader.ReadInt32(); ;
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerHuracan.SlidRadio = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerHuracan.TypeVision = (Numerador.TypeTresd)binaryReader.ReadByte();

                                                int totalColorHuracan1 = binaryReader.ReadInt32();
                                                int cntTColorHuracan1 = 0;

                                                while (cntTColorHuracan1 < totalColorHuracan1)
                                                {
                                                    lyr_borrar.LayerAjedrez.LyrAj1.LayerHuracan.ColorTableHuracan.Add(Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte()));
                                                    cntTColorHuracan1++;
                                                }

                                                // Rebuilt from TotalElem read a few fields earlier.
                                                // TotalElem 3 gives [0, 0, 0], and no bytes are
                                                // consumed.
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerHuracan.Cantidad = new List<float>();

                                                cntTColorHuracan1 = 0;
                                                while (cntTColorHuracan1 < lyr_borrar.LayerAjedrez.LyrAj1.LayerHuracan.TotalElem)
                                                {
                                                    lyr_borrar.LayerAjedrez.LyrAj1.LayerHuracan.Cantidad.Add(0);
                                                    cntTColorHuracan1++;
                                                }
                                                break;
                                            // Radar for sub-layer 1: 32 fixed bytes and the
                                            // colours, with Cantidad likewise rebuilt as zeros.
                                            case Effect_Type.Radar:
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerRadar.Pasos = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerRadar.TotalElem = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerRadar.Total_Color_Radar = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerRadar.SlidX = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerRadar.SlidY = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerRadar.Grosor = binaryReader.ReadSingle();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerRadar.FaderGrosor = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerRadar.DireccionRadar = binaryReader.ReadInt32();

                                                int totalColorRadar1 = binaryReader.ReadInt32();
                                                int cntTColorRadar1 = 0;

                                                while (cntTColorRadar1 < totalColorRadar1)
                                                {
                                                    lyr_borrar.LayerAjedrez.LyrAj1.LayerRadar.ColorTableRadar.Add(Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte()));
                                                    cntTColorRadar1++;
                                                }

                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerRadar.Cantidad = new List<float>();

                                                cntTColorRadar1 = 0;
                                                while (cntTColorRadar1 < lyr_borrar.LayerAjedrez.LyrAj1.LayerRadar.TotalElem)
                                                {
                                                    lyr_borrar.LayerAjedrez.LyrAj1.LayerRadar.Cantidad.Add(0);
                                                    cntTColorRadar1++;
                                                }

                                                break;
                                            // Mosaic for sub-layer 1. TotalColor_Mosaico is again
                                            // the colour count; there is no extra count field.
                                            case Effect_Type.Mosaico:
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerMosaico.CantidadX = binaryReader.ReadSingle();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerMosaico.CantidadY = binaryReader.ReadSingle();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerMosaico.TotalColor_Mosaico = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerMosaico.TypeEffect = (Numerador.Effect_TypeMosaico)binaryReader.ReadByte();

                                                int totalColorMosaico1 = lyr_borrar.LayerAjedrez.LyrAj1.LayerMosaico.TotalColor_Mosaico;
                                                int cntTColorMosaico1 = 0;

                                                while (cntTColorMosaico1 < totalColorMosaico1)
                                                {
                                                    lyr_borrar.LayerAjedrez.LyrAj1.LayerMosaico.ColorTableMosaico.Add(Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte()));
                                                    cntTColorMosaico1++;
                                                }
                                                break;

                                            // Orbit for sub-layer 1: 78 fixed bytes, the colours,
                                            // then a stored Cantidad list read as Int32 values.
                                            case Effect_Type.Orbitando:
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerOrbita.Avance = binaryReader.ReadSingle();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerOrbita.Banderaregresa = binaryReader.ReadBoolean();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerOrbita.BanderaVaiven = binaryReader.ReadBoolean();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerOrbita.ContadorGradosVaiven = binaryReader.ReadSingle();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerOrbita.Direccion = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerOrbita.FactorAvance = binaryReader.ReadSingle();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerOrbita.FaderGradosVaiven = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerOrbita.FaderGrosor = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerOrbita.FaderSizeX = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerOrbita.FaderSizeY = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerOrbita.Pasos = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerOrbita.PosX = binaryReader.ReadSingle();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerOrbita.PosY = binaryReader.ReadSingle();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerOrbita.Sel_Figura = (Numerador.FiguraType)binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerOrbita.SizeX = binaryReader.ReadSingle();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerOrbita.SizeY = binaryReader.ReadSingle();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerOrbita.SlidX = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerOrbita.SlidY = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerOrbita.TipoInOut = (Numerador.TypeInout)binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerOrbita.Total_Color = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerOrbita.TotalElem = binaryReader.ReadInt32();

                                                int totalColorOrbita1 = binaryReader.ReadInt32();
                                                int cntTColorOrbita1 = 0;
                                                while (cntTColorOrbita1 < totalColorOrbita1)
                                                {
                                                    lyr_borrar.LayerAjedrez.LyrAj1.LayerOrbita.ColorTable.Add(Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte()));
                                                    cntTColorOrbita1++;
                                                }

                                                // The second count is the Cantidad length. Each
                                                // entry is a 4-byte Int32 that becomes a float when
                                                // added.
                                                totalColorOrbita1 = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerOrbita.Cantidad = new List<float>();

                                                cntTColorOrbita1 = 0;
                                                while (cntTColorOrbita1 < totalColorOrbita1)
                                                {
                                                    lyr_borrar.LayerAjedrez.LyrAj1.LayerOrbita.Cantidad.Add(binaryReader.ReadInt32());
                                                    cntTColorOrbita1++;
                                                }
                                                break;

                                            // Fire for sub-layer 1: 64 fixed bytes, then a
                                            // separately counted colour table.
                                            case Effect_Type.Fuego:
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerFuego.Cooling = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerFuego.Direction = (Numerador.BotonDireccion)binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerFuego.FaderFuerza = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerFuego.FaderPasos = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerFuego.FaderRelleno = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerFuego.FaderSepX = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerFuego.FaderSizeX = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerFuego.FaderSparking = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerFuego.FaderResolucion = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerFuego.Fuerza = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerFuego.Pasos = binaryReader.ReadSingle();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerFuego.Relleno = binaryReader.ReadSingle();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerFuego.Sparking = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerFuego.Total_Color = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerFuego.TOTALCOLOR = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerFuego.Sel_Figura = (Numerador.FiguraType)binaryReader.ReadInt32();

                                                int totalColorFuego1 = binaryReader.ReadInt32();
                                                int cntTColorFuego1 = 0;

                                                while (cntTColorFuego1 < totalColorFuego1)
                                                {
                                                    lyr_borrar.LayerAjedrez.LyrAj1.LayerFuego.ColorTable.Add(Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte()));
                                                    cntTColorFuego1++;
                                                }
                                                break;

                                            // Spatial for sub-layer 1. FaderSpeed again has two
                                            // slots and the later one is kept.
                                            case Effect_Type.Espacial:
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerEspacial.Amplitud = binaryReader.ReadSingle();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerEspacial.Direction = (Numerador.BotonDireccion)binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerEspacial.FaderAmplitud = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerEspacial.FaderCantidad = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerEspacial.FaderGradosAvance = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerEspacial.FaderSize = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerEspacial.FaderSpeed = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerEspacial.Sel_Figura = (Numerador.FiguraType)binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerEspacial.Size = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerEspacial.Speed = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerEspacial.FaderSpeed = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerEspacial.Total_Color = binaryReader.ReadInt32();

                                                // The method-level totalColorEspacial is reloaded
                                                // here and its counter zeroed, so the top-level
                                                // Spatial values have no effect on this loop.
                                                totalColorEspacial = binaryReader.ReadInt32();
                                                cntTColorEspacial = 0;

                                                while (cntTColorEspacial < totalColorEspacial)
                                                {
                                                    lyr_borrar.LayerAjedrez.LyrAj1.LayerEspacial.ColorTable.Add(Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte()));
                                                    cntTColorEspacial++;
                                                }
                                                break;

                                            // Plasma for sub-layer 1: 24 fixed bytes, then as many
                                            // colours as Total_Color says.
                                            case Effect_Type.Plasma:
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerPlasma.FaderSelect = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerPlasma.FaderSpeed = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerPlasma.FaderSpeed2 = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerPlasma.FaderZoom = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerPlasma.MixType = (Numerador.TypeForm)binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerPlasma.Total_Color = binaryReader.ReadInt32();

                                                // The method-level totalColorPlasm takes Total_Color
                                                // and the counter is reset before the loop, so
                                                // nothing from an earlier case reaches it.
                                                totalColorPlasm = lyr_borrar.LayerAjedrez.LyrAj1.LayerPlasma.Total_Color;
                                                cntTColorPlasm = 0;

                                                while (cntTColorPlasm < totalColorPlasm)
                                                {
                                                    lyr_borrar.LayerAjedrez.LyrAj1.LayerPlasma.ColorTable.Add(Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte()));
                                                    cntTColorPlasm++;
                                                }
                                                break;

                                            // Drops for sub-layer 1: 17 fixed bytes, with
                                            // Total_Color as the colour count.
                                            case Effect_Type.Gotas:
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerGotas.FaderCantidad = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerGotas.FaderZoom = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerGotas.TypeForm = (Numerador.TypeForm)binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerGotas.Flag_Fade = binaryReader.ReadBoolean();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerGotas.Total_Color = binaryReader.ReadInt32();

                                                totalColorPlasm = lyr_borrar.LayerAjedrez.LyrAj1.LayerGotas.Total_Color;
                                                cntTColorPlasm = 0;

                                                while (cntTColorPlasm < totalColorPlasm)
                                                {
                                                    lyr_borrar.LayerAjedrez.LyrAj1.LayerGotas.ColorTable.Add(Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte()));
                                                    cntTColorPlasm++;
                                                }
                                                break;

                                            // Metaballs for sub-layer 1: 21 fixed bytes, with
                                            // Total_Color as the colour count.
                                            case Effect_Type.MetaBolas:

                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerMetaBolas.FaderPixel = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerMetaBolas.FaderCantidad = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerMetaBolas.FaderZoom = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerMetaBolas.TypeForm = (Numerador.TypeForm)binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerMetaBolas.Flag_Fade = binaryReader.ReadBoolean();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerMetaBolas.Total_Color = binaryReader.ReadInt32();

                                                totalColorPlasm = lyr_borrar.LayerAjedrez.LyrAj1.LayerMetaBolas.Total_Color;
                                                cntTColorPlasm = 0;

                                                while (cntTColorPlasm < totalColorPlasm)
                                                {
                                                    lyr_borrar.LayerAjedrez.LyrAj1.LayerMetaBolas.ColorTable.Add(Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte()));
                                                    cntTColorPlasm++;
                                                }
                                                break;

                                            // Fan for sub-layer 1: 55 fixed bytes, with Direction
                                            // as a one-byte bool and Total_Color as the colour
                                            // count.
                                            case Effect_Type.Ventilador:

                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerFan.FaderGiroGrados = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerFan.FaderPosX = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerFan.FaderPosY = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerFan.FaderRotx = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerFan.FaderRoty = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerFan.FaderSelect = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerFan.FaderSpeed = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerFan.FaderSpeed2 = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerFan.FaderZoom = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerFan.FaderZoom2 = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerFan.Flag_Doblar = binaryReader.ReadBoolean();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerFan.Flag_Fade = binaryReader.ReadBoolean();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerFan.MixType = (Numerador.TypeForm)binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerFan.Sentido2 = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerFan.Direction = binaryReader.ReadBoolean();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerFan.Total_Color = binaryReader.ReadInt32();

                                                totalColorPlasm = lyr_borrar.LayerAjedrez.LyrAj1.LayerFan.Total_Color;
                                                cntTColorPlasm = 0;

                                                while (cntTColorPlasm < totalColorPlasm)
                                                {
                                                    lyr_borrar.LayerAjedrez.LyrAj1.LayerFan.ColorTable.Add(Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte()));
                                                    cntTColorPlasm++;
                                                }
                                                break;

                                            // Satellite for sub-layer 1: 32 fixed bytes, with
                                            // Total_Color as the colour count.
                                            case Effect_Type.Satelite:
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerSatelite.FaderAmplitud = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerSatelite.FaderAvance = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerSatelite.FaderCantidad = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerSatelite.FaderGrados = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerSatelite.FaderSize = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerSatelite.FaderSpeed = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerSatelite.Sel_Figura = (Numerador.FiguraType)binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerSatelite.Total_Color = binaryReader.ReadInt32();

                                                totalColorPlasm = lyr_borrar.LayerAjedrez.LyrAj1.LayerSatelite.Total_Color;
                                                cntTColorPlasm = 0;

                                                while (cntTColorPlasm < totalColorPlasm)
                                                {
                                                    lyr_borrar.LayerAjedrez.LyrAj1.LayerSatelite.ColorTable.Add(Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte()));
                                                    cntTColorPlasm++;
                                                }
                                                break;

                                            // Star field for sub-layer 1: 48 fixed bytes, with
                                            // Total_Color as the colour count.
                                            case Effect_Type.Estrellas:

                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerStarField.FaderCantidad = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerStarField.FaderGiroGrados = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerStarField.FaderPosX = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerStarField.FaderPosY = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerStarField.FaderRotx = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerStarField.FaderRoty = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerStarField.FaderSize = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerStarField.FaderSpeed = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerStarField.FaderSpeed2 = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerStarField.FaderZoom = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerStarField.Sel_Figura = (Numerador.FiguraType)binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerStarField.Total_Color = binaryReader.ReadInt32();

                                                totalColorPlasm = lyr_borrar.LayerAjedrez.LyrAj1.LayerStarField.Total_Color;
                                                cntTColorPlasm = 0;

                                                while (cntTColorPlasm < totalColorPlasm)
                                                {
                                                    lyr_borrar.LayerAjedrez.LyrAj1.LayerStarField.ColorTable.Add(Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte()));
                                                    cntTColorPlasm++;
                                                }
                                                break;

                                            // Rotation for sub-layer 1: 45 fixed bytes, with
                                            // Total_Color as the colour count.
                                            case Effect_Type.Rotacion:
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerRotacion.FaderAmplitud = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerRotacion.FaderAvance = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerRotacion.FaderAvance2 = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerRotacion.FaderCantidad = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerRotacion.FaderSeparacion = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerRotacion.FaderSize = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerRotacion.FaderSpeed = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerRotacion.FaderZoom = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerRotacion.Flag_Fade = binaryReader.ReadBoolean();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerRotacion.TypeForm = (Numerador.TypeForm)binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerRotacion.Sel_Figura = (Numerador.FiguraType)binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerRotacion.Total_Color = binaryReader.ReadInt32();

                                                totalColorPlasm = lyr_borrar.LayerAjedrez.LyrAj1.LayerRotacion.Total_Color;
                                                cntTColorPlasm = 0;

                                                while (cntTColorPlasm < totalColorPlasm)
                                                {
                                                    lyr_borrar.LayerAjedrez.LyrAj1.LayerRotacion.ColorTable.Add(Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte()));
                                                    cntTColorPlasm++;
                                                }
                                                break;

                                            // Zoom objects for sub-layer 1: 24 fixed bytes, with
                                            // Total_Color as the colour count.
                                            case Effect_Type.Acercamiento:
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerObjetoZoom.FaderCantidad = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerObjetoZoom.FaderGiroGrados = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerObjetoZoom.FaderSize = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerObjetoZoom.FaderSpeed = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerObjetoZoom.Sel_Figura = (Numerador.FiguraType)binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerObjetoZoom.Total_Color = binaryReader.ReadInt32();

                                                totalColorPlasm = lyr_borrar.LayerAjedrez.LyrAj1.LayerObjetoZoom.Total_Color;
                                                cntTColorPlasm = 0;

                                                while (cntTColorPlasm < totalColorPlasm)
                                                {
                                                    lyr_borrar.LayerAjedrez.LyrAj1.LayerObjetoZoom.ColorTable.Add(Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte()));
                                                    cntTColorPlasm++;
                                                }
                                                break;

                                            // Fill for sub-layer 1: 32 fixed bytes, with
                                            // Total_Color as the colour count. This is the last
                                            // case; any other sub-layer type adds nothing here.
                                            case Effect_Type.Relleno:

                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerRelleno.FaderFactor = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerRelleno.FaderGiro = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerRelleno.FaderPixel = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerRelleno.Faderrotar = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerRelleno.FaderRotx = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerRelleno.FaderRoty = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerRelleno.FaderPasos = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj1.LayerRelleno.Total_Color = binaryReader.ReadInt32();

                                                totalColorPlasm = lyr_borrar.LayerAjedrez.LyrAj1.LayerRelleno.Total_Color;
                                                cntTColorPlasm = 0;

                                                while (cntTColorPlasm < totalColorPlasm)
                                                {
                                                    lyr_borrar.LayerAjedrez.LyrAj1.LayerRelleno.ColorTable.Add(Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte()));
                                                    cntTColorPlasm++;
                                                }
                                                break;



                                        }

                                        // Sub-layer 2 payload, read only after every byte of
                                        // sub-layer 1 has been consumed. Its cases mirror the
                                        // top-level switch and the sub-layer 1 switch, again with
                                        // no Ajedrez case, so all three copies must change
                                        // together.
                                        switch (lyr_borrar.LayerAjedrez.LyrAj2.TypeEffect)
                                        {
                                            // Four colour bytes into LyrAj2.LayerColor and nothing
                                            // more.
                                            case Effect_Type.Color:
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerColor.Color = Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte());
                                                break;
                                            // Change table for sub-layer 2. Total_Change is
                                            // stored, but the separate count that follows decides
                                            // how many colours are read.
                                            case Effect_Type.ColorChange:
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerChgd.Total_Change = binaryReader.ReadInt32();

                                                int cntTotalTColorDeg2 = binaryReader.ReadInt32();
                                                int cnttcd2 = 0;

                                                while (cnttcd2 < cntTotalTColorDeg2)
                                                {
                                                    lyr_borrar.LayerAjedrez.LyrAj2.LayerChgd.ColorTableChange.Add(Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte()));
                                                    cnttcd2++;
                                                }
                                                break;
                                            // Fade for sub-layer 2: 34 bytes before the colours;
                                            // with no colours the payload is just those 34 bytes.
                                            case Effect_Type.ColorsFade:
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerPWM.Total_PWM = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerPWM.Transition_Color = binaryReader.ReadByte();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerPWM.PWM_R1 = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerPWM.PWM_G1 = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerPWM.PWM_B1 = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerPWM.PWM_R2 = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerPWM.PWM_G2 = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerPWM.PWM_B2 = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerPWM.Flag_Colors = binaryReader.ReadBoolean();

                                                int totalPWMPT2 = binaryReader.ReadInt32();
                                                int cntPwmPT2 = 0;

                                                while (cntPwmPT2 < totalPWMPT2)
                                                {
                                                    lyr_borrar.LayerAjedrez.LyrAj2.LayerPWM.ColorTablePWM.Add(Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte()));
                                                    cntPwmPT2++;
                                                }
                                                break;
                                            // Scroll for sub-layer 2: 35 fixed bytes, with the
                                            // colour count copied into Total_Color.
                                            case Effect_Type.Scroll:

                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerScroll.Direction = (BotonDireccion)binaryReader.ReadByte();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerScroll.Flag_Fade = binaryReader.ReadBoolean();

                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerScroll.FaderForma = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerScroll.Faderrotar = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerScroll.FaderRotx = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerScroll.FaderRoty = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerScroll.FaderSpeed = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerScroll.FaderZoom = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerScroll.FaderPixel = binaryReader.ReadInt32();

                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerScroll.TypeForm = (TypeForm)binaryReader.ReadByte();

                                                int totalTScroll2 = binaryReader.ReadInt32();

                                                // Total_Color receives the count before the loop,
                                                // matching the top-level and sub-layer 1 Scroll
                                                // cases.
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerScroll.Total_Color = totalTScroll2;

                                                int cntTScroll2 = 0;

                                                while (cntTScroll2 < totalTScroll2)
                                                {
                                                    lyr_borrar.LayerAjedrez.LyrAj2.LayerScroll.ColorTable.Add(Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte()));
                                                    cntTScroll2++;
                                                }

                                                break;
                                            // Rain for sub-layer 2: 34 fixed bytes, YRain, XRain,
                                            // then the colours.
                                            case Effect_Type.Rain:
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerRain.PositionX = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerRain.PositionY = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerRain.Direction = (Numerador.BotonDireccion)binaryReader.ReadByte();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerRain.Sel_Figura = (Numerador.FiguraType)binaryReader.ReadByte();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerRain.FaderCountX_Rain = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerRain.FaderCountY_Rain = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerRain.TotalColor_Rain = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerRain.PromedioFaderSizeColor_Rain = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerRain.FaderSize = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerRain.Acelera = binaryReader.ReadInt32();



                                                int totalYRain2 = binaryReader.ReadInt32();
                                                // The check before allocation stops a damaged count
                                                // from creating an oversized float array for
                                                // sub-layer 2.
                                                ComprobarCantidad(binaryReader, totalYRain2, 4);
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerRain.YRain = new float[totalYRain2];
                                                int cntTYRain2 = 0;
                                                while (cntTYRain2 < totalYRain2)
                                                {
                                                    lyr_borrar.LayerAjedrez.LyrAj2.LayerRain.YRain[cntTYRain2] = binaryReader.ReadSingle();
                                                    cntTYRain2++;
                                                }

                                                int totalXRain2 = binaryReader.ReadInt32();
                                                ComprobarCantidad(binaryReader, totalXRain2, 4);
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerRain.XRain = new float[totalXRain2];
                                                int cntTXRain2 = 0;
                                                while (cntTXRain2 < totalXRain2)
                                                {
                                                    lyr_borrar.LayerAjedrez.LyrAj2.LayerRain.XRain[cntTXRain2] = binaryReader.ReadSingle();
                                                    cntTXRain2++;
                                                }

                                                int totalColor2 = binaryReader.ReadInt32();
                                                int cntTColor2 = 0;

                                                while (cntTColor2 < totalColor2)
                                                {
                                                    lyr_borrar.LayerAjedrez.LyrAj2.LayerRain.ColorTableRain.Add(Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte()));
                                                    cntTColor2++;
                                                }
                                                break;
                                            // Running text for sub-layer 2: three strings, two
                                            // colours, two PWM values and no list.
                                            case Effect_Type.RunningText:
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerText.PosX_Texto = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerText.PosY_Texto = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerText.OffSet_X = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerText.OffSet_Y = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerText.Fuente = binaryReader.ReadString();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerText.Font_Style = binaryReader.ReadString();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerText.Texto = binaryReader.ReadString();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerText.Size_Text = binaryReader.ReadSingle();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerText.Step_Text = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerText.Direction_Text = (BotonDireccion)binaryReader.ReadByte();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerText.Flag_Size_Fuente = binaryReader.ReadBoolean();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerText.AnguloText = (Numerador.AngleType)binaryReader.ReadByte();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerText.ColorText = Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte());
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerText.ColorFondo = Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte());
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerText.FactorPWM = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerText.FaderFactorPWM = binaryReader.ReadInt32();

                                                break;
                                            // Snake for sub-layer 2: 32 fixed bytes, then a
                                            // counted colour table.
                                            case Effect_Type.SnakeColor:
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerSnake.Direction_Snake = (BotonDireccion)binaryReader.ReadByte();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerSnake.OffSetX_Snake = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerSnake.OffSetY_Snake = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerSnake.Sel_Figura_Snake = (FiguraType)binaryReader.ReadByte();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerSnake.Total_Snake = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerSnake.Flag_Direccion = binaryReader.ReadBoolean();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerSnake.FaderSizeX_Snake = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerSnake.FaderSizeY_Snake = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerSnake.Flag_Snake = binaryReader.ReadBoolean();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerSnake.Pasos = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerSnake.FaderPasos = binaryReader.ReadInt32();

                                                int totalSnake2 = binaryReader.ReadInt32();
                                                int cntTSnake2 = 0;

                                                while (cntTSnake2 < totalSnake2)
                                                {
                                                    lyr_borrar.LayerAjedrez.LyrAj2.LayerSnake.ColorTableSnake.Add(Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte()));
                                                    cntTSnake2++;
                                                }
                                                break;
                                            // Sine for sub-layer 2: 46 fixed bytes, with Walk
                                            // converted from Int32, then a counted colour table.
                                            case Effect_Type.Senoide:
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerSeno.Pitch = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerSeno.Height_Seno = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerSeno.With_Seno = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerSeno.FrecuenciaSeno = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerSeno.Sel_Figura_Seno = (Numerador.FiguraType)binaryReader.ReadByte();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerSeno.Direction_Seno = (BotonDireccion)binaryReader.ReadByte();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerSeno.Total_Color_Seno = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerSeno.PromedioHeight_Seno = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerSeno.PromedioWith_Seno = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerSeno.PromedioPitch = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerSeno.Walk = (float)binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerSeno.OffSet = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerSeno.FaderOffSet = binaryReader.ReadInt32();

                                                int totalSeno2 = binaryReader.ReadInt32();
                                                int cntTSeno2 = 0;

                                                while (cntTSeno2 < totalSeno2)
                                                {
                                                    lyr_borrar.LayerAjedrez.LyrAj2.LayerSeno.ColorTableSeno.Add(Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte()));
                                                    cntTSeno2++;
                                                }
                                                break;
                                            // Pongs for sub-layer 2: 17 fixed bytes, four checked
                                            // Int32 arrays, then the colours.
                                            case Effect_Type.Pongs:

                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerPings.Cantidad_Shapes = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerPings.Sel_Figura_Ping = (Numerador.FiguraType)binaryReader.ReadByte();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerPings.Total_Color_Ping = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerPings.SizeX_Ping = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerPings.SizeY_Ping = binaryReader.ReadInt32();

                                                int totalX_Ping2 = binaryReader.ReadInt32();
                                                ComprobarCantidad(binaryReader, totalX_Ping2, 4);
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerPings.X_Ping = new int[totalX_Ping2];
                                                int cntTX_Ping2 = 0;
                                                while (cntTX_Ping2 < totalX_Ping2)
                                                {
                                                    lyr_borrar.LayerAjedrez.LyrAj2.LayerPings.X_Ping[cntTX_Ping2] = binaryReader.ReadInt32();
                                                    cntTX_Ping2++;
                                                }

                                                int totalY_Ping2 = binaryReader.ReadInt32();
                                                // Y_Ping for sub-layer 2 has its own count,
                                                // independent of the X_Ping count before it.
                                                ComprobarCantidad(binaryReader, totalY_Ping2, 4);
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerPings.Y_Ping = new int[totalY_Ping2];
                                                int cntTY_Ping2 = 0;
                                                while (cntTY_Ping2 < totalY_Ping2)
                                                {
                                                    lyr_borrar.LayerAjedrez.LyrAj2.LayerPings.Y_Ping[cntTY_Ping2] = binaryReader.ReadInt32();
                                                    cntTY_Ping2++;
                                                }

                                                int totalXBack_Ping2 = binaryReader.ReadInt32();
                                                ComprobarCantidad(binaryReader, totalXBack_Ping2, 4);
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerPings.X_PingBack = new int[totalXBack_Ping2];
                                                int cntTXBack_Ping2 = 0;
                                                while (cntTXBack_Ping2 < totalXBack_Ping2)
                                                {
                                                    lyr_borrar.LayerAjedrez.LyrAj2.LayerPings.X_PingBack[cntTXBack_Ping2] = binaryReader.ReadInt32();
                                                    cntTXBack_Ping2++;
                                                }

                                                int totalYBack_Ping2 = binaryReader.ReadInt32();
                                                ComprobarCantidad(binaryReader, totalYBack_Ping2, 4);
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerPings.Y_PingBack = new int[totalYBack_Ping2];
                                                int cntTYBack_Ping2 = 0;
                                                while (cntTYBack_Ping2 < totalYBack_Ping2)
                                                {
                                                    lyr_borrar.LayerAjedrez.LyrAj2.LayerPings.Y_PingBack[cntTYBack_Ping2] = binaryReader.ReadInt32();
                                                    cntTYBack_Ping2++;
                                                }

                                                int totalColor_Ping2 = binaryReader.ReadInt32();
                                                int cntTColor_Ping2 = 0;

                                                while (cntTColor_Ping2 < totalColor_Ping2)
                                                {
                                                    lyr_borrar.LayerAjedrez.LyrAj2.LayerPings.ColorTablePing.Add(Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte()));
                                                    cntTColor_Ping2++;
                                                }


                                                break;
                                            // EQ for sub-layer 2: fixed 30 bytes ending with a
                                            // single colour.
                                            case Effect_Type.EQ:
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerEq.Pitch_Eq = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerEq.Height_Eq = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerEq.With_Eq = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerEq.Sel_Figura_Eq = (Numerador.FiguraType)binaryReader.ReadByte();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerEq.Direction_Eq = (BotonDireccion)binaryReader.ReadByte();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerEq.Total_Color_Eq = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerEq.SizeX_Eq = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerEq.SizeY_Eq = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerEq.ColorTableEq = Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte());
                                                break;
                                            // Explosion for sub-layer 2: 59 fixed bytes, two 1-D
                                            // arrays, two 2-D tables, then the colours.
                                            case Effect_Type.Explosion:

                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerExplo.Fader_Gravity = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerExplo.Fader_Particle_Length = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerExplo.Fader_Particle_Step = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerExplo.Fader_Size_Explo = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerExplo.Fader_Particles = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerExplo.FaderExploTamaño = binaryReader.ReadSingle();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerExplo.FaderCantidadExplosiones = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerExplo.TotalFaderExploLifeTime = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerExplo.Sel_Figura_Explo = (Numerador.FiguraType)binaryReader.ReadByte();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerExplo.Total_Color_Explo = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerExplo.Particle_Step = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerExplo.Particle_Length = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerExplo.Restart = binaryReader.ReadBoolean();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerExplo.Gravity = binaryReader.ReadSingle();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerExplo.Color_Step = binaryReader.ReadByte();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerExplo.Size_Explo = binaryReader.ReadInt32();

                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerExplo.Pasos = binaryReader.ReadInt32();

                                                int totalExploX2 = binaryReader.ReadInt32();
                                                ComprobarCantidad(binaryReader, totalExploX2, 4);
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerExplo.pos_x = new int[totalExploX2];

                                                int cntTExploX2 = 0;

                                                while (cntTExploX2 < totalExploX2)
                                                {
                                                    lyr_borrar.LayerAjedrez.LyrAj2.LayerExplo.pos_x[cntTExploX2] = binaryReader.ReadInt32();
                                                    cntTExploX2++;
                                                }

                                                int totalExploY2 = binaryReader.ReadInt32();
                                                ComprobarCantidad(binaryReader, totalExploY2, 4);
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerExplo.pos_y = new int[totalExploY2];

                                                int cntTExploY2 = 0;

                                                while (cntTExploY2 < totalExploY2)
                                                {
                                                    lyr_borrar.LayerAjedrez.LyrAj2.LayerExplo.pos_y[cntTExploY2] = binaryReader.ReadInt32();
                                                    cntTExploY2++;
                                                }

                                                int totalExploPSpead2 = binaryReader.ReadInt32();
                                                int totalExploPSpeadJ2 = binaryReader.ReadInt32();
                                                // Both dimensions of sub-layer 2's speed table are
                                                // checked together. For 0 rows the product is 0, an
                                                // empty table is created and no values are read.
                                                ComprobarCantidad(binaryReader, totalExploPSpead2, totalExploPSpeadJ2, 4);
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerExplo.particle_speed = new int[totalExploPSpead2, totalExploPSpeadJ2];

                                                int cntTExploPSpead2 = 0;

                                                while (cntTExploPSpead2 < totalExploPSpead2)
                                                {
                                                    int cntTExploPSpeadJ2 = 0;
                                                    while (cntTExploPSpeadJ2 < totalExploPSpeadJ2)
                                                    {
                                                        lyr_borrar.LayerAjedrez.LyrAj2.LayerExplo.particle_speed[cntTExploPSpead2, cntTExploPSpeadJ2] = binaryReader.ReadInt32();
                                                        cntTExploPSpeadJ2++;
                                                    }
                                                    cntTExploPSpead2++;
                                                }

                                                int totalExploPAngleOne2 = binaryReader.ReadInt32();
                                                int totalExploPAngleJ2 = binaryReader.ReadInt32();

                                                ComprobarCantidad(binaryReader, totalExploPAngleOne2, totalExploPAngleJ2, 4);
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerExplo.particle_angle = new int[totalExploPAngleOne2, totalExploPAngleJ2];
                                                int cntTExploPAngle2 = 0;

                                                while (cntTExploPAngle2 < totalExploPAngleOne2)
                                                {
                                                    int CntTExploPAngleJ2 = 0;
                                                    while (CntTExploPAngleJ2 < totalExploPAngleJ2)
                                                    {
                                                        lyr_borrar.LayerAjedrez.LyrAj2.LayerExplo.particle_angle[cntTExploPAngle2, CntTExploPAngleJ2] = binaryReader.ReadInt32();
                                                        CntTExploPAngleJ2++;
                                                    }
                                                    cntTExploPAngle2++;
                                                }

                                                int totalColor_Explo2 = binaryReader.ReadInt32();
                                                int cntTColor_Explo2 = 0;

                                                while (cntTColor_Explo2 < totalColor_Explo2)
                                                {
                                                    lyr_borrar.LayerAjedrez.LyrAj2.LayerExplo.ColorTableExplo.Add(Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte()));
                                                    cntTColor_Explo2++;
                                                }


                                                break;
                                            // Lines for sub-layer 2: colours first, then X, Y,
                                            // X-offset and Y-offset tables.
                                            case Effect_Type.Lineas:

                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerLines.FaderCantidad_Lines = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerLines.FaderCantidad_Puntos = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerLines.Total_Color_Lines = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerLines.FaderGrosor_Lines = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerLines.PromedioGrosor_Lines = binaryReader.ReadSingle();

                                                int totalColorLines2 = binaryReader.ReadInt32();
                                                int cntTColorLines2 = 0;

                                                while (cntTColorLines2 < totalColorLines2)
                                                {
                                                    lyr_borrar.LayerAjedrez.LyrAj2.LayerLines.ColorTableLines.Add(Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte()));
                                                    cntTColorLines2++;
                                                }

                                                int totalLinesX2 = binaryReader.ReadInt32();
                                                int totalLinesXJ2 = binaryReader.ReadInt32();
                                                ComprobarCantidad(binaryReader, totalLinesX2, totalLinesXJ2, 4);
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerLines.X_lines = new int[totalLinesX2, totalLinesXJ2];

                                                int cntTLinesX2 = 0;
                                                while (cntTLinesX2 < totalLinesX2)
                                                {
                                                    int cntTLinesXJ2 = 0;
                                                    while (cntTLinesXJ2 < totalLinesXJ2)
                                                    {
                                                        lyr_borrar.LayerAjedrez.LyrAj2.LayerLines.X_lines[cntTLinesX2, cntTLinesXJ2] = binaryReader.ReadInt32();
                                                        cntTLinesXJ2++;
                                                    }
                                                    cntTLinesX2++;
                                                }

                                                int totalLinesY2 = binaryReader.ReadInt32();
                                                int totalLinesYJ2 = binaryReader.ReadInt32();
                                                ComprobarCantidad(binaryReader, totalLinesY2, totalLinesYJ2, 4);
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerLines.Y_lines = new int[totalLinesY2, totalLinesYJ2];

                                                int cntTLinesY2 = 0;
                                                while (cntTLinesY2 < totalLinesY2)
                                                {
                                                    int cntTLinesYJ2 = 0;
                                                    while (cntTLinesYJ2 < totalLinesYJ2)
                                                    {
                                                        lyr_borrar.LayerAjedrez.LyrAj2.LayerLines.Y_lines[cntTLinesY2, cntTLinesYJ2] = binaryReader.ReadInt32();
                                                        cntTLinesYJ2++;
                                                    }
                                                    cntTLinesY2++;
                                                }

                                                int totalLinesXOffs2 = binaryReader.ReadInt32();
                                                int totalLinesXOffsJ2 = binaryReader.ReadInt32();

                                                ComprobarCantidad(binaryReader, totalLinesXOffs2, totalLinesXOffsJ2, 4);
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerLines.XOffset_lines = new int[totalLinesXOffs2, totalLinesXOffsJ2];

                                                int cntTLinesXOffs2 = 0;
                                                while (cntTLinesXOffs2 < totalLinesXOffs2)
                                                {
                                                    int cntTLinesXOffsJ = 0;
                                                    while (cntTLinesXOffsJ < totalLinesXOffsJ2)
                                                    {
                                                        lyr_borrar.LayerAjedrez.LyrAj2.LayerLines.XOffset_lines[cntTLinesXOffs2, cntTLinesXOffsJ] = binaryReader.ReadInt32();
                                                        cntTLinesXOffsJ++;
                                                    }
                                                    cntTLinesXOffs2++;
                                                }

                                                int totalLinesYOffs2 = binaryReader.ReadInt32();
                                                int totalLinesYOffsJ2 = binaryReader.ReadInt32();
                                                ComprobarCantidad(binaryReader, totalLinesYOffs2, totalLinesYOffsJ2, 4);
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerLines.YOffset_lines = new int[totalLinesYOffs2, totalLinesYOffsJ2];

                                                int cntTLinesYOffs2 = 0;
                                                while (cntTLinesYOffs2 < totalLinesYOffs2)
                                                {
                                                    int cntTLinesYOffsJ2 = 0;
                                                    while (cntTLinesYOffsJ2 < totalLinesYOffsJ2)
                                                    {
                                                        lyr_borrar.LayerAjedrez.LyrAj2.LayerLines.YOffset_lines[cntTLinesYOffs2, cntTLinesYOffsJ2] = binaryReader.ReadInt32();
                                                        cntTLinesYOffsJ2++;
                                                    }
                                                    cntTLinesYOffs2++;
                                                }

                                                break;
                                            // Video for sub-layer 2: the path string and the angle
                                            // byte.
                                            case Effect_Type.Video:

                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerVideo.RutaVideo = binaryReader.ReadString();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerVideo.AngType = (Numerador.AngleType)binaryReader.ReadByte();
                                                break;
                                            // Objects for sub-layer 2: 25 fixed bytes, then the
                                            // colours.
                                            case Effect_Type.Objetos:
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerShapes.FaderCantidadShapes = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerShapes.FaderSizeXShapes = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerShapes.FaderSizeYShapes = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerShapes.Sel_Figura_Shapes = (Numerador.FiguraType)binaryReader.ReadByte();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerShapes.Total_Color_Shapes = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerShapes.XSize_Shapes = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerShapes.YSize_Shapes = binaryReader.ReadInt32();

                                                int totalColorShape2 = binaryReader.ReadInt32();
                                                int cntTotalCShape2 = 0;

                                                while (cntTotalCShape2 < totalColorShape2)
                                                {
                                                    lyr_borrar.LayerAjedrez.LyrAj2.LayerShapes.ColorTableShapes.Add(Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte()));
                                                    cntTotalCShape2++;
                                                }
                                                break;
                                            // Worms for sub-layer 2: 29 fixed bytes, the colours,
                                            // then the DX and DY arrays.
                                            case Effect_Type.Gusanos:
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerGusanos.FaderCantidadGusanos = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerGusanos.FaderSizeXGusanos = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerGusanos.FaderSizeYGusanos = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerGusanos.Sel_Figura_Gusanos = (Numerador.FiguraType)binaryReader.ReadByte();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerGusanos.Total_ColorGusanos = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerGusanos.XSize_Gusanos = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerGusanos.YSize_Gusanos = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerGusanos.Pasos = binaryReader.ReadInt32();

                                                int totalColorGusanos2 = binaryReader.ReadInt32();
                                                int cntTCGusanos2 = 0;

                                                while (cntTCGusanos2 < totalColorGusanos2)
                                                {
                                                    lyr_borrar.LayerAjedrez.LyrAj2.LayerGusanos.ColorTableGusanos.Add(Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte()));
                                                    cntTCGusanos2++;
                                                }
                                                int totalGusanosX2 = binaryReader.ReadInt32();
                                                ComprobarCantidad(binaryReader, totalGusanosX2, 4);
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerGusanos.DX_Gusanos = new int[totalGusanosX2];

                                                int cntTGusanosX2 = 0;

                                                while (cntTGusanosX2 < totalGusanosX2)
                                                {
                                                    lyr_borrar.LayerAjedrez.LyrAj2.LayerGusanos.DX_Gusanos[cntTGusanosX2] = binaryReader.ReadInt32();
                                                    cntTGusanosX2++;
                                                }
                                                int totalGusanosY2 = binaryReader.ReadInt32();
                                                ComprobarCantidad(binaryReader, totalGusanosY2, 4);
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerGusanos.DY_Gusanos = new int[totalGusanosY2];

                                                int cntTGusanosY2 = 0;

                                                while (cntTGusanosY2 < totalGusanosY2)
                                                {
                                                    lyr_borrar.LayerAjedrez.LyrAj2.LayerGusanos.DY_Gusanos[cntTGusanosY2] = binaryReader.ReadInt32();
                                                    cntTGusanosY2++;
                                                }
                                                break;
                                            // In/out objects for sub-layer 2: 29 fixed bytes, then
                                            // the colours.
                                            case Effect_Type.ObjetosInOut:
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerObjetosInOut.Sel_Figura_InOut = (Numerador.FiguraType)binaryReader.ReadByte();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerObjetosInOut.Total_ColorInOut = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerObjetosInOut.Fader_Step = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerObjetosInOut.Step_Promedio = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerObjetosInOut.StepObjetos = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerObjetosInOut.Grueso = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerObjetosInOut.PromedioGrueso = binaryReader.ReadSingle();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerObjetosInOut.Pasos = binaryReader.ReadInt32();

                                                int totalColorObjeto2 = binaryReader.ReadInt32();
                                                int cntTCObjeto2 = 0;

                                                while (cntTCObjeto2 < totalColorObjeto2)
                                                {
                                                    lyr_borrar.LayerAjedrez.LyrAj2.LayerObjetosInOut.ColorTableObjetosInOut.Add(Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte()));
                                                    cntTCObjeto2++;
                                                }

                                                break;
                                            // Animated image for sub-layer 2: 17 fixed bytes,
                                            // checked frames, then the tint colour.
                                            case Effect_Type.CargarGif:

                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerGif.Total_Capas_Gif = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerGif.Contador_Capas_Gif = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerGif.ContadorUpDwn = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerGif.AnguloGif = (Numerador.AngleType)binaryReader.ReadByte();

                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerGif.TotalGif = binaryReader.ReadInt32();
                                                int totalARead2 = binaryReader.ReadInt32();
                                                ComprobarCantidad(binaryReader, totalARead2, 4);
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerGif.ImageGif = new Image[totalARead2];

                                                int cntTRead2 = 0;

                                                while (cntTRead2 < totalARead2)
                                                {
                                                    int imgLenght2 = binaryReader.ReadInt32();
                                                    // A frame length of 0 passes the check and yields an
                                                    // empty byte array, which Image.FromStream then
                                                    // rejects with ArgumentException.
                                                    ComprobarCantidad(binaryReader, imgLenght2, 1);
                                                    byte[] imgRead2 = new byte[imgLenght2];
                                                    int cntRead2 = 0;

                                                    while (cntRead2 < imgLenght2)
                                                    {
                                                        imgRead2[cntRead2] = binaryReader.ReadByte();
                                                        cntRead2++;
                                                    }

                                                    // Kept open for the lifetime of the decoded frame,
                                                    // as Image.FromStream requires.
                                                    MemoryStream ms2 = new MemoryStream(imgRead2);
                                                    Image imgConvert2 = Image.FromStream(ms2) as Image;

                                                    lyr_borrar.LayerAjedrez.LyrAj2.LayerGif.ImageGif[cntTRead2] = imgConvert2;

                                                    cntTRead2++;
                                                }
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerGif.ColorImagenGif = Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte());

                                                break;
                                            // Still image for sub-layer 2: checked length, image
                                            // bytes, Int32 angle, then the colour.
                                            case Effect_Type.CargarImagen:
                                                int imgLenghtImage2 = binaryReader.ReadInt32();
                                                ComprobarCantidad(binaryReader, imgLenghtImage2, 1);
                                                byte[] imgReadImage2 = new byte[imgLenghtImage2];
                                                int cntReadImage2 = 0;
                                                while (cntReadImage2 < imgLenghtImage2)
                                                {
                                                    imgReadImage2[cntReadImage2] = binaryReader.ReadByte();
                                                    cntReadImage2++;
                                                }

                                                MemoryStream msImage2 = new MemoryStream(imgReadImage2);
                                                Image imgConvertImage2 = Image.FromStream(msImage2) as Image;

                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerImage.miImage = imgConvertImage2;

                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerImage.AnguloImage = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerImage.ColorImagen = Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte());

                                                break;
                                            // Petals for sub-layer 2: 45 fixed bytes, then the
                                            // colours.
                                            case Effect_Type.Petalos:
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerPetalos.Total_ColorPetalos = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerPetalos.SlidX = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerPetalos.SlidY = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerPetalos.CantidadPetalos = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerPetalos.Distor = binaryReader.ReadSingle();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerPetalos.Tamaño = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerPetalos.Factor = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerPetalos.FaderDistor = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerPetalos.FaderGrosor = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerPetalos.Grosor = binaryReader.ReadSingle();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerPetalos.TypeVision = (Numerador.TypeTresd)binaryReader.ReadByte();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerPetalos.FaderGiro = binaryReader.ReadInt32(); ;

                                                int totalColorPetalos2 = binaryReader.ReadInt32();
                                                int cntColorPetalos2 = 0;

                                                while (cntColorPetalos2 < totalColorPetalos2)
                                                {
                                                    lyr_borrar.LayerAjedrez.LyrAj2.LayerPetalos.ColorTablePetalos.Add(Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte()));
                                                    cntColorPetalos2++;
                                                }
                                                break;
                                            // Hurricane for sub-layer 2: 37 fixed bytes, the
                                            // colours, then a rebuilt zero-filled Cantidad.
                                            case Effect_Type.Huracan:
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerHuracan.Pasos = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerHuracan.TotalElem = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerHuracan.Total_Color_Huracan = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerHuracan.SlidX = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerHuracan.SlidY = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerHuracan.Grosor = binaryReader.ReadSingle();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerHuracan.FaderGrosor = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerHuracan.DireccionHuracan = binaryReader.ReadInt32(); ;
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerHuracan.SlidRadio = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerHuracan.TypeVision = (Numerador.TypeTresd)binaryReader.ReadByte();

                                                int totalColorHuracan2 = binaryReader.ReadInt32();
                                                int cntTColorHuracan2 = 0;

                                                while (cntTColorHuracan2 < totalColorHuracan2)
                                                {
                                                    lyr_borrar.LayerAjedrez.LyrAj2.LayerHuracan.ColorTableHuracan.Add(Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte()));
                                                    cntTColorHuracan2++;
                                                }

                                                // A fresh list replaces any earlier Cantidad, so its
                                                // length is exactly TotalElem, or zero when
                                                // TotalElem is not positive.
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerHuracan.Cantidad = new List<float>();

                                                cntTColorHuracan2 = 0;
                                                while (cntTColorHuracan2 < lyr_borrar.LayerAjedrez.LyrAj2.LayerHuracan.TotalElem)
                                                {
                                                    lyr_borrar.LayerAjedrez.LyrAj2.LayerHuracan.Cantidad.Add(0);
                                                    cntTColorHuracan2++;
                                                }
                                                break;
                                            // Radar for sub-layer 2: 32 fixed bytes, the colours,
                                            // then a zero-filled Cantidad.
                                            case Effect_Type.Radar:
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerRadar.Pasos = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerRadar.TotalElem = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerRadar.Total_Color_Radar = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerRadar.SlidX = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerRadar.SlidY = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerRadar.Grosor = binaryReader.ReadSingle();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerRadar.FaderGrosor = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerRadar.DireccionRadar = binaryReader.ReadInt32();

                                                int totalColorRadar2 = binaryReader.ReadInt32();
                                                int cntTColorRadar2 = 0;

                                                while (cntTColorRadar2 < totalColorRadar2)
                                                {
                                                    lyr_borrar.LayerAjedrez.LyrAj2.LayerRadar.ColorTableRadar.Add(Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte()));
                                                    cntTColorRadar2++;
                                                }

                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerRadar.Cantidad = new List<float>();

                                                cntTColorRadar2 = 0;
                                                while (cntTColorRadar2 < lyr_borrar.LayerAjedrez.LyrAj2.LayerRadar.TotalElem)
                                                {
                                                    lyr_borrar.LayerAjedrez.LyrAj2.LayerRadar.Cantidad.Add(0);
                                                    cntTColorRadar2++;
                                                }

                                                break;
                                            // Mosaic for sub-layer 2: 13 fixed bytes, then as many
                                            // colours as TotalColor_Mosaico says.
                                            case Effect_Type.Mosaico:
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerMosaico.CantidadX = binaryReader.ReadSingle();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerMosaico.CantidadY = binaryReader.ReadSingle();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerMosaico.TotalColor_Mosaico = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerMosaico.TypeEffect = (Numerador.Effect_TypeMosaico)binaryReader.ReadByte();

                                                int totalColorMosaico2 = lyr_borrar.LayerAjedrez.LyrAj2.LayerMosaico.TotalColor_Mosaico;
                                                int cntTColorMosaico2 = 0;

                                                while (cntTColorMosaico2 < totalColorMosaico2)
                                                {
                                                    lyr_borrar.LayerAjedrez.LyrAj2.LayerMosaico.ColorTableMosaico.Add(Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte()));
                                                    cntTColorMosaico2++;
                                                }
                                                break;

                                            // Orbit for sub-layer 2: 78 fixed bytes, the colours,
                                            // then a stored Cantidad list.
                                            case Effect_Type.Orbitando:
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerOrbita.Avance = binaryReader.ReadSingle();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerOrbita.Banderaregresa = binaryReader.ReadBoolean();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerOrbita.BanderaVaiven = binaryReader.ReadBoolean();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerOrbita.ContadorGradosVaiven = binaryReader.ReadSingle();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerOrbita.Direccion = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerOrbita.FactorAvance = binaryReader.ReadSingle();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerOrbita.FaderGradosVaiven = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerOrbita.FaderGrosor = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerOrbita.FaderSizeX = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerOrbita.FaderSizeY = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerOrbita.Pasos = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerOrbita.PosX = binaryReader.ReadSingle();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerOrbita.PosY = binaryReader.ReadSingle();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerOrbita.Sel_Figura = (Numerador.FiguraType)binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerOrbita.SizeX = binaryReader.ReadSingle();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerOrbita.SizeY = binaryReader.ReadSingle();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerOrbita.SlidX = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerOrbita.SlidY = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerOrbita.TipoInOut = (Numerador.TypeInout)binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerOrbita.Total_Color = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerOrbita.TotalElem = binaryReader.ReadInt32();

                                                int totalColorOrbita2 = binaryReader.ReadInt32();
                                                int cntTColorOrbita2 = 0;
                                                while (cntTColorOrbita2 < totalColorOrbita2)
                                                {
                                                    lyr_borrar.LayerAjedrez.LyrAj2.LayerOrbita.ColorTable.Add(Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte()));
                                                    cntTColorOrbita2++;
                                                }

                                                // Cantidad count for sub-layer 2. Two entries add 4
                                                // + 8 bytes, each value converted from Int32 to
                                                // float.
                                                totalColorOrbita2 = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerOrbita.Cantidad = new List<float>();

                                                cntTColorOrbita2 = 0;
                                                while (cntTColorOrbita2 < totalColorOrbita2)
                                                {
                                                    lyr_borrar.LayerAjedrez.LyrAj2.LayerOrbita.Cantidad.Add(binaryReader.ReadInt32());
                                                    cntTColorOrbita2++;
                                                }
                                                break;

                                            // Fire for sub-layer 2: 64 fixed bytes, then a
                                            // separately counted colour table.
                                            case Effect_Type.Fuego:
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerFuego.Cooling = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerFuego.Direction = (Numerador.BotonDireccion)binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerFuego.FaderFuerza = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerFuego.FaderPasos = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerFuego.FaderRelleno = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerFuego.FaderSepX = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerFuego.FaderSizeX = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerFuego.FaderSparking = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerFuego.FaderResolucion = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerFuego.Fuerza = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerFuego.Pasos = binaryReader.ReadSingle();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerFuego.Relleno = binaryReader.ReadSingle();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerFuego.Sparking = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerFuego.Total_Color = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerFuego.TOTALCOLOR = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerFuego.Sel_Figura = (Numerador.FiguraType)binaryReader.ReadInt32();

                                                int totalColorFuego2 = binaryReader.ReadInt32();
                                                int cntTColorFuego2 = 0;

                                                while (cntTColorFuego2 < totalColorFuego2)
                                                {
                                                    lyr_borrar.LayerAjedrez.LyrAj2.LayerFuego.ColorTable.Add(Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte()));
                                                    cntTColorFuego2++;
                                                }
                                                break;

                                            // Spatial for sub-layer 2: 48 fixed bytes with
                                            // FaderSpeed in two slots, then the colours.
                                            case Effect_Type.Espacial:
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerEspacial.Amplitud = binaryReader.ReadSingle();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerEspacial.Direction = (Numerador.BotonDireccion)binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerEspacial.FaderAmplitud = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerEspacial.FaderCantidad = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerEspacial.FaderGradosAvance = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerEspacial.FaderSize = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerEspacial.FaderSpeed = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerEspacial.Sel_Figura = (Numerador.FiguraType)binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerEspacial.Size = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerEspacial.Speed = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerEspacial.FaderSpeed = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerEspacial.Total_Color = binaryReader.ReadInt32();

                                                // totalColorEspacial is reloaded for sub-layer 2 and
                                                // its counter reset, so the sub-layer 1 value has no
                                                // effect on this loop.
                                                totalColorEspacial = binaryReader.ReadInt32();
                                                cntTColorEspacial = 0;

                                                while (cntTColorEspacial < totalColorEspacial)
                                                {
                                                    lyr_borrar.LayerAjedrez.LyrAj2.LayerEspacial.ColorTable.Add(Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte()));
                                                    cntTColorEspacial++;
                                                }
                                                break;

                                            // Plasma for sub-layer 2: 24 fixed bytes, then as many
                                            // colours as Total_Color says.
                                            case Effect_Type.Plasma:
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerPlasma.FaderSelect = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerPlasma.FaderSpeed = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerPlasma.FaderSpeed2 = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerPlasma.FaderZoom = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerPlasma.MixType = (Numerador.TypeForm)binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerPlasma.Total_Color = binaryReader.ReadInt32();

                                                // The same shared total and counter as the other
                                                // Total_Color cases, both reset here before use.
                                                totalColorPlasm = lyr_borrar.LayerAjedrez.LyrAj2.LayerPlasma.Total_Color;
                                                cntTColorPlasm = 0;

                                                while (cntTColorPlasm < totalColorPlasm)
                                                {
                                                    lyr_borrar.LayerAjedrez.LyrAj2.LayerPlasma.ColorTable.Add(Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte()));
                                                    cntTColorPlasm++;
                                                }
                                                break;

                                            // Drops for sub-layer 2: 17 fixed bytes, with
                                            // Total_Color as the colour count.
                                            case Effect_Type.Gotas:
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerGotas.FaderCantidad = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerGotas.FaderZoom = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerGotas.TypeForm = (Numerador.TypeForm)binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerGotas.Flag_Fade = binaryReader.ReadBoolean();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerGotas.Total_Color = binaryReader.ReadInt32();

                                                totalColorPlasm = lyr_borrar.LayerAjedrez.LyrAj2.LayerGotas.Total_Color;
                                                cntTColorPlasm = 0;

                                                while (cntTColorPlasm < totalColorPlasm)
                                                {
                                                    lyr_borrar.LayerAjedrez.LyrAj2.LayerGotas.ColorTable.Add(Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte()));
                                                    cntTColorPlasm++;
                                                }
                                                break;

                                            // Metaballs for sub-layer 2: 21 fixed bytes, with
                                            // Total_Color as the colour count.
                                            case Effect_Type.MetaBolas:

                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerMetaBolas.FaderPixel = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerMetaBolas.FaderCantidad = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerMetaBolas.FaderZoom = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerMetaBolas.TypeForm = (Numerador.TypeForm)binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerMetaBolas.Flag_Fade = binaryReader.ReadBoolean();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerMetaBolas.Total_Color = binaryReader.ReadInt32();

                                                totalColorPlasm = lyr_borrar.LayerAjedrez.LyrAj2.LayerMetaBolas.Total_Color;
                                                cntTColorPlasm = 0;

                                                while (cntTColorPlasm < totalColorPlasm)
                                                {
                                                    lyr_borrar.LayerAjedrez.LyrAj2.LayerMetaBolas.ColorTable.Add(Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte()));
                                                    cntTColorPlasm++;
                                                }
                                                break;

                                            // Fan for sub-layer 2: 55 fixed bytes, with Direction
                                            // as a bool byte and Total_Color as the colour count.
                                            case Effect_Type.Ventilador:

                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerFan.FaderGiroGrados = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerFan.FaderPosX = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerFan.FaderPosY = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerFan.FaderRotx = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerFan.FaderRoty = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerFan.FaderSelect = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerFan.FaderSpeed = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerFan.FaderSpeed2 = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerFan.FaderZoom = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerFan.FaderZoom2 = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerFan.Flag_Doblar = binaryReader.ReadBoolean();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerFan.Flag_Fade = binaryReader.ReadBoolean();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerFan.MixType = (Numerador.TypeForm)binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerFan.Sentido2 = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerFan.Direction = binaryReader.ReadBoolean();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerFan.Total_Color = binaryReader.ReadInt32();

                                                totalColorPlasm = lyr_borrar.LayerAjedrez.LyrAj2.LayerFan.Total_Color;
                                                cntTColorPlasm = 0;

                                                while (cntTColorPlasm < totalColorPlasm)
                                                {
                                                    lyr_borrar.LayerAjedrez.LyrAj2.LayerFan.ColorTable.Add(Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte()));
                                                    cntTColorPlasm++;
                                                }
                                                break;

                                            // Satellite for sub-layer 2: 32 fixed bytes, with
                                            // Total_Color as the colour count.
                                            case Effect_Type.Satelite:
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerSatelite.FaderAmplitud = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerSatelite.FaderAvance = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerSatelite.FaderCantidad = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerSatelite.FaderGrados = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerSatelite.FaderSize = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerSatelite.FaderSpeed = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerSatelite.Sel_Figura = (Numerador.FiguraType)binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerSatelite.Total_Color = binaryReader.ReadInt32();

                                                totalColorPlasm = lyr_borrar.LayerAjedrez.LyrAj2.LayerSatelite.Total_Color;
                                                cntTColorPlasm = 0;

                                                while (cntTColorPlasm < totalColorPlasm)
                                                {
                                                    lyr_borrar.LayerAjedrez.LyrAj2.LayerSatelite.ColorTable.Add(Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte()));
                                                    cntTColorPlasm++;
                                                }
                                                break;

                                            // Star field for sub-layer 2: 48 fixed bytes, with
                                            // Total_Color as the colour count.
                                            case Effect_Type.Estrellas:

                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerStarField.FaderCantidad = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerStarField.FaderGiroGrados = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerStarField.FaderPosX = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerStarField.FaderPosY = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerStarField.FaderRotx = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerStarField.FaderRoty = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerStarField.FaderSize = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerStarField.FaderSpeed = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerStarField.FaderSpeed2 = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerStarField.FaderZoom = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerStarField.Sel_Figura = (Numerador.FiguraType)binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerStarField.Total_Color = binaryReader.ReadInt32();

                                                totalColorPlasm = lyr_borrar.LayerAjedrez.LyrAj2.LayerStarField.Total_Color;
                                                cntTColorPlasm = 0;

                                                while (cntTColorPlasm < totalColorPlasm)
                                                {
                                                    lyr_borrar.LayerAjedrez.LyrAj2.LayerStarField.ColorTable.Add(Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte()));
                                                    cntTColorPlasm++;
                                                }
                                                break;

                                            // Rotation for sub-layer 2: 45 fixed bytes, with
                                            // Total_Color as the colour count.
                                            case Effect_Type.Rotacion:
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerRotacion.FaderAmplitud = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerRotacion.FaderAvance = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerRotacion.FaderAvance2 = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerRotacion.FaderCantidad = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerRotacion.FaderSeparacion = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerRotacion.FaderSize = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerRotacion.FaderSpeed = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerRotacion.FaderZoom = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerRotacion.Flag_Fade = binaryReader.ReadBoolean();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerRotacion.TypeForm = (Numerador.TypeForm)binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerRotacion.Sel_Figura = (Numerador.FiguraType)binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerRotacion.Total_Color = binaryReader.ReadInt32();

                                                totalColorPlasm = lyr_borrar.LayerAjedrez.LyrAj2.LayerRotacion.Total_Color;
                                                cntTColorPlasm = 0;

                                                while (cntTColorPlasm < totalColorPlasm)
                                                {
                                                    lyr_borrar.LayerAjedrez.LyrAj2.LayerRotacion.ColorTable.Add(Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte()));
                                                    cntTColorPlasm++;
                                                }
                                                break;

                                            // Zoom objects for sub-layer 2: 24 fixed bytes, with
                                            // Total_Color as the colour count.
                                            case Effect_Type.Acercamiento:
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerObjetoZoom.FaderCantidad = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerObjetoZoom.FaderGiroGrados = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerObjetoZoom.FaderSize = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerObjetoZoom.FaderSpeed = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerObjetoZoom.Sel_Figura = (Numerador.FiguraType)binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerObjetoZoom.Total_Color = binaryReader.ReadInt32();

                                                totalColorPlasm = lyr_borrar.LayerAjedrez.LyrAj2.LayerObjetoZoom.Total_Color;
                                                cntTColorPlasm = 0;

                                                while (cntTColorPlasm < totalColorPlasm)
                                                {
                                                    lyr_borrar.LayerAjedrez.LyrAj2.LayerObjetoZoom.ColorTable.Add(Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte()));
                                                    cntTColorPlasm++;
                                                }
                                                break;

                                            // Fill for sub-layer 2: 32 fixed bytes, with
                                            // Total_Color as the colour count. This is the last
                                            // case.
                                            case Effect_Type.Relleno:

                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerRelleno.FaderFactor = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerRelleno.FaderGiro = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerRelleno.FaderPixel = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerRelleno.Faderrotar = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerRelleno.FaderRotx = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerRelleno.FaderRoty = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerRelleno.FaderPasos = binaryReader.ReadInt32();
                                                lyr_borrar.LayerAjedrez.LyrAj2.LayerRelleno.Total_Color = binaryReader.ReadInt32();

                                                totalColorPlasm = lyr_borrar.LayerAjedrez.LyrAj2.LayerRelleno.Total_Color;
                                                cntTColorPlasm = 0;

                                                while (cntTColorPlasm < totalColorPlasm)
                                                {
                                                    lyr_borrar.LayerAjedrez.LyrAj2.LayerRelleno.ColorTable.Add(Color.FromArgb(binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte(), binaryReader.ReadByte()));
                                                    cntTColorPlasm++;
                                                }
                                                break;



                                        }

                                        // Overwrites the two flags read in the common header, so
                                        // every checkerboard record is stored with both cleared
                                        // whatever bytes the header held. These assignments
                                        // consume nothing from the stream.
                                        lyr_borrar.Flag_Init1Aj = false;
                                        lyr_borrar.Flag_Init2Aj = false;

                                       // Ends the Ajedrez case. The reader now sits just past
                                       // sub-layer 2's payload, at the start of the next record.
                                       break;
                                }

                            // Inside namespace ALDEREX the name Estaticos binds to
                            // ALDEREX.Estaticos before the imported LAYERROBOTICA class, so this
                            // call goes through the forwarding DeepClone. The record is serialized
                            // and rebuilt, images included, and the copy goes into the list.
                            LayerDatos _lyrclone = Estaticos.DeepClone(lyr_borrar);

                            // The group list holds the clone, not lyr_borrar itself.
                            _GetLyrBotones.Add(_lyrclone);
                            // Counts the record just stored. The inner loop ends once the group's
                            // record count is reached.
                            cntGetLayer++;

                        }

                        // cant counts groups. It is advanced after all of the group's records are
                        // read, and the group's ListaBotones is added in the same pass below.
                        cant++;

                    // The whole list is cloned a second time, so every record is serialized again.
                    // The stored ListaBotones gets its own List instance, which is what lets the
                    // Clear at the start of the next group reuse _GetLyrBotones.
                    List<LayerDatos> lyrClone = Estaticos.DeepClone(_GetLyrBotones);
                    // A new ListaBotones is appended and then reached through Count − 1, so the
                    // entry that receives lyrUser is always the one just added.
                    _GetListaBoton.Add(new ListaBotones());
                    _GetListaBoton[_GetListaBoton.Count - 1].lyrUser = lyrClone;
                    
                    }
                }
            }
            // Both lists are passed as built. A buffer whose two counts are zero still yields a
            // varMaster, with two empty lists.
            return new varMaster(_GetListaBoton, _GetMEMS);
        }

        /// <summary>
        /// Guards a 1-D allocation: throws InvalidDataException if cantidad is negative or if
        /// cantidad elements of tamañoElemento bytes need more bytes than remain in the stream. A
        /// count of 0 always passes. With 4-byte elements, 25 needs 100 remaining bytes.
        /// </summary>
        private static void ComprobarCantidad(BinaryReader reader, int cantidad, int tamañoElemento)
        {
            // Bytes not yet read. It relies on BaseStream supporting Length and Position, which
            // the MemoryStream here does.
            long restante = reader.BaseStream.Length - reader.BaseStream.Position;
            // The cast to long is applied before the multiplication, so even int.MaxValue × 4
            // (about 8.6 billion) is computed exactly instead of wrapping to a negative int that
            // would slip past the comparison.
            if (cantidad < 0 || (long)cantidad * tamañoElemento > restante)
                throw new InvalidDataException();
        }

        /// <summary>
        /// Guards a 2-D allocation: either dimension negative, or rows × columns × element size
        /// larger than the remaining bytes, throws InvalidDataException. A zero dimension passes
        /// and gives an empty table.
        /// </summary>
        private static void ComprobarCantidad(BinaryReader reader, int filas, int columnas, int tamañoElemento)
        {
            // Bytes not yet read, measured the same way as in the one-dimension overload.
            long restante = reader.BaseStream.Length - reader.BaseStream.Position;
            // The first operand is cast to long, so the product is computed in 64 bits. For 100
            // rows, 50 columns and 4-byte elements, 20,000 bytes must remain.
            if (filas < 0 || columnas < 0 || (long)filas * columnas * tamañoElemento > restante)
                throw new InvalidDataException();
        }
     #endregion
    }
}
