/*
 * Flattens the varMaster's stored memory entries and every button's layer list into one positional
 * byte array, using a BinaryWriter over a MemoryStream. SerializeSide1 writes the m_storemem
 * entries first and then walks m_lstbtns. For each layer it writes a fixed block of common fields,
 * then a payload whose shape is chosen by that layer's TypeEffect. An Ajedrez layer nests two
 * sub-layers and runs the same effect switch once for each of them. Nothing is tagged, so a reader
 * must consume the same types in the same order. The method also leaves the shared m_layer field
 * pointing at the last button's layer list.
 */
using System;
using System.IO;
using System.Drawing;
using LAYERDATOS;
using Numerador = LAYERDATOS.Numerador;
using PANTA_LAYER;
using ALVEREN;
using GRAFICODISPLAY;
using EVVAVEL;


namespace ALDEREX
{
    public partial class varMaster
    {
        /// <summary>
        /// Serializes the master data side 1 into a byte array.
        /// </summary>
        /// <returns>Byte array containing the serialized data.</returns>
        public byte[] SerializeSide1()
        {
            // The MemoryStream collects every byte the writer produces and is read only once, by
            // ToArray at the very end. The outer using disposes it after that copy is taken, so
            // the returned array does not depend on the stream staying alive.
            using (MemoryStream ms = new MemoryStream())
            {
                // BinaryWriter uses UTF-8 and little-endian order by default, so each int and
                // float costs four bytes and each bool or byte one. Disposing the writer at the
                // end of this block also closes ms. That is why the result is read out only after
                // this block.
                using (BinaryWriter writer = new BinaryWriter(ms))
                {
                    // The first four bytes are the number of m_storemem entries. A reader takes
                    // this count first and then reads exactly that many pairs before the button
                    // section starts. With two entries, the header is the count followed by two
                    // Cuantos_Layers and Hay_Efecto pairs.
                    writer.Write(m_storemem.Count);
                    // Each entry writes Cuantos_Layers and then Hay_Efecto. The Write overload,
                    // and therefore the byte width, is picked at compile time from each property's
                    // declared type. Changing either property's type changes the file layout
                    // without any error here.
                    foreach (var mem in m_storemem)
                    {
                        // No separator or length follows a pair. The next entry, or the button
                        // count once the loop ends, begins right after Hay_Efecto.
                        writer.Write(mem.Cuantos_Layers);
                        writer.Write(mem.Hay_Efecto);
                    }

                    // After the memory entries comes the number of buttons. Buttons are not tagged
                    // with an index of their own, so their order in m_lstbtns is the only thing
                    // that ties a block of layers to a button when the bytes are read back.
                    writer.Write(m_lstbtns.Count);
                    // The loop writes buttons in list order. Each one contributes a layer count
                    // and that many layer records, and nothing else.
                    foreach (var tlbtn in m_lstbtns)
                    {
                        // m_layer is a field of varMaster, not a local, so this assignment
                        // outlives the loop. When the method returns it points at the last
                        // button's lyrUser list. With no buttons it keeps whatever it held before
                        // the call. Other members that read m_layer see this change.
                        m_layer = tlbtn.lyrUser;
                        // The per-button layer count is written as an int. A button with an empty
                        // list writes only a zero here and contributes nothing more.
                        writer.Write(m_layer.Count);
                        // Each layer record is the fixed common block followed by a variable
                        // payload. No record length is stored, so the payload must be read in full
                        // before the next layer can be found.
                        foreach (var lyr in m_layer)
                        {
                            // Layer and button numbers open the record. Like every scalar in this
                            // method, they go through the overload for their declared type: four
                            // bytes for an int, one for a bool.
                            writer.Write(lyr.Numero_layer);
                            writer.Write(lyr.Numero_boton);
                            // Size comes first, then position, with X before Y in both pairs. A
                            // reader that swaps this order silently transposes the layer.
                            writer.Write(lyr.Size_X);
                            writer.Write(lyr.Size_Y);
                            writer.Write(lyr.Posicion_X);
                            writer.Write(lyr.Posicion_Y);
                            // Flag_Captura is the first of many flags in the common block. If it
                            // is a bool, it costs a single byte, 0 or 1.
                            writer.Write(lyr.Flag_Captura);
                            // TypeBlend is narrowed with Convert.ToByte. That call throws
                            // OverflowException instead of wrapping when the underlying value lies
                            // outside 0 to 255, so the whole serialization stops rather than
                            // storing a wrong blend code.
                            writer.Write(Convert.ToByte(lyr.TypeBlend));
                            // This single byte carries the layer's TypeEffect. A reader uses it to
                            // decide which payload layout follows the common block, and the switch
                            // further down branches on the same property.
                            writer.Write(Convert.ToByte(lyr.TypeEffect));
                            // Audio flags and levels live in the common block, so every layer
                            // carries them whatever effect it uses.
                            writer.Write(lyr.Flag_AudioActive);
                            writer.Write(lyr.Flag_AudioLayer);
                            // Fader set points and current fader values are stored side by side:
                            // set point, audio set point, value, then speed.
                            writer.Write(lyr.FaderValueSetPoint);
                            writer.Write(lyr.SetPointAudio);
                            writer.Write(lyr.Fader_Value);
                            writer.Write(lyr.Fader_Speed);
                            // TypeEffectMap and the following AnguloImage are each narrowed to one
                            // byte. If AnguloImage holds a floating-point number, Convert.ToByte
                            // rounds it to the nearest whole value, ties to even, before the range
                            // check. Fractional angles are therefore not preserved.
                            writer.Write(Convert.ToByte(lyr.TypeEffectMap));
                            writer.Write(Convert.ToByte(lyr.AnguloImage));
                            // Map position faders come first, then map scale faders, with X before
                            // Y in each pair.
                            writer.Write(lyr.Fader_PosMapX);
                            writer.Write(lyr.Fader_PosMapY);
                            writer.Write(lyr.Fader_SizeScaleMapX);
                            writer.Write(lyr.Fader_SizeScaleMapY);
                            // Next come the map rotation and centring flags, then the fader for
                            // the map effect amount. All of them are written in exactly the order
                            // listed here.
                            writer.Write(lyr.Flag_GiroAnguloMap);
                            writer.Write(lyr.Flag_CentrarGiroAnguloMap);
                            writer.Write(lyr.Fader_CantidadScaleEfectMap);
                            // The manual-mode flag and the rotation flags for the layer itself
                            // follow. They are separate from the map flags just above.
                            writer.Write(lyr.Flag_Auto_Manual);
                            writer.Write(lyr.Flag_GiroAngulo);
                            writer.Write(lyr.Flag_CentrarGiro);
                            // The current map angle, overall scale, map scale and map position
                            // follow the faders. Both the settings and these working values are
                            // stored.
                            writer.Write(lyr.AnguloMap);
                            writer.Write(lyr.ScaleXY);
                            writer.Write(lyr.ScaleMapX);
                            writer.Write(lyr.ScaleMapY);
                            writer.Write(lyr.PosMapX);
                            writer.Write(lyr.PosMapY);
                            // Running counters and working values are saved too, so the bytes
                            // capture the layer as it stands at this moment, not only its
                            // configuration.
                            writer.Write(lyr.ContarAnguloMap);
                            writer.Write(lyr.Cuenta_Speed_Efect);
                            writer.Write(lyr.FadeValor);
                            writer.Write(lyr.FaderBrillo);
                            // Flag_Init sits here in the middle of the block. The two similarly
                            // named flags, Flag_Init1Aj and Flag_Init2Aj, come only at the very
                            // end of it.
                            writer.Write(lyr.Flag_Init);
                            writer.Write(lyr.Flag_ContarGiroAnguloMap);
                            writer.Write(lyr.AnguloGirarDisplay);
                            writer.Write(lyr.Flag_GiroAnguloMap);
                            writer.Write(lyr.Flag_GiroDisplay);
                            writer.Write(lyr.FaderVelocidad);
                            // The picked colour goes out as four bytes in A, R, G, B order, each
                            // through Convert.ToByte. Every other colour in this method uses the
                            // same component order.
                            writer.Write(Convert.ToByte(lyr.Color_RGB_Pick.A));
                            writer.Write(Convert.ToByte(lyr.Color_RGB_Pick.R));
                            writer.Write(Convert.ToByte(lyr.Color_RGB_Pick.G));
                            writer.Write(Convert.ToByte(lyr.Color_RGB_Pick.B));
                            // Separate red, green, blue, white and whitecalido values follow the
                            // packed colour. They are written as they are held, not derived from
                            // Color_RGB_Pick here.
                            writer.Write(lyr.red);
                            writer.Write(lyr.green);
                            writer.Write(lyr.blue);
                            writer.Write(lyr.white);
                            writer.Write(lyr.whitecalido);
                            // The figure-rotation fader comes first, then its flag.
                            writer.Write(lyr.Fader_GiroFigura);
                            writer.Write(lyr.Flag_GiroFigura);
                            // If NombreLayer is a string, Write(string) emits a 7-bit-encoded
                            // length followed by the UTF-8 bytes. A null name throws
                            // ArgumentNullException and no array is returned. For example, "Intro"
                            // costs one length byte plus five bytes of text.
                            writer.Write(lyr.NombreLayer);
                            // These are the last two common fields. The effect payload starts
                            // immediately after Flag_Init2Aj, with no marker between them.
                            writer.Write(lyr.Flag_Init1Aj);
                            writer.Write(lyr.Flag_Init2Aj);

                            // Only the case that matches this layer's TypeEffect writes anything
                            // more. A TypeEffect value with no case here leaves the record at the
                            // common block, and a reader must treat that as an empty payload.
                            switch (lyr.TypeEffect)
                            {
                                // The Color payload is one colour written as its four components,
                                // alpha first.
                                case Numerador.Effect_Type.Color:
                                    // LayerColor.Color is a single value, so no count precedes
                                    // these components.
                                    writer.Write(lyr.LayerColor.Color.A);
                                    writer.Write(lyr.LayerColor.Color.R);
                                    writer.Write(lyr.LayerColor.Color.G);
                                    writer.Write(lyr.LayerColor.Color.B);
                                    break;

                                // ColorChange writes Total_Change and then, separately, the list
                                // Count. Only the Count says how many colour entries follow,
                                // whatever Total_Change holds.
                                case Numerador.Effect_Type.ColorChange:
                                    writer.Write(lyr.LayerChgd.Total_Change);
                                    // The count is written before the entries so a reader can size
                                    // its loop before reading any colour.
                                    writer.Write(lyr.LayerChgd.ColorTableChange.Count);
                                    // Each entry is four bytes, because the A, R, G and B
                                    // components of Color are bytes. A three-colour table
                                    // therefore costs 4 + 12 = 16 bytes including its count.
                                    foreach (Color tempcolorchange in lyr.LayerChgd.ColorTableChange)
                                    {
                                        writer.Write(tempcolorchange.A);
                                        writer.Write(tempcolorchange.R);
                                        writer.Write(tempcolorchange.G);
                                        writer.Write(tempcolorchange.B);
                                    }
                                    break;

                                // ColorsFade writes its total and transition values, then two
                                // colour triples (R1, G1, B1 and then R2, G2, B2), a flag, and
                                // finally a counted table.
                                case Numerador.Effect_Type.ColorsFade:
                                    writer.Write(lyr.LayerPWM.Total_PWM);
                                    writer.Write(lyr.LayerPWM.Transition_Color);
                                    writer.Write(lyr.LayerPWM.PWM_R1);
                                    writer.Write(lyr.LayerPWM.PWM_G1);
                                    writer.Write(lyr.LayerPWM.PWM_B1);
                                    writer.Write(lyr.LayerPWM.PWM_R2);
                                    writer.Write(lyr.LayerPWM.PWM_G2);
                                    writer.Write(lyr.LayerPWM.PWM_B2);
                                    // Flag_Colors is the last scalar in the payload. The colour
                                    // table follows it directly.
                                    writer.Write(lyr.LayerPWM.Flag_Colors);
                                    // The table count comes first, so the reader knows how many
                                    // four-byte entries follow.
                                    writer.Write(lyr.LayerPWM.ColorTablePWM.Count);
                                    foreach (Color tempcolorpwm in lyr.LayerPWM.ColorTablePWM)
                                    {
                                        writer.Write(tempcolorpwm.A);
                                        writer.Write(tempcolorpwm.R);
                                        writer.Write(tempcolorpwm.G);
                                        writer.Write(tempcolorpwm.B);
                                    }
                                    break;

                                // The Scroll payload places its Direction and TypeForm enum bytes
                                // around the fader values, then ends with a counted colour table.
                                case Numerador.Effect_Type.Scroll:
                                    // Direction is narrowed to one byte, so it must stay within 0
                                    // to 255 or Convert.ToByte throws.
                                    writer.Write(Convert.ToByte(lyr.LayerScroll.Direction));
                                    writer.Write(lyr.LayerScroll.Flag_Fade);
                                    writer.Write(lyr.LayerScroll.FaderForma);
                                    writer.Write(lyr.LayerScroll.Faderrotar);
                                    writer.Write(lyr.LayerScroll.FaderRotx);
                                    writer.Write(lyr.LayerScroll.FaderRoty);
                                    writer.Write(lyr.LayerScroll.FaderSpeed);
                                    writer.Write(lyr.LayerScroll.FaderZoom);
                                    writer.Write(lyr.LayerScroll.FaderPixel);
                                    // TypeForm is the last scalar of the Scroll payload and is
                                    // also a single byte.
                                    writer.Write(Convert.ToByte(lyr.LayerScroll.TypeForm));
                                    // An empty ColorTable writes a zero count and no entries, so
                                    // the layout stays readable with no colours at all.
                                    writer.Write(lyr.LayerScroll.ColorTable.Count);
                                    foreach (Color tempcolorscroll in lyr.LayerScroll.ColorTable)
                                    {
                                        writer.Write(tempcolorscroll.A);
                                        writer.Write(tempcolorscroll.R);
                                        writer.Write(tempcolorscroll.G);
                                        writer.Write(tempcolorscroll.B);
                                    }
                                    break;

                                // The Rain payload holds position, direction and figure, then
                                // fader and working values, then two float arrays and a counted
                                // colour table.
                                case Numerador.Effect_Type.Rain:
                                    writer.Write(lyr.LayerRain.PositionX);
                                    writer.Write(lyr.LayerRain.PositionY);
                                    // Direction and Sel_Figura are each one byte here. Some later
                                    // effects write their figure selector as a four-byte int
                                    // instead.
                                    writer.Write(Convert.ToByte(lyr.LayerRain.Direction));
                                    writer.Write(Convert.ToByte(lyr.LayerRain.Sel_Figura));
                                    writer.Write(lyr.LayerRain.FaderCountX_Rain);
                                    writer.Write(lyr.LayerRain.FaderCountY_Rain);
                                    writer.Write(lyr.LayerRain.TotalColor_Rain);
                                    writer.Write(lyr.LayerRain.PromedioFaderSizeColor_Rain);
                                    writer.Write(lyr.LayerRain.FaderSize);
                                    // Acelera is the last scalar before the arrays.
                                    writer.Write(lyr.LayerRain.Acelera);

                                    // YRain is written as its Length, then each element as a
                                    // four-byte float, because the loop variable is float. Ten
                                    // drops cost 4 + 40 = 44 bytes.
                                    writer.Write(lyr.LayerRain.YRain.Length);
                                    foreach (float temp in lyr.LayerRain.YRain)
                                    {
                                        writer.Write(temp);
                                    }

                                    // XRain carries its own length, so YRain and XRain need not be
                                    // the same size to round-trip.
                                    writer.Write(lyr.LayerRain.XRain.Length);
                                    foreach (float temp in lyr.LayerRain.XRain)
                                    {
                                        writer.Write(temp);
                                    }

                                    // Rain's colour table comes last, after both arrays.
                                    writer.Write(lyr.LayerRain.ColorTableRain.Count);
                                    foreach (Color tempcolorrain in lyr.LayerRain.ColorTableRain)
                                    {
                                        writer.Write(tempcolorrain.A);
                                        writer.Write(tempcolorrain.R);
                                        writer.Write(tempcolorrain.G);
                                        writer.Write(tempcolorrain.B);
                                    }
                                    break;

                                // The RunningText payload holds text position and offsets, font
                                // settings, the text and its size and step, direction and angle
                                // bytes, two colours and a PWM pair.
                                case Numerador.Effect_Type.RunningText:
                                    writer.Write(lyr.LayerText.PosX_Texto);
                                    writer.Write(lyr.LayerText.PosY_Texto);
                                    writer.Write(lyr.LayerText.OffSet_X);
                                    writer.Write(lyr.LayerText.OffSet_Y);
                                    // Fuente, Font_Style and Texto go through the overloads for
                                    // their own types. For a string this is the length-prefixed
                                    // UTF-8 form, and a null string throws ArgumentNullException.
                                    writer.Write(lyr.LayerText.Fuente);
                                    writer.Write(lyr.LayerText.Font_Style);
                                    writer.Write(lyr.LayerText.Texto);
                                    writer.Write(lyr.LayerText.Size_Text);
                                    writer.Write(lyr.LayerText.Step_Text);
                                    // Direction_Text, and AnguloText just after it, are each
                                    // narrowed to one byte with Convert.ToByte. The call throws if
                                    // either value is outside 0 to 255.
                                    writer.Write(Convert.ToByte(lyr.LayerText.Direction_Text));
                                    writer.Write(lyr.LayerText.Flag_Size_Fuente);
                                    writer.Write(Convert.ToByte(lyr.LayerText.AnguloText));
                                    // The text colour is written first, then the background
                                    // colour, each as four components. They are single colours, so
                                    // no count precedes them.
                                    writer.Write(lyr.LayerText.ColorText.A);
                                    writer.Write(lyr.LayerText.ColorText.R);
                                    writer.Write(lyr.LayerText.ColorText.G);
                                    writer.Write(lyr.LayerText.ColorText.B);
                                    writer.Write(lyr.LayerText.ColorFondo.A);
                                    writer.Write(lyr.LayerText.ColorFondo.R);
                                    writer.Write(lyr.LayerText.ColorFondo.G);
                                    writer.Write(lyr.LayerText.ColorFondo.B);
                                    // The PWM factor fader and its value close the text payload.
                                    writer.Write(lyr.LayerText.FaderFactorPWM);
                                    writer.Write(lyr.LayerText.FactorPWM);

                                    break;

                                // The SnakeColor payload starts with a direction byte, then
                                // offsets, a figure byte, totals, flags, sizes and step values. A
                                // counted colour table ends it.
                                case Numerador.Effect_Type.SnakeColor:
                                    writer.Write(Convert.ToByte(lyr.LayerSnake.Direction_Snake));
                                    writer.Write(lyr.LayerSnake.OffSetX_Snake);
                                    writer.Write(lyr.LayerSnake.OffSetY_Snake);
                                    // Sel_Figura_Snake is narrowed to one byte, like the direction
                                    // before it.
                                    writer.Write(Convert.ToByte(lyr.LayerSnake.Sel_Figura_Snake));
                                    writer.Write(lyr.LayerSnake.Total_Snake);
                                    writer.Write(lyr.LayerSnake.Flag_Direccion);
                                    writer.Write(lyr.LayerSnake.FaderSizeX_Snake);
                                    writer.Write(lyr.LayerSnake.FaderSizeY_Snake);
                                    // Flag_Snake, Pasos and FaderPasos are the last scalars of
                                    // this payload.
                                    writer.Write(lyr.LayerSnake.Flag_Snake);
                                    writer.Write(lyr.LayerSnake.Pasos);
                                    writer.Write(lyr.LayerSnake.FaderPasos);

                                    // The snake colours are written as a count plus four bytes per
                                    // colour.
                                    writer.Write(lyr.LayerSnake.ColorTableSnake.Count);
                                    foreach (Color tempcolorsnake in lyr.LayerSnake.ColorTableSnake)
                                    {
                                        writer.Write(tempcolorsnake.A);
                                        writer.Write(tempcolorsnake.R);
                                        writer.Write(tempcolorsnake.G);
                                        writer.Write(tempcolorsnake.B);
                                    }
                                    break;

                                // The Senoide payload holds pitch, height, width and frequency,
                                // then figure and direction bytes, the colour total, the averaged
                                // values, walk and offset, and a counted colour table.
                                case Numerador.Effect_Type.Senoide:
                                    writer.Write(lyr.LayerSeno.Pitch);
                                    writer.Write(lyr.LayerSeno.Height_Seno);
                                    writer.Write(lyr.LayerSeno.With_Seno);
                                    writer.Write(lyr.LayerSeno.FrecuenciaSeno);
                                    // The figure and direction enums are each one byte in this
                                    // payload.
                                    writer.Write(Convert.ToByte(lyr.LayerSeno.Sel_Figura_Seno));
                                    writer.Write(Convert.ToByte(lyr.LayerSeno.Direction_Seno));
                                    // Total_Color_Seno is written as a plain value. The actual
                                    // number of colours comes from the table count further on.
                                    writer.Write(lyr.LayerSeno.Total_Color_Seno);
                                    writer.Write(lyr.LayerSeno.PromedioHeight_Seno);
                                    writer.Write(lyr.LayerSeno.PromedioWith_Seno);
                                    writer.Write(lyr.LayerSeno.PromedioPitch);
                                    // Walk, OffSet and FaderOffSet follow the averages and come
                                    // just before the colour table.
                                    writer.Write(lyr.LayerSeno.Walk);
                                    writer.Write(lyr.LayerSeno.OffSet);
                                    writer.Write(lyr.LayerSeno.FaderOffSet);

                                    // The sine colour table is counted.
                                    writer.Write(lyr.LayerSeno.ColorTableSeno.Count);
                                    foreach (Color tempcolorseno in lyr.LayerSeno.ColorTableSeno)
                                    {
                                        writer.Write(tempcolorseno.A);
                                        writer.Write(tempcolorseno.R);
                                        writer.Write(tempcolorseno.G);
                                        writer.Write(tempcolorseno.B);
                                    }
                                    break;

                                // The Pongs payload holds a shape count, a figure byte, the colour
                                // total and the shape size, then four integer arrays and a counted
                                // colour table.
                                case Numerador.Effect_Type.Pongs:
                                    writer.Write(lyr.LayerPings.Cantidad_Shapes);
                                    writer.Write(Convert.ToByte(lyr.LayerPings.Sel_Figura_Ping));
                                    writer.Write(lyr.LayerPings.Total_Color_Ping);
                                    writer.Write(lyr.LayerPings.SizeX_Ping);
                                    writer.Write(lyr.LayerPings.SizeY_Ping);

                                    // X_Ping uses Length as its prefix. Every value is written as
                                    // a four-byte int, because the foreach variable is int.
                                    writer.Write(lyr.LayerPings.X_Ping.Length);
                                    foreach (int temp in lyr.LayerPings.X_Ping)
                                    {
                                        writer.Write(temp);
                                    }

                                    // Y_Ping's prefix is GetLength(0), which equals Length for a
                                    // one-dimensional array. The prefix then matches the number of
                                    // ints that follow.
                                    writer.Write(lyr.LayerPings.Y_Ping.GetLength(0));
                                    foreach (int temp in lyr.LayerPings.Y_Ping)
                                    {
                                        writer.Write(temp);
                                    }

                                    // X_PingBack and Y_PingBack use the same count-then-values
                                    // layout. If each of the four arrays holds five values, the
                                    // arrays cost 4 × (4 + 20) = 96 bytes in all.
                                    writer.Write(lyr.LayerPings.X_PingBack.GetLength(0));
                                    foreach (int temp in lyr.LayerPings.X_PingBack)
                                    {
                                        writer.Write(temp);
                                    }

                                    writer.Write(lyr.LayerPings.Y_PingBack.GetLength(0));
                                    foreach (int temp in lyr.LayerPings.Y_PingBack)
                                    {
                                        writer.Write(temp);
                                    }

                                    // The ping colours close the payload.
                                    writer.Write(lyr.LayerPings.ColorTablePing.Count);
                                    foreach (Color tempcolorpings in lyr.LayerPings.ColorTablePing)
                                    {
                                        writer.Write(tempcolorpings.A);
                                        writer.Write(tempcolorpings.R);
                                        writer.Write(tempcolorpings.G);
                                        writer.Write(tempcolorpings.B);
                                    }
                                    break;

                                // The EQ payload holds three size values, figure and direction
                                // bytes, the colour total and two sizes. It ends with ColorTableEq
                                // written as one colour's four components, with no count.
                                case Numerador.Effect_Type.EQ:
                                    writer.Write(lyr.LayerEq.Pitch_Eq);
                                    writer.Write(lyr.LayerEq.Height_Eq);
                                    writer.Write(lyr.LayerEq.With_Eq);
                                    // Both EQ enums are narrowed to a single byte.
                                    writer.Write(Convert.ToByte(lyr.LayerEq.Sel_Figura_Eq));
                                    writer.Write(Convert.ToByte(lyr.LayerEq.Direction_Eq));
                                    writer.Write(lyr.LayerEq.Total_Color_Eq);
                                    writer.Write(lyr.LayerEq.SizeX_Eq);
                                    writer.Write(lyr.LayerEq.SizeY_Eq);
                                    // Despite its name, ColorTableEq is read as a single colour
                                    // here, through its A, R, G and B members.
                                    writer.Write(lyr.LayerEq.ColorTableEq.A);
                                    writer.Write(lyr.LayerEq.ColorTableEq.R);
                                    writer.Write(lyr.LayerEq.ColorTableEq.G);
                                    writer.Write(lyr.LayerEq.ColorTableEq.B);
                                    break;

                                // The Explosion payload starts with eight fader values. Then come
                                // the figure byte, working values, two position arrays, two
                                // two-dimensional tables and a counted colour table.
                                case Numerador.Effect_Type.Explosion:
                                    writer.Write(lyr.LayerExplo.Fader_Gravity);
                                    writer.Write(lyr.LayerExplo.Fader_Particle_Length);
                                    writer.Write(lyr.LayerExplo.Fader_Particle_Step);
                                    writer.Write(lyr.LayerExplo.Fader_Size_Explo);
                                    writer.Write(lyr.LayerExplo.Fader_Particles);
                                    writer.Write(lyr.LayerExplo.FaderExploTamaño);
                                    writer.Write(lyr.LayerExplo.FaderCantidadExplosiones);
                                    // TotalFaderExploLifeTime closes the fader group. The values
                                    // after the figure byte are working counters and sizes.
                                    writer.Write(lyr.LayerExplo.TotalFaderExploLifeTime);

                                    // Sel_Figura_Explo is narrowed to one byte.
                                    writer.Write(Convert.ToByte(lyr.LayerExplo.Sel_Figura_Explo));
                                    writer.Write(lyr.LayerExplo.Total_Color_Explo);
                                    writer.Write(lyr.LayerExplo.Particle_Step);
                                    writer.Write(lyr.LayerExplo.Particle_Length);
                                    // Restart, Gravity, Color_Step, Size_Explo and Pasos are the
                                    // remaining scalars before the arrays.
                                    writer.Write(lyr.LayerExplo.Restart);
                                    writer.Write(lyr.LayerExplo.Gravity);
                                    writer.Write(lyr.LayerExplo.Color_Step);
                                    writer.Write(lyr.LayerExplo.Size_Explo);
                                    writer.Write(lyr.LayerExplo.Pasos);

                                    // pos_x, and pos_y after it, are each written as a
                                    // GetLength(0) prefix followed by every element as a four-byte
                                    // int.
                                    writer.Write(lyr.LayerExplo.pos_x.GetLength(0));
                                    foreach (int temp in lyr.LayerExplo.pos_x)
                                    {
                                        writer.Write(temp);
                                    }

                                    writer.Write(lyr.LayerExplo.pos_y.GetLength(0));
                                    foreach (int temp in lyr.LayerExplo.pos_y)
                                    {
                                        writer.Write(temp);
                                    }

                                    // particle_speed is two-dimensional, so both dimension lengths
                                    // are written first, then the values row by row. A 3 × 2 table
                                    // writes 3, 2, then [0,0], [0,1], [1,0], [1,1], [2,0], [2,1]:
                                    // eight ints, 32 bytes.
                                    writer.Write(lyr.LayerExplo.particle_speed.GetLength(0));
                                    writer.Write(lyr.LayerExplo.particle_speed.GetLength(1));
                                    // Walking from GetLowerBound to GetUpperBound visits every
                                    // element even if the array has non-zero lower bounds. Only
                                    // the lengths are written, so a reader rebuilds the table from
                                    // index zero.
                                    for (int i1 = lyr.LayerExplo.particle_speed.GetLowerBound(0); i1 <= lyr.LayerExplo.particle_speed.GetUpperBound(0); ++i1)
                                    {
                                        // The inner loop runs over the second dimension, which
                                        // makes the order row-major: all of row i1 comes before
                                        // row i1 + 1.
                                        for (int i2 = lyr.LayerExplo.particle_speed.GetLowerBound(1); i2 <= lyr.LayerExplo.particle_speed.GetUpperBound(1); ++i2)
                                        {
                                            // The element is read into an int local, so Write(int)
                                            // is used and each value is exactly four bytes.
                                            int valueToWrite = lyr.LayerExplo.particle_speed[i1, i2];
                                            writer.Write(valueToWrite);
                                        }
                                    }

                                    // particle_angle follows particle_speed with the same
                                    // two-length, row-major layout. The two tables carry their own
                                    // dimensions and are sized independently.
                                    writer.Write(lyr.LayerExplo.particle_angle.GetLength(0));
                                    writer.Write(lyr.LayerExplo.particle_angle.GetLength(1));
                                    for (int i1 = lyr.LayerExplo.particle_angle.GetLowerBound(0); i1 <= lyr.LayerExplo.particle_angle.GetUpperBound(0); ++i1)
                                    {
                                        for (int i2 = lyr.LayerExplo.particle_angle.GetLowerBound(1); i2 <= lyr.LayerExplo.particle_angle.GetUpperBound(1); ++i2)
                                        {
                                            int valueToWrite = lyr.LayerExplo.particle_angle[i1, i2];
                                            writer.Write(valueToWrite);
                                        }
                                    }

                                    // The explosion colours come last.
                                    writer.Write(lyr.LayerExplo.ColorTableExplo.Count);
                                    foreach (Color tempcolorexplos in lyr.LayerExplo.ColorTableExplo)
                                    {
                                        writer.Write(tempcolorexplos.A);
                                        writer.Write(tempcolorexplos.R);
                                        writer.Write(tempcolorexplos.G);
                                        writer.Write(tempcolorexplos.B);
                                    }

                                    break;

                                // The Lineas payload holds line and point counts, the colour
                                // total, the thickness fader and average, a counted colour table,
                                // and four two-dimensional integer tables.
                                case Numerador.Effect_Type.Lineas:
                                    writer.Write(lyr.LayerLines.FaderCantidad_Lines);
                                    writer.Write(lyr.LayerLines.FaderCantidad_Puntos);
                                    writer.Write(lyr.LayerLines.Total_Color_Lines);
                                    writer.Write(lyr.LayerLines.FaderGrosor_Lines);
                                    writer.Write(lyr.LayerLines.PromedioGrosor_Lines);

                                    // Unlike most cases, Lineas writes its colour table before the
                                    // coordinate tables rather than at the end.
                                    writer.Write(lyr.LayerLines.ColorTableLines.Count);
                                    foreach (Color promedioHeightlines in lyr.LayerLines.ColorTableLines)
                                    {
                                        writer.Write(promedioHeightlines.A);
                                        writer.Write(promedioHeightlines.R);
                                        writer.Write(promedioHeightlines.G);
                                        writer.Write(promedioHeightlines.B);
                                    }

                                    // X_lines uses the two-length, row-major layout. A 4 × 10
                                    // table costs 8 + 160 = 168 bytes.
                                    writer.Write(lyr.LayerLines.X_lines.GetLength(0));
                                    writer.Write(lyr.LayerLines.X_lines.GetLength(1));
                                    // The row index spans the first dimension, from its lower to
                                    // its upper bound.
                                    for (int i1 = lyr.LayerLines.X_lines.GetLowerBound(0); i1 <= lyr.LayerLines.X_lines.GetUpperBound(0); ++i1)
                                    {
                                        for (int i2 = lyr.LayerLines.X_lines.GetLowerBound(1); i2 <= lyr.LayerLines.X_lines.GetUpperBound(1); ++i2)
                                        {
                                            int valueToWrite = lyr.LayerLines.X_lines[i1, i2];
                                            writer.Write(valueToWrite);
                                        }
                                    }

                                    // Y_lines repeats the layout with its own dimensions, so it
                                    // need not match X_lines in shape.
                                    writer.Write(lyr.LayerLines.Y_lines.GetLength(0));
                                    writer.Write(lyr.LayerLines.Y_lines.GetLength(1));
                                    for (int i1 = lyr.LayerLines.Y_lines.GetLowerBound(0); i1 <= lyr.LayerLines.Y_lines.GetUpperBound(0); ++i1)
                                    {
                                        for (int i2 = lyr.LayerLines.Y_lines.GetLowerBound(1); i2 <= lyr.LayerLines.Y_lines.GetUpperBound(1); ++i2)
                                        {
                                            int valueToWrite = lyr.LayerLines.Y_lines[i1, i2];
                                            writer.Write(valueToWrite);
                                        }
                                    }

                                    // XOffset_lines is the third table, again with its two lengths
                                    // first.
                                    writer.Write(lyr.LayerLines.XOffset_lines.GetLength(0));
                                    writer.Write(lyr.LayerLines.XOffset_lines.GetLength(1));
                                    for (int i1 = lyr.LayerLines.XOffset_lines.GetLowerBound(0); i1 <= lyr.LayerLines.XOffset_lines.GetUpperBound(0); ++i1)
                                    {
                                        for (int i2 = lyr.LayerLines.XOffset_lines.GetLowerBound(1); i2 <= lyr.LayerLines.XOffset_lines.GetUpperBound(1); ++i2)
                                        {
                                            int valueToWrite = lyr.LayerLines.XOffset_lines[i1, i2];
                                            writer.Write(valueToWrite);
                                        }
                                    }

                                    // YOffset_lines is the last table of the Lineas payload.
                                    writer.Write(lyr.LayerLines.YOffset_lines.GetLength(0));
                                    writer.Write(lyr.LayerLines.YOffset_lines.GetLength(1));
                                    for (int i1 = lyr.LayerLines.YOffset_lines.GetLowerBound(0); i1 <= lyr.LayerLines.YOffset_lines.GetUpperBound(0); ++i1)
                                    {
                                        for (int i2 = lyr.LayerLines.YOffset_lines.GetLowerBound(1); i2 <= lyr.LayerLines.YOffset_lines.GetUpperBound(1); ++i2)
                                        {
                                            int valueToWrite = lyr.LayerLines.YOffset_lines[i1, i2];
                                            writer.Write(valueToWrite);
                                        }
                                    }
                                    // The Lineas record ends after the four tables. The next
                                    // layer's common block follows directly.
                                    break;

                                // The Video payload stores only the path and an angle byte. Unlike
                                // the image cases below, no media bytes are embedded.
                                case Numerador.Effect_Type.Video:
                                    // If RutaVideo is a string, it is length-prefixed UTF-8, and a
                                    // null path throws ArgumentNullException.
                                    writer.Write(lyr.LayerVideo.RutaVideo);
                                    // AngType is narrowed to one byte.
                                    writer.Write(Convert.ToByte(lyr.LayerVideo.AngType));
                                    break;

                                // The Objetos payload holds count and size faders, a figure byte,
                                // the colour total and the current sizes, then a counted colour
                                // table.
                                case Numerador.Effect_Type.Objetos:
                                    writer.Write(lyr.LayerShapes.FaderCantidadShapes);
                                    writer.Write(lyr.LayerShapes.FaderSizeXShapes);
                                    writer.Write(lyr.LayerShapes.FaderSizeYShapes);
                                    // Sel_Figura_Shapes is the only narrowed value in this
                                    // payload.
                                    writer.Write(Convert.ToByte(lyr.LayerShapes.Sel_Figura_Shapes));
                                    writer.Write(lyr.LayerShapes.Total_Color_Shapes);
                                    writer.Write(lyr.LayerShapes.XSize_Shapes);
                                    writer.Write(lyr.LayerShapes.YSize_Shapes);

                                    // The shape colours are counted.
                                    writer.Write(lyr.LayerShapes.ColorTableShapes.Count);
                                    foreach (Color tempcolorshapes in lyr.LayerShapes.ColorTableShapes)
                                    {
                                        writer.Write(tempcolorshapes.A);
                                        writer.Write(tempcolorshapes.R);
                                        writer.Write(tempcolorshapes.G);
                                        writer.Write(tempcolorshapes.B);
                                    }
                                    break;

                                // The Gusanos payload holds faders, a figure byte, the colour
                                // total, sizes and Pasos, then a counted colour table and two
                                // integer direction arrays.
                                case Numerador.Effect_Type.Gusanos:
                                    writer.Write(lyr.LayerGusanos.FaderCantidadGusanos);
                                    writer.Write(lyr.LayerGusanos.FaderSizeXGusanos);
                                    writer.Write(lyr.LayerGusanos.FaderSizeYGusanos);
                                    writer.Write(Convert.ToByte(lyr.LayerGusanos.Sel_Figura_Gusanos));
                                    writer.Write(lyr.LayerGusanos.Total_ColorGusanos);
                                    writer.Write(lyr.LayerGusanos.XSize_Gusanos);
                                    writer.Write(lyr.LayerGusanos.YSize_Gusanos);
                                    // Pasos is the last scalar before the colour table.
                                    writer.Write(lyr.LayerGusanos.Pasos);

                                    // The colour table sits between the scalars and the arrays
                                    // here.
                                    writer.Write(lyr.LayerGusanos.ColorTableGusanos.Count);
                                    foreach (Color tempcolorgusanos in lyr.LayerGusanos.ColorTableGusanos)
                                    {
                                        writer.Write(tempcolorgusanos.A);
                                        writer.Write(tempcolorgusanos.R);
                                        writer.Write(tempcolorgusanos.G);
                                        writer.Write(tempcolorgusanos.B);
                                    }

                                    // DX_Gusanos, and DY_Gusanos after it, are each written as a
                                    // GetLength(0) count followed by four-byte int values.
                                    writer.Write(lyr.LayerGusanos.DX_Gusanos.GetLength(0));
                                    foreach (int temp in lyr.LayerGusanos.DX_Gusanos)
                                    {
                                        writer.Write(temp);
                                    }

                                    // DY_Gusanos ends the Gusanos payload.
                                    writer.Write(lyr.LayerGusanos.DY_Gusanos.GetLength(0));
                                    foreach (int temp in lyr.LayerGusanos.DY_Gusanos)
                                    {
                                        writer.Write(temp);
                                    }
                                    break;

                                // The ObjetosInOut payload starts with its figure byte, then the
                                // colour total, step and thickness values and Pasos, then a
                                // counted colour table.
                                case Numerador.Effect_Type.ObjetosInOut:
                                    writer.Write(Convert.ToByte(lyr.LayerObjetosInOut.Sel_Figura_InOut));
                                    writer.Write(lyr.LayerObjetosInOut.Total_ColorInOut);
                                    writer.Write(lyr.LayerObjetosInOut.Fader_Step);
                                    // The averaged step and thickness values are written beside
                                    // their fader and working counterparts.
                                    writer.Write(lyr.LayerObjetosInOut.Step_Promedio);
                                    writer.Write(lyr.LayerObjetosInOut.StepObjetos);
                                    writer.Write(lyr.LayerObjetosInOut.Grueso);
                                    writer.Write(lyr.LayerObjetosInOut.PromedioGrueso);
                                    writer.Write(lyr.LayerObjetosInOut.Pasos);

                                    // The in-out colour table is counted.
                                    writer.Write(lyr.LayerObjetosInOut.ColorTableObjetosInOut.Count);
                                    foreach (Color tempcolorobjin in lyr.LayerObjetosInOut.ColorTableObjetosInOut)
                                    {
                                        writer.Write(tempcolorobjin.A);
                                        writer.Write(tempcolorobjin.R);
                                        writer.Write(tempcolorobjin.G);
                                        writer.Write(tempcolorobjin.B);
                                    }
                                    break;

                                // The CargarGif payload holds frame counters and an angle byte,
                                // then every frame of ImageGif as encoded image bytes, then one
                                // tint colour.
                                case Numerador.Effect_Type.CargarGif:
                                    writer.Write(lyr.LayerGif.Total_Capas_Gif);
                                    writer.Write(lyr.LayerGif.Contador_Capas_Gif);
                                    writer.Write(lyr.LayerGif.ContadorUpDwn);
                                    // AnguloGif is narrowed to one byte, while TotalGif that
                                    // follows is written with its own type.
                                    writer.Write(Convert.ToByte(lyr.LayerGif.AnguloGif));
                                    writer.Write(lyr.LayerGif.TotalGif);
                                    // This is the frame count. The foreach over ImageGif then
                                    // writes each frame in array order.
                                    writer.Write(lyr.LayerGif.ImageGif.GetLength(0));
                                    // Each element is treated as an Image, and each becomes one
                                    // length-prefixed block.
                                    foreach (Image image in lyr.LayerGif.ImageGif)
                                    {
                                        // A fresh MemoryStream for each frame keeps the encodings
                                        // separate, and ToArray copies exactly the bytes Save
                                        // produced for that frame. A null frame throws
                                        // NullReferenceException at Save.
                                        using (MemoryStream msimage = new MemoryStream())
                                        {
                                            // Frames are re-encoded as BMP whatever format they
                                            // were loaded in, so a reader must decode BMP bytes.
                                            image.Save(msimage, System.Drawing.Imaging.ImageFormat.Bmp);
                                            byte[] imageBytes = msimage.ToArray();
                                            // Write(byte[]) adds no length of its own, so this
                                            // explicit prefix is what tells a reader where a frame
                                            // ends. A 1,078-byte BMP writes 4 + 1,078 bytes.
                                            writer.Write(imageBytes.Length);
                                            writer.Write(imageBytes);
                                        }
                                    }
                                    // ColorImagenGif is one colour, written after all the frames.
                                    writer.Write(lyr.LayerGif.ColorImagenGif.A);
                                    writer.Write(lyr.LayerGif.ColorImagenGif.R);
                                    writer.Write(lyr.LayerGif.ColorImagenGif.G);
                                    writer.Write(lyr.LayerGif.ColorImagenGif.B);
                                    break;

                                // The CargarImagen payload is one image with no image count,
                                // encoded like a GIF frame, followed by its angle and tint colour.
                                case Numerador.Effect_Type.CargarImagen:
                                    using (MemoryStream msimage = new MemoryStream())
                                    {
                                        // miImage must be set. A null image throws
                                        // NullReferenceException here, and the bytes written so
                                        // far are discarded with ms.
                                        lyr.LayerImage.miImage.Save(msimage, System.Drawing.Imaging.ImageFormat.Bmp);
                                        byte[] imageBytes = msimage.ToArray();
                                        // The length prefix lets a reader take exactly the image
                                        // bytes before reading the angle.
                                        writer.Write(imageBytes.Length);
                                        writer.Write(imageBytes);
                                    }
                                    // LayerImage.AnguloImage is written with the overload for its
                                    // own type. It is not narrowed like the AnguloImage in the
                                    // common block.
                                    writer.Write(lyr.LayerImage.AnguloImage);
                                    writer.Write(lyr.LayerImage.ColorImagen.A);
                                    writer.Write(lyr.LayerImage.ColorImagen.R);
                                    writer.Write(lyr.LayerImage.ColorImagen.G);
                                    writer.Write(lyr.LayerImage.ColorImagen.B);
                                    break;

                                // The Petalos payload holds the colour total, sliders, petal
                                // count, distortion, size, factor and thickness values, a vision
                                // byte and a rotation fader, then a counted colour table.
                                case Numerador.Effect_Type.Petalos:
                                    writer.Write(lyr.LayerPetalos.Total_ColorPetalos);
                                    writer.Write(lyr.LayerPetalos.SlidX);
                                    writer.Write(lyr.LayerPetalos.SlidY);
                                    writer.Write(lyr.LayerPetalos.CantidadPetalos);
                                    writer.Write(lyr.LayerPetalos.Distor);
                                    writer.Write(lyr.LayerPetalos.Tamaño);
                                    writer.Write(lyr.LayerPetalos.Factor);
                                    writer.Write(lyr.LayerPetalos.FaderDistor);
                                    writer.Write(lyr.LayerPetalos.FaderGrosor);
                                    writer.Write(lyr.LayerPetalos.Grosor);
                                    // TypeVision is the only narrowed value in this payload.
                                    writer.Write(Convert.ToByte(lyr.LayerPetalos.TypeVision));
                                    writer.Write(lyr.LayerPetalos.FaderGiro);

                                    // The petal colours are counted.
                                    writer.Write(lyr.LayerPetalos.ColorTablePetalos.Count);
                                    foreach (Color tempcolorpetalos in lyr.LayerPetalos.ColorTablePetalos)
                                    {
                                        writer.Write(tempcolorpetalos.A);
                                        writer.Write(tempcolorpetalos.R);
                                        writer.Write(tempcolorpetalos.G);
                                        writer.Write(tempcolorpetalos.B);
                                    }

                                    break;

                                // The Huracan payload holds step and element counts, the colour
                                // total, sliders, thickness, direction and radius, a vision byte,
                                // then a counted colour table.
                                case Numerador.Effect_Type.Huracan:
                                    writer.Write(lyr.LayerHuracan.Pasos);
                                    writer.Write(lyr.LayerHuracan.TotalElem);
                                    writer.Write(lyr.LayerHuracan.Total_Color_Huracan);
                                    writer.Write(lyr.LayerHuracan.SlidX);
                                    writer.Write(lyr.LayerHuracan.SlidY);
                                    writer.Write(lyr.LayerHuracan.Grosor);
                                    writer.Write(lyr.LayerHuracan.FaderGrosor);
                                    writer.Write(lyr.LayerHuracan.DireccionHuracan);
                                    writer.Write(lyr.LayerHuracan.SlidRadio);
                                    // TypeVision is one byte, as in Petalos.
                                    writer.Write(Convert.ToByte(lyr.LayerHuracan.TypeVision));

                                    // The Huracan colour table is counted.
                                    writer.Write(lyr.LayerHuracan.ColorTableHuracan.Count);
                                    foreach (Color tempcolorhuracan in lyr.LayerHuracan.ColorTableHuracan)
                                    {
                                        writer.Write(tempcolorhuracan.A);
                                        writer.Write(tempcolorhuracan.R);
                                        writer.Write(tempcolorhuracan.G);
                                        writer.Write(tempcolorhuracan.B);
                                    }

                                    break;

                                // Radar shares most of Huracan's layout, but it has no radius
                                // value and no vision byte before its counted colour table.
                                case Numerador.Effect_Type.Radar:
                                    writer.Write(lyr.LayerRadar.Pasos);
                                    writer.Write(lyr.LayerRadar.TotalElem);
                                    writer.Write(lyr.LayerRadar.Total_Color_Radar);
                                    writer.Write(lyr.LayerRadar.SlidX);
                                    writer.Write(lyr.LayerRadar.SlidY);
                                    writer.Write(lyr.LayerRadar.Grosor);
                                    writer.Write(lyr.LayerRadar.FaderGrosor);
                                    // DireccionRadar is the last scalar and goes through the
                                    // overload for its own type.
                                    writer.Write(lyr.LayerRadar.DireccionRadar);

                                    // The Radar colour table is counted.
                                    writer.Write(lyr.LayerRadar.ColorTableRadar.Count);
                                    foreach (Color tempcolorradar in lyr.LayerRadar.ColorTableRadar)
                                    {
                                        writer.Write(tempcolorradar.A);
                                        writer.Write(tempcolorradar.R);
                                        writer.Write(tempcolorradar.G);
                                        writer.Write(tempcolorradar.B);
                                    }

                                    break;

                                // The Mosaico payload holds grid counts, the colour total and the
                                // mosaic's own TypeEffect byte. The colour entries follow without
                                // a Count prefix of their own.
                                case Numerador.Effect_Type.Mosaico:
                                    writer.Write(lyr.LayerMosaico.CantidadX);
                                    writer.Write(lyr.LayerMosaico.CantidadY);
                                    writer.Write(lyr.LayerMosaico.TotalColor_Mosaico);
                                    // This TypeEffect belongs to LayerMosaico. It is stored as
                                    // data and does not choose a branch in this method.
                                    writer.Write(Convert.ToByte(lyr.LayerMosaico.TypeEffect));

                                    // Four bytes are written per colour, straight after the
                                    // TypeEffect byte.
                                    foreach (Color tempcolorradar in lyr.LayerMosaico.ColorTableMosaico)
                                    {
                                        writer.Write(tempcolorradar.A);
                                        writer.Write(tempcolorradar.R);
                                        writer.Write(tempcolorradar.G);
                                        writer.Write(tempcolorradar.B);
                                    }
                                    break;

                                // The Orbitando payload holds twenty-one scalar values, two of
                                // them enums cast to int, then a counted colour table and a
                                // counted Cantidad list.
                                case Numerador.Effect_Type.Orbitando:
                                    writer.Write(lyr.LayerOrbita.Avance);
                                    writer.Write(lyr.LayerOrbita.Banderaregresa);
                                    writer.Write(lyr.LayerOrbita.BanderaVaiven);
                                    writer.Write(lyr.LayerOrbita.ContadorGradosVaiven);
                                    // Direccion is written with its own type's overload, not cast
                                    // like the enums below.
                                    writer.Write(lyr.LayerOrbita.Direccion);
                                    writer.Write(lyr.LayerOrbita.FactorAvance);
                                    writer.Write(lyr.LayerOrbita.FaderGradosVaiven);
                                    writer.Write(lyr.LayerOrbita.FaderGrosor);
                                    writer.Write(lyr.LayerOrbita.FaderSizeX);
                                    writer.Write(lyr.LayerOrbita.FaderSizeY);
                                    writer.Write(lyr.LayerOrbita.Pasos);
                                    writer.Write(lyr.LayerOrbita.PosX);
                                    writer.Write(lyr.LayerOrbita.PosY);
                                    // Sel_Figura is cast to int, so it takes four bytes here,
                                    // while Rain and other earlier cases narrow their figure
                                    // selector to one byte. A reader must match the width case by
                                    // case.
                                    writer.Write((int)lyr.LayerOrbita.Sel_Figura);
                                    writer.Write(lyr.LayerOrbita.SizeX);
                                    writer.Write(lyr.LayerOrbita.SizeY);
                                    writer.Write(lyr.LayerOrbita.SlidX);
                                    writer.Write(lyr.LayerOrbita.SlidY);
                                    // TipoInOut is also written as a four-byte int.
                                    writer.Write((int)lyr.LayerOrbita.TipoInOut);
                                    writer.Write(lyr.LayerOrbita.Total_Color);
                                    writer.Write(lyr.LayerOrbita.TotalElem);
                                    // The orbit colours are written with a count.
                                    writer.Write(lyr.LayerOrbita.ColorTable.Count);
                                    foreach (Color tempcolororbita in lyr.LayerOrbita.ColorTable)
                                    {
                                        writer.Write(tempcolororbita.A);
                                        writer.Write(tempcolororbita.R);
                                        writer.Write(tempcolororbita.G);
                                        writer.Write(tempcolororbita.B);
                                    }
                                    // Cantidad is written as its Count, then each element by
                                    // index. Each element uses the overload for the list's element
                                    // type.
                                    writer.Write(lyr.LayerOrbita.Cantidad.Count);
                                    // An indexed loop is used here instead of foreach. It produces
                                    // the same order, first element first.
                                    for (int i = 0; i < lyr.LayerOrbita.Cantidad.Count; i++)
                                    {
                                        writer.Write(lyr.LayerOrbita.Cantidad[i]);
                                    }

                                    break;

                                // The Fuego payload holds cooling, a direction cast to int, faders
                                // and working values, two colour totals and a figure cast to int,
                                // then a counted colour table.
                                case Numerador.Effect_Type.Fuego:

                                    writer.Write(lyr.LayerFuego.Cooling); 
                                    // The (int) cast writes Direction as four bytes, not one.
                                    writer.Write((int)lyr.LayerFuego.Direction); 
                                    writer.Write(lyr.LayerFuego.FaderFuerza); 
                                    writer.Write(lyr.LayerFuego.FaderPasos);  
                                    writer.Write(lyr.LayerFuego.FaderRelleno); 
                                    writer.Write(lyr.LayerFuego.FaderSepX);
                                    writer.Write(lyr.LayerFuego.FaderSizeX);
                                    writer.Write(lyr.LayerFuego.FaderSparking); 
                                    writer.Write(lyr.LayerFuego.FaderResolucion); 
                                    writer.Write(lyr.LayerFuego.Fuerza);
                                    writer.Write(lyr.LayerFuego.Pasos); 
                                    writer.Write(lyr.LayerFuego.Relleno);
                                    writer.Write(lyr.LayerFuego.Sparking);
                                    writer.Write(lyr.LayerFuego.Total_Color);
                                    // Total_Color and TOTALCOLOR are separate properties, and both
                                    // are written, in this order.
                                    writer.Write(lyr.LayerFuego.TOTALCOLOR);
                                    // Sel_Figura is another four-byte int cast.
                                    writer.Write((int)lyr.LayerFuego.Sel_Figura);

                                    // The fire colour table is counted.
                                    writer.Write(lyr.LayerFuego.ColorTable.Count);

                                    foreach (Color tempfire in lyr.LayerFuego.ColorTable)
                                    {
                                        writer.Write(tempfire.A);
                                        writer.Write(tempfire.R);
                                        writer.Write(tempfire.G);
                                        writer.Write(tempfire.B);
                                    }
                                    break;

                                // The Espacial payload holds amplitude, a direction cast to int,
                                // faders, a figure cast to int, size and speed values and the
                                // colour total, then a counted colour table.
                                case Numerador.Effect_Type.Espacial:
                                    writer.Write(lyr.LayerEspacial.Amplitud);
                                    // Direction takes four bytes here, the same width as in Fuego.
                                    writer.Write((int)lyr.LayerEspacial.Direction);
                                    writer.Write(lyr.LayerEspacial.FaderAmplitud);
                                    writer.Write(lyr.LayerEspacial.FaderCantidad);
                                    writer.Write(lyr.LayerEspacial.FaderGradosAvance);
                                    writer.Write(lyr.LayerEspacial.FaderSize);
                                    writer.Write(lyr.LayerEspacial.FaderSpeed);
                                    // Sel_Figura is cast to int between the faders and the size
                                    // value.
                                    writer.Write((int)lyr.LayerEspacial.Sel_Figura);
                                    writer.Write(lyr.LayerEspacial.Size);
                                    writer.Write(lyr.LayerEspacial.Speed);
                                    writer.Write(lyr.LayerEspacial.FaderSpeed);
                                    writer.Write(lyr.LayerEspacial.Total_Color);

                                    // The Espacial colour table is counted.
                                    writer.Write(lyr.LayerEspacial.ColorTable.Count);
                                    foreach (Color tempespacial in lyr.LayerEspacial.ColorTable)
                                    {
                                        writer.Write(tempespacial.A);
                                        writer.Write(tempespacial.R);
                                        writer.Write(tempespacial.G);
                                        writer.Write(tempespacial.B);
                                    }
                                    break;

                                // The Plasma payload holds four faders, MixType cast to int and
                                // Total_Color. The colour entries follow Total_Color directly.
                                case Numerador.Effect_Type.Plasma:
                                    writer.Write(lyr.LayerPlasma.FaderSelect);
                                    writer.Write(lyr.LayerPlasma.FaderSpeed);
                                    writer.Write(lyr.LayerPlasma.FaderSpeed2);
                                    writer.Write(lyr.LayerPlasma.FaderZoom);
                                    // MixType is written as a four-byte int.
                                    writer.Write((int)lyr.LayerPlasma.MixType);
                                    writer.Write(lyr.LayerPlasma.Total_Color);
                                    // Each colour is four bytes. The loop writes as many as
                                    // ColorTable currently holds.
                                    foreach (Color tempplasma in lyr.LayerPlasma.ColorTable)
                                    {
                                        writer.Write(tempplasma.A);
                                        writer.Write(tempplasma.R);
                                        writer.Write(tempplasma.G);
                                        writer.Write(tempplasma.B);
                                    }
                                    break;

                                // The Ventilador payload holds ten faders, two flags, MixType cast
                                // to int, Sentido2 and Direction, and Total_Color, followed
                                // directly by the colour entries.
                                case Numerador.Effect_Type.Ventilador:
                                    writer.Write(lyr.LayerFan.FaderGiroGrados);
                                    writer.Write(lyr.LayerFan.FaderPosX);
                                    writer.Write(lyr.LayerFan.FaderPosY);
                                    writer.Write(lyr.LayerFan.FaderRotx);
                                    writer.Write(lyr.LayerFan.FaderRoty);
                                    writer.Write(lyr.LayerFan.FaderSelect);
                                    writer.Write(lyr.LayerFan.FaderSpeed);
                                    writer.Write(lyr.LayerFan.FaderSpeed2);
                                    writer.Write(lyr.LayerFan.FaderZoom);
                                    writer.Write(lyr.LayerFan.FaderZoom2);
                                    // Flag_Doblar and Flag_Fade sit between the faders and
                                    // MixType.
                                    writer.Write(lyr.LayerFan.Flag_Doblar);
                                    writer.Write(lyr.LayerFan.Flag_Fade);
                                    // MixType is a four-byte int cast. Sentido2 and Direction
                                    // after it use the overloads for their own types.
                                    writer.Write((int)lyr.LayerFan.MixType);
                                    writer.Write(lyr.LayerFan.Sentido2);
                                    writer.Write(lyr.LayerFan.Direction);
                                    writer.Write(lyr.LayerFan.Total_Color);

                                    // The fan colours follow Total_Color, four bytes each.
                                    foreach (Color tempfan in lyr.LayerFan.ColorTable)
                                    {
                                        writer.Write(tempfan.A);
                                        writer.Write(tempfan.R);
                                        writer.Write(tempfan.G);
                                        writer.Write(tempfan.B);
                                    }
                                    break;

                                // The Estrellas payload holds ten faders, Sel_Figura cast to int
                                // and Total_Color, followed directly by the colour entries.
                                case Numerador.Effect_Type.Estrellas:
                                    writer.Write(lyr.LayerStarField.FaderCantidad);
                                    writer.Write(lyr.LayerStarField.FaderGiroGrados);
                                    writer.Write(lyr.LayerStarField.FaderPosX);
                                    writer.Write(lyr.LayerStarField.FaderPosY);
                                    writer.Write(lyr.LayerStarField.FaderRotx);
                                    writer.Write(lyr.LayerStarField.FaderRoty);
                                    writer.Write(lyr.LayerStarField.FaderSize);
                                    writer.Write(lyr.LayerStarField.FaderSpeed);
                                    writer.Write(lyr.LayerStarField.FaderSpeed2);
                                    writer.Write(lyr.LayerStarField.FaderZoom);
                                    // The figure selector takes four bytes in this case.
                                    writer.Write((int)lyr.LayerStarField.Sel_Figura);
                                    writer.Write(lyr.LayerStarField.Total_Color);

                                    // The star colours come last, four bytes each.
                                    foreach (Color tempstarfield in lyr.LayerStarField.ColorTable)
                                    {
                                        writer.Write(tempstarfield.A);
                                        writer.Write(tempstarfield.R);
                                        writer.Write(tempstarfield.G);
                                        writer.Write(tempstarfield.B);
                                    }
                                    break;

                                // The Gotas payload holds two faders, TypeForm cast to int, a fade
                                // flag and Total_Color, followed by the colour entries.
                                case Numerador.Effect_Type.Gotas:
                                    writer.Write(lyr.LayerGotas.FaderCantidad);
                                    writer.Write(lyr.LayerGotas.FaderZoom);
                                    // TypeForm is written as a four-byte int. Scroll writes its
                                    // own TypeForm as one byte.
                                    writer.Write((int)lyr.LayerGotas.TypeForm);
                                    writer.Write(lyr.LayerGotas.Flag_Fade);
                                    writer.Write(lyr.LayerGotas.Total_Color);

                                    // The drop colours follow Total_Color, four bytes each.
                                    foreach (Color tempstarfield in lyr.LayerGotas.ColorTable)
                                    {
                                        writer.Write(tempstarfield.A);
                                        writer.Write(tempstarfield.R);
                                        writer.Write(tempstarfield.G);
                                        writer.Write(tempstarfield.B);
                                    }
                                    break;

                                // MetaBolas matches the Gotas layout, with one extra FaderPixel
                                // value at the front.
                                case Numerador.Effect_Type.MetaBolas:
                                    writer.Write(lyr.LayerMetaBolas.FaderPixel);
                                    writer.Write(lyr.LayerMetaBolas.FaderCantidad);
                                    writer.Write(lyr.LayerMetaBolas.FaderZoom);
                                    // TypeForm is again a four-byte int.
                                    writer.Write((int)lyr.LayerMetaBolas.TypeForm);
                                    writer.Write(lyr.LayerMetaBolas.Flag_Fade);
                                    writer.Write(lyr.LayerMetaBolas.Total_Color);

                                    foreach (Color tempstarfield in lyr.LayerMetaBolas.ColorTable)
                                    {
                                        writer.Write(tempstarfield.A);
                                        writer.Write(tempstarfield.R);
                                        writer.Write(tempstarfield.G);
                                        writer.Write(tempstarfield.B);
                                    }
                                    break;

                                // The Satelite payload holds six faders, Sel_Figura cast to int
                                // and Total_Color, followed by the colour entries.
                                case Numerador.Effect_Type.Satelite:
                                    writer.Write(lyr.LayerSatelite.FaderAmplitud);
                                    writer.Write(lyr.LayerSatelite.FaderAvance);
                                    writer.Write(lyr.LayerSatelite.FaderCantidad);
                                    writer.Write(lyr.LayerSatelite.FaderGrados);
                                    writer.Write(lyr.LayerSatelite.FaderSize);
                                    writer.Write(lyr.LayerSatelite.FaderSpeed);
                                    // Sel_Figura takes four bytes in this case.
                                    writer.Write((int)lyr.LayerSatelite.Sel_Figura);
                                    writer.Write(lyr.LayerSatelite.Total_Color);

                                    foreach (Color tempstarfield in lyr.LayerSatelite.ColorTable)
                                    {
                                        writer.Write(tempstarfield.A);
                                        writer.Write(tempstarfield.R);
                                        writer.Write(tempstarfield.G);
                                        writer.Write(tempstarfield.B);
                                    }
                                    break;

                                // The Rotacion payload holds eight faders, a fade flag, TypeForm
                                // and Sel_Figura both cast to int, and Total_Color, followed by
                                // the colour entries.
                                case Numerador.Effect_Type.Rotacion:
                                    writer.Write(lyr.LayerRotacion.FaderAmplitud);
                                    writer.Write(lyr.LayerRotacion.FaderAvance);
                                    writer.Write(lyr.LayerRotacion.FaderAvance2);
                                    writer.Write(lyr.LayerRotacion.FaderCantidad);
                                    writer.Write(lyr.LayerRotacion.FaderSeparacion);
                                    writer.Write(lyr.LayerRotacion.FaderSize);
                                    writer.Write(lyr.LayerRotacion.FaderSpeed);
                                    writer.Write(lyr.LayerRotacion.FaderZoom);
                                    writer.Write(lyr.LayerRotacion.Flag_Fade);
                                    // Two consecutive four-byte enum values follow: TypeForm, then
                                    // Sel_Figura.
                                    writer.Write((int)lyr.LayerRotacion.TypeForm);
                                    writer.Write((int)lyr.LayerRotacion.Sel_Figura);
                                    writer.Write(lyr.LayerRotacion.Total_Color);
                                    foreach (Color temprotacion in lyr.LayerRotacion.ColorTable)
                                    {
                                        writer.Write(temprotacion.A);
                                        writer.Write(temprotacion.R);
                                        writer.Write(temprotacion.G);
                                        writer.Write(temprotacion.B);
                                    }
                                    break;

                                // The Acercamiento payload holds four faders, Sel_Figura cast to
                                // int and Total_Color, followed by the colour entries.
                                case Numerador.Effect_Type.Acercamiento:
                                    writer.Write(lyr.LayerObjetoZoom.FaderCantidad);
                                    writer.Write(lyr.LayerObjetoZoom.FaderGiroGrados);
                                    writer.Write(lyr.LayerObjetoZoom.FaderSize);
                                    writer.Write(lyr.LayerObjetoZoom.FaderSpeed);
                                    // The figure selector takes four bytes in this case.
                                    writer.Write((int)lyr.LayerObjetoZoom.Sel_Figura);
                                    writer.Write(lyr.LayerObjetoZoom.Total_Color);
                                    foreach (Color tempobjzoom in lyr.LayerObjetoZoom.ColorTable)
                                    {
                                        writer.Write(tempobjzoom.A);
                                        writer.Write(tempobjzoom.R);
                                        writer.Write(tempobjzoom.G);
                                        writer.Write(tempobjzoom.B);
                                    }
                                    break;

                                // The Relleno payload holds seven fader values and Total_Color,
                                // followed by the colour entries.
                                case Numerador.Effect_Type.Relleno:
                                    writer.Write(lyr.LayerRelleno.FaderFactor);
                                    writer.Write(lyr.LayerRelleno.FaderGiro);
                                    writer.Write(lyr.LayerRelleno.FaderPixel);
                                    writer.Write(lyr.LayerRelleno.Faderrotar);
                                    writer.Write(lyr.LayerRelleno.FaderRotx);
                                    writer.Write(lyr.LayerRelleno.FaderRoty);
                                    writer.Write(lyr.LayerRelleno.FaderPasos);
                                    // Total_Color is the last scalar. The colours follow it
                                    // directly.
                                    writer.Write(lyr.LayerRelleno.Total_Color);
                                    // Four bytes are written per colour.
                                    foreach (Color temprelleno in lyr.LayerRelleno.ColorTable)
                                    {
                                        writer.Write(temprelleno.A);
                                        writer.Write(temprelleno.R);
                                        writer.Write(temprelleno.G);
                                        writer.Write(temprelleno.B);
                                    }
                                    break;

                                // An Ajedrez layer holds two sub-layers, LyrAj1 and LyrAj2. Its
                                // own values come first, then both sub-layer types and sizes, then
                                // LyrAj1's payload and finally LyrAj2's. A reader therefore knows
                                // both payload shapes before reading either one.
                                case Numerador.Effect_Type.Ajedrez:
                                    // NLayerAj and NoEfecto are written as plain values. The
                                    // sub-layer effect types written below come from LyrAj1 and
                                    // LyrAj2 themselves.
                                    writer.Write(lyr.LayerAjedrez.NLayerAj);
                                    writer.Write(lyr.LayerAjedrez.NoEfecto);
                                    // The size faders come first, then the current sizes, with X
                                    // before Y.
                                    writer.Write(lyr.LayerAjedrez.FaderSizeX);
                                    writer.Write(lyr.LayerAjedrez.FaderSizeY);
                                    writer.Write(lyr.LayerAjedrez.SizeX);
                                    writer.Write(lyr.LayerAjedrez.SizeY);
                                    
                                    // Both sub-layer types go out before either payload. The plain
                                    // (byte) cast does not range-check the way Convert.ToByte does
                                    // elsewhere, unless the build enables checked arithmetic.
                                    writer.Write((byte)lyr.LayerAjedrez.LyrAj1.TypeEffect);
                                    writer.Write((byte)lyr.LayerAjedrez.LyrAj2.TypeEffect);
                                    // Of a sub-layer's common fields, only Size_X and Size_Y are
                                    // stored. Its flags, faders, colours and name are not part of
                                    // this record.
                                    writer.Write(lyr.LayerAjedrez.LyrAj1.Size_X);
                                    writer.Write(lyr.LayerAjedrez.LyrAj1.Size_Y);
                                    writer.Write(lyr.LayerAjedrez.LyrAj2.Size_X);
                                    writer.Write(lyr.LayerAjedrez.LyrAj2.Size_Y);

                                    // LyrAj1's payload uses the same case list and field order as
                                    // the layer switch above, minus Ajedrez, so an Ajedrez
                                    // sub-layer or any type without a case adds no bytes. Any
                                    // change to a top-level case layout must be copied here and
                                    // into the LyrAj2 switch.
                                    switch (lyr.LayerAjedrez.LyrAj1.TypeEffect)
                                    {
                                        // This is the single-colour payload, read from
                                        // LyrAj1.LayerColor, with its four components and no
                                        // count.
                                        case Numerador.Effect_Type.Color:
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerColor.Color.A);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerColor.Color.R);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerColor.Color.G);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerColor.Color.B);

                                            break;

                                        // ColorChange for LyrAj1 writes Total_Change, then the
                                        // list Count, then four bytes per colour.
                                        case Numerador.Effect_Type.ColorChange:
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerChgd.Total_Change); 
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerChgd.ColorTableChange.Count);
                                            // If this table is empty, the count is zero and the
                                            // loop writes nothing.
                                            foreach (Color tempcolorchange in lyr.LayerAjedrez.LyrAj1.LayerChgd.ColorTableChange)
                                            {
                                                writer.Write(tempcolorchange.A);
                                                writer.Write(tempcolorchange.R);
                                                writer.Write(tempcolorchange.G);
                                                writer.Write(tempcolorchange.B);
                                            }
                                            break;

                                        // ColorsFade for LyrAj1 mirrors the top-level layout: two
                                        // total values, the two PWM triples, the colours flag,
                                        // then the counted table.
                                        case Numerador.Effect_Type.ColorsFade:
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerPWM.Total_PWM); 
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerPWM.Transition_Color);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerPWM.PWM_R1); 
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerPWM.PWM_G1); 
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerPWM.PWM_B1);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerPWM.PWM_R2);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerPWM.PWM_G2);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerPWM.PWM_B2);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerPWM.Flag_Colors);

                                            // The count precedes the colours, so a two-colour
                                            // table adds 4 + 8 = 12 bytes.
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerPWM.ColorTablePWM.Count);
                                            foreach (Color tempcolorpwm in lyr.LayerAjedrez.LyrAj1.LayerPWM.ColorTablePWM)
                                            {
                                                writer.Write(tempcolorpwm.A);
                                                writer.Write(tempcolorpwm.R);
                                                writer.Write(tempcolorpwm.G);
                                                writer.Write(tempcolorpwm.B);
                                            }
                                            break;

                                        // In Scroll for LyrAj1, Direction and TypeForm stay one
                                        // byte each, so the sub-layer payload has the same width
                                        // as a top-level Scroll payload.
                                        case Numerador.Effect_Type.Scroll:
                                            writer.Write(Convert.ToByte(lyr.LayerAjedrez.LyrAj1.LayerScroll.Direction));
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerScroll.Flag_Fade); 
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerScroll.FaderForma); 
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerScroll.Faderrotar); 
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerScroll.FaderRotx); 
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerScroll.FaderRoty); 
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerScroll.FaderSpeed); 
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerScroll.FaderZoom); 
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerScroll.FaderPixel); 
                                            writer.Write(Convert.ToByte(lyr.LayerAjedrez.LyrAj1.LayerScroll.TypeForm));

                                            // The scroll colour count is followed by four bytes
                                            // per colour.
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerScroll.ColorTable.Count);
                                            foreach (Color tempcolorscroll in lyr.LayerAjedrez.LyrAj1.LayerScroll.ColorTable)
                                            {
                                                writer.Write(tempcolorscroll.A);
                                                writer.Write(tempcolorscroll.R);
                                                writer.Write(tempcolorscroll.G);
                                                writer.Write(tempcolorscroll.B);
                                            }
                                            break;

                                        // Rain for LyrAj1 carries both float arrays, each with its
                                        // own length prefix.
                                        case Numerador.Effect_Type.Rain:
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerRain.PositionX);  
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerRain.PositionY);
                                            writer.Write(Convert.ToByte(lyr.LayerAjedrez.LyrAj1.LayerRain.Direction));
                                            writer.Write(Convert.ToByte(lyr.LayerAjedrez.LyrAj1.LayerRain.Sel_Figura)); 
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerRain.FaderCountX_Rain); 
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerRain.FaderCountY_Rain); 
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerRain.TotalColor_Rain);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerRain.PromedioFaderSizeColor_Rain);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerRain.FaderSize);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerRain.Acelera);

                                            // YRain is written first and XRain next, with four
                                            // bytes per float after each length. An array of 8
                                            // values costs 36 bytes.
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerRain.YRain.Length);
                                            foreach (float temp in lyr.LayerAjedrez.LyrAj1.LayerRain.YRain)
                                            {
                                                writer.Write(temp);
                                            }

                                            // XRain's length is independent of YRain's.
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerRain.XRain.Length);
                                            foreach (float temp in lyr.LayerAjedrez.LyrAj1.LayerRain.XRain)
                                            {
                                                writer.Write(temp);
                                            }

                                            // The rain colours close LyrAj1's Rain payload.
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerRain.ColorTableRain.Count);
                                            foreach (Color tempcolorrain in lyr.LayerAjedrez.LyrAj1.LayerRain.ColorTableRain)
                                            {
                                                writer.Write(tempcolorrain.A);
                                                writer.Write(tempcolorrain.R);
                                                writer.Write(tempcolorrain.G);
                                                writer.Write(tempcolorrain.B);
                                            }
                                            break;

                                        // RunningText for LyrAj1 follows the top-level field
                                        // order. Its strings carry their own length prefixes, so
                                        // text of any length fits without changing the layout.
                                        case Numerador.Effect_Type.RunningText:
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerText.PosX_Texto);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerText.PosY_Texto); 
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerText.OffSet_X);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerText.OffSet_Y);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerText.Fuente); 
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerText.Font_Style);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerText.Texto);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerText.Size_Text);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerText.Step_Text);
                                            writer.Write(Convert.ToByte(lyr.LayerAjedrez.LyrAj1.LayerText.Direction_Text));
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerText.Flag_Size_Fuente);

                                            // The angle is narrowed to one byte before the two
                                            // single colours.
                                            writer.Write(Convert.ToByte(lyr.LayerAjedrez.LyrAj1.LayerText.AnguloText));
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerText.ColorText.A);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerText.ColorText.R);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerText.ColorText.G);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerText.ColorText.B);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerText.ColorFondo.A);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerText.ColorFondo.R);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerText.ColorFondo.G);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerText.ColorFondo.B);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerText.FaderFactorPWM);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerText.FactorPWM);

                                            break;

                                        // SnakeColor for LyrAj1 narrows its direction and figure
                                        // to bytes, as the top-level case does.
                                        case Numerador.Effect_Type.SnakeColor:
                                            writer.Write(Convert.ToByte(lyr.LayerAjedrez.LyrAj1.LayerSnake.Direction_Snake));
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerSnake.OffSetX_Snake); 
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerSnake.OffSetY_Snake);
                                            writer.Write(Convert.ToByte(lyr.LayerAjedrez.LyrAj1.LayerSnake.Sel_Figura_Snake)); 
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerSnake.Total_Snake); 
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerSnake.Flag_Direccion);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerSnake.FaderSizeX_Snake); 
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerSnake.FaderSizeY_Snake); 
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerSnake.Flag_Snake); 
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerSnake.Pasos); 
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerSnake.FaderPasos);

                                            // The snake colours are counted.
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerSnake.ColorTableSnake.Count);
                                            foreach (Color tempcolorsnake in lyr.LayerAjedrez.LyrAj1.LayerSnake.ColorTableSnake)
                                            {
                                                writer.Write(tempcolorsnake.A);
                                                writer.Write(tempcolorsnake.R);
                                                writer.Write(tempcolorsnake.G);
                                                writer.Write(tempcolorsnake.B);
                                            }
                                            break;

                                        // Senoide for LyrAj1 writes thirteen scalar values, two of
                                        // them narrowed to bytes, then its counted colour table.
                                        case Numerador.Effect_Type.Senoide:
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerSeno.Pitch);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerSeno.Height_Seno);  
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerSeno.With_Seno);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerSeno.FrecuenciaSeno);
                                            writer.Write(Convert.ToByte(lyr.LayerAjedrez.LyrAj1.LayerSeno.Sel_Figura_Seno)); 
                                            writer.Write(Convert.ToByte(lyr.LayerAjedrez.LyrAj1.LayerSeno.Direction_Seno)); 
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerSeno.Total_Color_Seno); 
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerSeno.PromedioHeight_Seno);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerSeno.PromedioWith_Seno);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerSeno.PromedioPitch);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerSeno.Walk);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerSeno.OffSet);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerSeno.FaderOffSet);

                                            // The sine colours for LyrAj1 are counted.
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerSeno.ColorTableSeno.Count);
                                            foreach (Color tempcolorseno in lyr.LayerAjedrez.LyrAj1.LayerSeno.ColorTableSeno)
                                            {
                                                writer.Write(tempcolorseno.A);
                                                writer.Write(tempcolorseno.R);
                                                writer.Write(tempcolorseno.G);
                                                writer.Write(tempcolorseno.B);
                                            }
                                            break;
                                        // Pongs for LyrAj1 writes five scalars, four integer
                                        // arrays with count prefixes, then the colour table.
                                        case Numerador.Effect_Type.Pongs:
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerPings.Cantidad_Shapes); 
                                            writer.Write(Convert.ToByte(lyr.LayerAjedrez.LyrAj1.LayerPings.Sel_Figura_Ping));
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerPings.Total_Color_Ping);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerPings.SizeX_Ping);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerPings.SizeY_Ping);

                                            // Every array element is written as a four-byte int
                                            // after its count.
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerPings.X_Ping.Length);
                                            foreach (int temp in lyr.LayerAjedrez.LyrAj1.LayerPings.X_Ping)
                                            {
                                                writer.Write(temp);
                                            }

                                            // Y_Ping uses the GetLength(0) prefix, just as the
                                            // top-level Pongs case does.
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerPings.Y_Ping.GetLength(0));
                                            foreach (int temp in lyr.LayerAjedrez.LyrAj1.LayerPings.Y_Ping)
                                            {
                                                writer.Write(temp);
                                            }

                                            // Two back-position arrays follow, each with its own
                                            // prefix.
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerPings.X_PingBack.GetLength(0));
                                            foreach (int temp in lyr.LayerAjedrez.LyrAj1.LayerPings.X_PingBack)
                                            {
                                                writer.Write(temp);
                                            }

                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerPings.Y_PingBack.GetLength(0));
                                            foreach (int temp in lyr.LayerAjedrez.LyrAj1.LayerPings.Y_PingBack)
                                            {
                                                writer.Write(temp);
                                            }

                                            // The ping colours come last.
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerPings.ColorTablePing.Count);
                                            foreach (Color tempcolorpings in lyr.LayerAjedrez.LyrAj1.LayerPings.ColorTablePing)
                                            {
                                                writer.Write(tempcolorpings.A);
                                                writer.Write(tempcolorpings.R);
                                                writer.Write(tempcolorpings.G);
                                                writer.Write(tempcolorpings.B);
                                            }
                                            break;

                                        // EQ for LyrAj1 ends with a single colour and no count.
                                        case Numerador.Effect_Type.EQ:
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerEq.Pitch_Eq);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerEq.Height_Eq);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerEq.With_Eq);
                                            writer.Write(Convert.ToByte(lyr.LayerAjedrez.LyrAj1.LayerEq.Sel_Figura_Eq));
                                            writer.Write(Convert.ToByte(lyr.LayerAjedrez.LyrAj1.LayerEq.Direction_Eq));
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerEq.Total_Color_Eq);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerEq.SizeX_Eq);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerEq.SizeY_Eq);
                                            // ColorTableEq is written as four components, alpha
                                            // first.
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerEq.ColorTableEq.A);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerEq.ColorTableEq.R);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerEq.ColorTableEq.G);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerEq.ColorTableEq.B);
                                            break;

                                        // Explosion for LyrAj1 is the largest of the sub-layer
                                        // payloads that hold no images. It carries two position
                                        // arrays and two two-dimensional tables as well as
                                        // colours.
                                        case Numerador.Effect_Type.Explosion:
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerExplo.Fader_Gravity);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerExplo.Fader_Particle_Length);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerExplo.Fader_Particle_Step);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerExplo.Fader_Size_Explo);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerExplo.Fader_Particles);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerExplo.FaderExploTamaño);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerExplo.FaderCantidadExplosiones);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerExplo.TotalFaderExploLifeTime);

                                            // The figure byte separates the fader group from the
                                            // working values.
                                            writer.Write(Convert.ToByte(lyr.LayerAjedrez.LyrAj1.LayerExplo.Sel_Figura_Explo));
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerExplo.Total_Color_Explo);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerExplo.Particle_Step);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerExplo.Particle_Length);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerExplo.Restart);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerExplo.Gravity);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerExplo.Color_Step);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerExplo.Size_Explo);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerExplo.Pasos);

                                            // The position arrays are each written as a count
                                            // followed by four-byte ints.
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerExplo.pos_x.GetLength(0));
                                            foreach (int temp in lyr.LayerAjedrez.LyrAj1.LayerExplo.pos_x)
                                            {
                                                writer.Write(temp);
                                            }

                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerExplo.pos_y.GetLength(0));
                                            foreach (int temp in lyr.LayerAjedrez.LyrAj1.LayerExplo.pos_y)
                                            {
                                                writer.Write(temp);
                                            }

                                            // Dimensions are written first, then row-major values.
                                            // A 2 × 4 speed table writes 2, 4 and eight ints: 40
                                            // bytes in all.
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerExplo.particle_speed.GetLength(0));
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerExplo.particle_speed.GetLength(1));
                                            // The outer loop covers rows and the inner loop covers
                                            // columns, matching the top-level Explosion order.
                                            for (int i1 = lyr.LayerAjedrez.LyrAj1.LayerExplo.particle_speed.GetLowerBound(0);
                                                 i1 <= lyr.LayerAjedrez.LyrAj1.LayerExplo.particle_speed.GetUpperBound(0); ++i1)
                                            {
                                                for (int i2 = lyr.LayerAjedrez.LyrAj1.LayerExplo.particle_speed.GetLowerBound(1);
                                                     i2 <= lyr.LayerAjedrez.LyrAj1.LayerExplo.particle_speed.GetUpperBound(1); ++i2)
                                                {
                                                    int valueToWrite = lyr.LayerAjedrez.LyrAj1.LayerExplo.particle_speed[i1, i2];
                                                    writer.Write(valueToWrite);
                                                }
                                            }

                                            // particle_angle carries its own dimensions, written
                                            // right after the speed values.
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerExplo.particle_angle.GetLength(0));
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerExplo.particle_angle.GetLength(1));
                                            for (int i1 = lyr.LayerAjedrez.LyrAj1.LayerExplo.particle_angle.GetLowerBound(0);
                                                 i1 <= lyr.LayerAjedrez.LyrAj1.LayerExplo.particle_angle.GetUpperBound(0); ++i1)
                                            {
                                                for (int i2 = lyr.LayerAjedrez.LyrAj1.LayerExplo.particle_angle.GetLowerBound(1);
                                                     i2 <= lyr.LayerAjedrez.LyrAj1.LayerExplo.particle_angle.GetUpperBound(1); ++i2)
                                                {
                                                    int valueToWrite = lyr.LayerAjedrez.LyrAj1.LayerExplo.particle_angle[i1, i2];
                                                    writer.Write(valueToWrite);
                                                }
                                            }

                                            // The explosion colours end this payload.
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerExplo.ColorTableExplo.Count);
                                            foreach (Color tempcolorexplos in lyr.LayerAjedrez.LyrAj1.LayerExplo.ColorTableExplo)
                                            {
                                                writer.Write(tempcolorexplos.A);
                                                writer.Write(tempcolorexplos.R);
                                                writer.Write(tempcolorexplos.G);
                                                writer.Write(tempcolorexplos.B);
                                            }
                                            break;

                                        // Lineas for LyrAj1 writes its colours before the four
                                        // coordinate tables, as the top-level case does.
                                        case Numerador.Effect_Type.Lineas:
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerLines.FaderCantidad_Lines);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerLines.FaderCantidad_Puntos);  
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerLines.Total_Color_Lines);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerLines.FaderGrosor_Lines); 
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerLines.PromedioGrosor_Lines);

                                            // The line colours are counted.
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerLines.ColorTableLines.Count);
                                            foreach (Color promedioHeightlines in lyr.LayerAjedrez.LyrAj1.LayerLines.ColorTableLines)
                                            {
                                                writer.Write(promedioHeightlines.A);
                                                writer.Write(promedioHeightlines.R);
                                                writer.Write(promedioHeightlines.G);
                                                writer.Write(promedioHeightlines.B);
                                            }

                                            // X_lines is written as two lengths followed by
                                            // row-major values.
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerLines.X_lines.GetLength(0));
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerLines.X_lines.GetLength(1));
                                            for (int i1 = lyr.LayerAjedrez.LyrAj1.LayerLines.X_lines.GetLowerBound(0); 
                                                 i1 <= lyr.LayerAjedrez.LyrAj1.LayerLines.X_lines.GetUpperBound(0); ++i1)
                                            {
                                                for (int i2 = lyr.LayerAjedrez.LyrAj1.LayerLines.X_lines.GetLowerBound(1); 
                                                     i2 <= lyr.LayerAjedrez.LyrAj1.LayerLines.X_lines.GetUpperBound(1); ++i2)
                                                {
                                                    int valueToWrite = lyr.LayerAjedrez.LyrAj1.LayerLines.X_lines[i1, i2];
                                                    writer.Write(valueToWrite);
                                                }
                                            }

                                            // Y_lines follows with its own dimensions.
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerLines.Y_lines.GetLength(0));
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerLines.Y_lines.GetLength(1));
                                            for (int i1 = lyr.LayerAjedrez.LyrAj1.LayerLines.Y_lines.GetLowerBound(0); 
                                                 i1 <= lyr.LayerAjedrez.LyrAj1.LayerLines.Y_lines.GetUpperBound(0); ++i1)
                                            {
                                                for (int i2 = lyr.LayerAjedrez.LyrAj1.LayerLines.Y_lines.GetLowerBound(1); 
                                                     i2 <= lyr.LayerAjedrez.LyrAj1.LayerLines.Y_lines.GetUpperBound(1); ++i2)
                                                {
                                                    int valueToWrite = lyr.LayerAjedrez.LyrAj1.LayerLines.Y_lines[i1, i2];
                                                    writer.Write(valueToWrite);
                                                }
                                            }

                                            // XOffset_lines is the third table.
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerLines.XOffset_lines.GetLength(0));
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerLines.XOffset_lines.GetLength(1));
                                            for (int i1 = lyr.LayerAjedrez.LyrAj1.LayerLines.XOffset_lines.GetLowerBound(0); 
                                                 i1 <= lyr.LayerAjedrez.LyrAj1.LayerLines.XOffset_lines.GetUpperBound(0); ++i1)
                                            {
                                                for (int i2 = lyr.LayerAjedrez.LyrAj1.LayerLines.XOffset_lines.GetLowerBound(1);
                                                     i2 <= lyr.LayerAjedrez.LyrAj1.LayerLines.XOffset_lines.GetUpperBound(1); ++i2)
                                                {
                                                    int valueToWrite = lyr.LayerAjedrez.LyrAj1.LayerLines.XOffset_lines[i1, i2];
                                                    writer.Write(valueToWrite);
                                                }
                                            }

                                            // YOffset_lines is the last table for LyrAj1's Lineas.
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerLines.YOffset_lines.GetLength(0));
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerLines.YOffset_lines.GetLength(1));
                                            for (int i1 = lyr.LayerAjedrez.LyrAj1.LayerLines.YOffset_lines.GetLowerBound(0); 
                                                 i1 <= lyr.LayerAjedrez.LyrAj1.LayerLines.YOffset_lines.GetUpperBound(0); ++i1)
                                            {
                                                for (int i2 = lyr.LayerAjedrez.LyrAj1.LayerLines.YOffset_lines.GetLowerBound(1); 
                                                     i2 <= lyr.LayerAjedrez.LyrAj1.LayerLines.YOffset_lines.GetUpperBound(1); ++i2)
                                                {
                                                    int valueToWrite = lyr.LayerAjedrez.LyrAj1.LayerLines.YOffset_lines[i1, i2];
                                                    writer.Write(valueToWrite);
                                                }
                                            }
                                            break;

                                        // Video for LyrAj1 stores only the path and the angle
                                        // byte.
                                        case Numerador.Effect_Type.Video:
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerVideo.RutaVideo);
                                            // AngType must fit in a byte, or Convert.ToByte
                                            // throws.
                                            writer.Write(Convert.ToByte(lyr.LayerAjedrez.LyrAj1.LayerVideo.AngType));
                                            break;

                                        // Objetos for LyrAj1 writes faders, a figure byte, totals
                                        // and sizes, then a counted colour table.
                                        case Numerador.Effect_Type.Objetos:
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerShapes.FaderCantidadShapes);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerShapes.FaderSizeXShapes);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerShapes.FaderSizeYShapes);
                                            writer.Write(Convert.ToByte(lyr.LayerAjedrez.LyrAj1.LayerShapes.Sel_Figura_Shapes));
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerShapes.Total_Color_Shapes);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerShapes.XSize_Shapes);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerShapes.YSize_Shapes);

                                            // The shape colours are counted.
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerShapes.ColorTableShapes.Count);
                                            foreach (Color tempcolorshapes in lyr.LayerAjedrez.LyrAj1.LayerShapes.ColorTableShapes)
                                            {
                                                writer.Write(tempcolorshapes.A);
                                                writer.Write(tempcolorshapes.R);
                                                writer.Write(tempcolorshapes.G);
                                                writer.Write(tempcolorshapes.B);
                                            }
                                            break;

                                        // In Gusanos for LyrAj1, the two direction arrays follow
                                        // the colour table.
                                        case Numerador.Effect_Type.Gusanos:
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerGusanos.FaderCantidadGusanos); 
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerGusanos.FaderSizeXGusanos); 
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerGusanos.FaderSizeYGusanos);
                                            writer.Write(Convert.ToByte(lyr.LayerAjedrez.LyrAj1.LayerGusanos.Sel_Figura_Gusanos));
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerGusanos.Total_ColorGusanos); 
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerGusanos.XSize_Gusanos); 
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerGusanos.YSize_Gusanos);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerGusanos.Pasos);

                                            // The colour count and colours come before the arrays.
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerGusanos.ColorTableGusanos.Count);
                                            foreach (Color tempcolorgusanos in lyr.LayerAjedrez.LyrAj1.LayerGusanos.ColorTableGusanos)
                                            {
                                                writer.Write(tempcolorgusanos.A);
                                                writer.Write(tempcolorgusanos.R);
                                                writer.Write(tempcolorgusanos.G);
                                                writer.Write(tempcolorgusanos.B);
                                            }

                                            // DX_Gusanos, then DY_Gusanos, are each written as a
                                            // count and four-byte ints.
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerGusanos.DX_Gusanos.GetLength(0));
                                            foreach (int temp in lyr.LayerAjedrez.LyrAj1.LayerGusanos.DX_Gusanos)
                                            {
                                                writer.Write(temp);
                                            }

                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerGusanos.DY_Gusanos.GetLength(0));
                                            foreach (int temp in lyr.LayerAjedrez.LyrAj1.LayerGusanos.DY_Gusanos)
                                            {
                                                writer.Write(temp);
                                            }
                                            break;

                                        // ObjetosInOut for LyrAj1 starts with its figure byte.
                                        case Numerador.Effect_Type.ObjetosInOut:
                                            writer.Write(Convert.ToByte(lyr.LayerAjedrez.LyrAj1.LayerObjetosInOut.Sel_Figura_InOut));
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerObjetosInOut.Total_ColorInOut);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerObjetosInOut.Fader_Step);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerObjetosInOut.Step_Promedio);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerObjetosInOut.StepObjetos);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerObjetosInOut.Grueso);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerObjetosInOut.PromedioGrueso);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerObjetosInOut.Pasos);

                                            // The in-out colours are counted.
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerObjetosInOut.ColorTableObjetosInOut.Count);
                                            foreach (Color tempcolorobjin in lyr.LayerAjedrez.LyrAj1.LayerObjetosInOut.ColorTableObjetosInOut)
                                            {
                                                writer.Write(tempcolorobjin.A);
                                                writer.Write(tempcolorobjin.R);
                                                writer.Write(tempcolorobjin.G);
                                                writer.Write(tempcolorobjin.B);
                                            }
                                            break;

                                        // CargarGif for LyrAj1 BMP-encodes and length-prefixes
                                        // every frame, so a sub-layer with many frames can
                                        // dominate the size of the output.
                                        case Numerador.Effect_Type.CargarGif:
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerGif.Total_Capas_Gif);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerGif.Contador_Capas_Gif);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerGif.ContadorUpDwn); 
                                            writer.Write(Convert.ToByte(lyr.LayerAjedrez.LyrAj1.LayerGif.AnguloGif)); 
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerGif.TotalGif);
                                            // This is the frame count for LyrAj1.
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerGif.ImageGif.GetLength(0));
                                            foreach (Image image in lyr.LayerAjedrez.LyrAj1.LayerGif.ImageGif)
                                            {
                                                // Each frame gets its own scratch stream, disposed
                                                // once its bytes have been copied out.
                                                using (MemoryStream msimage = new MemoryStream())
                                                {
                                                    // The frame is re-encoded as BMP here as well.
                                                    image.Save(msimage, System.Drawing.Imaging.ImageFormat.Bmp);
                                                    byte[] imageBytes = msimage.ToArray();
                                                    // The length prefix is followed by the raw frame
                                                    // bytes.
                                                    writer.Write(imageBytes.Length);
                                                    writer.Write(imageBytes);
                                                }
                                            }
                                            // The tint colour is written after the frames.
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerGif.ColorImagenGif.A);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerGif.ColorImagenGif.R);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerGif.ColorImagenGif.G);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerGif.ColorImagenGif.B);
                                            break;

                                        // CargarImagen for LyrAj1 writes one BMP image with its
                                        // length, then the angle and tint.
                                        case Numerador.Effect_Type.CargarImagen:
                                            using (MemoryStream msimage = new MemoryStream())
                                            {
                                                // A null miImage throws NullReferenceException at
                                                // this call.
                                                lyr.LayerAjedrez.LyrAj1.LayerImage.miImage.Save(msimage, System.Drawing.Imaging.ImageFormat.Bmp);
                                                byte[] imageBytes = msimage.ToArray();
                                                // The byte length is written before the image bytes.
                                                writer.Write(imageBytes.Length);
                                                writer.Write(imageBytes);
                                            }

                                            // The angle is written with its own type's overload,
                                            // then the four tint components.
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerImage.AnguloImage);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerImage.ColorImagen.A);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerImage.ColorImagen.R);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerImage.ColorImagen.G);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerImage.ColorImagen.B);
                                            break;

                                        // Petalos for LyrAj1 writes eleven values and its vision
                                        // byte, then the counted colours.
                                        case Numerador.Effect_Type.Petalos:
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerPetalos.Total_ColorPetalos);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerPetalos.SlidX);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerPetalos.SlidY);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerPetalos.CantidadPetalos);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerPetalos.Distor); 
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerPetalos.Tamaño);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerPetalos.Factor);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerPetalos.FaderDistor);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerPetalos.FaderGrosor); 
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerPetalos.Grosor);
                                            writer.Write(Convert.ToByte(lyr.LayerAjedrez.LyrAj1.LayerPetalos.TypeVision)); 
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerPetalos.FaderGiro);

                                            // The petal colours are counted.
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerPetalos.ColorTablePetalos.Count);
                                            foreach (Color tempcolorpetalos in lyr.LayerAjedrez.LyrAj1.LayerPetalos.ColorTablePetalos)
                                            {
                                                writer.Write(tempcolorpetalos.A);
                                                writer.Write(tempcolorpetalos.R);
                                                writer.Write(tempcolorpetalos.G);
                                                writer.Write(tempcolorpetalos.B);
                                            }
                                            break;

                                        // Huracan for LyrAj1 keeps the radius value and the vision
                                        // byte, in the top-level order.
                                        case Numerador.Effect_Type.Huracan:
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerHuracan.Pasos);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerHuracan.TotalElem);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerHuracan.Total_Color_Huracan);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerHuracan.SlidX);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerHuracan.SlidY);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerHuracan.Grosor);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerHuracan.FaderGrosor);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerHuracan.DireccionHuracan);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerHuracan.SlidRadio);
                                            writer.Write(Convert.ToByte(lyr.LayerAjedrez.LyrAj1.LayerHuracan.TypeVision));

                                            // The Huracan colours are counted.
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerHuracan.ColorTableHuracan.Count);
                                            foreach (Color tempcolorhuracan in lyr.LayerAjedrez.LyrAj1.LayerHuracan.ColorTableHuracan)
                                            {
                                                writer.Write(tempcolorhuracan.A);
                                                writer.Write(tempcolorhuracan.R);
                                                writer.Write(tempcolorhuracan.G);
                                                writer.Write(tempcolorhuracan.B);
                                            }
                                            break;

                                        // Radar for LyrAj1 has no radius and no vision byte.
                                        case Numerador.Effect_Type.Radar:
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerRadar.Pasos);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerRadar.TotalElem);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerRadar.Total_Color_Radar);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerRadar.SlidX);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerRadar.SlidY);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerRadar.Grosor);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerRadar.FaderGrosor);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerRadar.DireccionRadar);

                                            // The radar colours are counted.
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerRadar.ColorTableRadar.Count);
                                            foreach (Color tempcolorradar in lyr.LayerAjedrez.LyrAj1.LayerRadar.ColorTableRadar)
                                            {
                                                writer.Write(tempcolorradar.A);
                                                writer.Write(tempcolorradar.R);
                                                writer.Write(tempcolorradar.G);
                                                writer.Write(tempcolorradar.B);
                                            }
                                            break;

                                        // In Mosaico for LyrAj1, the colours follow TypeEffect
                                        // with no count, as at the top level.
                                        case Numerador.Effect_Type.Mosaico:
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerMosaico.CantidadX); 
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerMosaico.CantidadY);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerMosaico.TotalColor_Mosaico);
                                            writer.Write(Convert.ToByte(lyr.LayerAjedrez.LyrAj1.LayerMosaico.TypeEffect));

                                            // Four bytes are written per colour.
                                            foreach (Color tempcolormosaico in lyr.LayerAjedrez.LyrAj1.LayerMosaico.ColorTableMosaico)
                                            {
                                                writer.Write(tempcolormosaico.A);
                                                writer.Write(tempcolormosaico.R);
                                                writer.Write(tempcolormosaico.G);
                                                writer.Write(tempcolormosaico.B);
                                            }
                                            break;

                                        // Orbitando for LyrAj1 writes Sel_Figura and TipoInOut as
                                        // four-byte ints, then two counted lists.
                                        case Numerador.Effect_Type.Orbitando:
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerOrbita.Avance);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerOrbita.Banderaregresa);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerOrbita.BanderaVaiven);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerOrbita.ContadorGradosVaiven);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerOrbita.Direccion);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerOrbita.FactorAvance);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerOrbita.FaderGradosVaiven);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerOrbita.FaderGrosor);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerOrbita.FaderSizeX);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerOrbita.FaderSizeY);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerOrbita.Pasos);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerOrbita.PosX);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerOrbita.PosY);
                                            // The figure selector is cast to int, so it takes four
                                            // bytes.
                                            writer.Write((int)lyr.LayerAjedrez.LyrAj1.LayerOrbita.Sel_Figura);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerOrbita.SizeX);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerOrbita.SizeY);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerOrbita.SlidX);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerOrbita.SlidY);
                                            // TipoInOut takes four bytes as well.
                                            writer.Write((int)lyr.LayerAjedrez.LyrAj1.LayerOrbita.TipoInOut);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerOrbita.Total_Color);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerOrbita.TotalElem);

                                            // The orbit colours are counted.
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerOrbita.ColorTable.Count);
                                            foreach (Color temporbitacolor in lyr.LayerAjedrez.LyrAj1.LayerOrbita.ColorTable)
                                            {
                                                writer.Write(temporbitacolor.A);
                                                writer.Write(temporbitacolor.R);
                                                writer.Write(temporbitacolor.G);
                                                writer.Write(temporbitacolor.B);
                                            }

                                            // Cantidad is counted and then written element by
                                            // element in index order.
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerOrbita.Cantidad.Count);
                                            for (int i = 0; i < lyr.LayerAjedrez.LyrAj1.LayerOrbita.Cantidad.Count; i++)
                                            {
                                                writer.Write(lyr.LayerAjedrez.LyrAj1.LayerOrbita.Cantidad[i]);
                                            }
                                            break;

                                        // Fuego for LyrAj1 writes its direction and figure as
                                        // four-byte ints.
                                        case Numerador.Effect_Type.Fuego:
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerFuego.Cooling);
                                            // Direction is cast to int.
                                            writer.Write((int)lyr.LayerAjedrez.LyrAj1.LayerFuego.Direction); 
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerFuego.FaderFuerza); 
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerFuego.FaderPasos);  
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerFuego.FaderRelleno); 
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerFuego.FaderSepX);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerFuego.FaderSizeX);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerFuego.FaderSparking); 
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerFuego.FaderResolucion); 
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerFuego.Fuerza);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerFuego.Pasos); 
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerFuego.Relleno);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerFuego.Sparking);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerFuego.Total_Color);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerFuego.TOTALCOLOR);
                                            // Sel_Figura is cast to int just before the colour
                                            // count.
                                            writer.Write((int)lyr.LayerAjedrez.LyrAj1.LayerFuego.Sel_Figura);

                                            // The fire colours are counted.
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerFuego.ColorTable.Count);

                                            foreach (Color tempfire in lyr.LayerAjedrez.LyrAj1.LayerFuego.ColorTable)
                                            {
                                                writer.Write(tempfire.A);
                                                writer.Write(tempfire.R);
                                                writer.Write(tempfire.G);
                                                writer.Write(tempfire.B);
                                            }
                                            break;

                                        // Espacial for LyrAj1 follows the top-level field sequence
                                        // value for value.
                                        case Numerador.Effect_Type.Espacial:
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerEspacial.Amplitud);
                                            // Direction is written as a four-byte int.
                                            writer.Write((int)lyr.LayerAjedrez.LyrAj1.LayerEspacial.Direction);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerEspacial.FaderAmplitud);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerEspacial.FaderCantidad);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerEspacial.FaderGradosAvance);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerEspacial.FaderSize);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerEspacial.FaderSpeed);
                                            writer.Write((int)lyr.LayerAjedrez.LyrAj1.LayerEspacial.Sel_Figura); 
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerEspacial.Size);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerEspacial.Speed);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerEspacial.FaderSpeed);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerEspacial.Total_Color);

                                            // The Espacial colours are counted.
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerEspacial.ColorTable.Count);
                                            foreach (Color tempespacial in lyr.LayerAjedrez.LyrAj1.LayerEspacial.ColorTable)
                                            {
                                                writer.Write(tempespacial.A);
                                                writer.Write(tempespacial.R);
                                                writer.Write(tempespacial.G);
                                                writer.Write(tempespacial.B);
                                            }
                                            break;

                                        // In Plasma for LyrAj1, the colour entries follow
                                        // Total_Color directly.
                                        case Numerador.Effect_Type.Plasma:
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerPlasma.FaderSelect);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerPlasma.FaderSpeed);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerPlasma.FaderSpeed2);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerPlasma.FaderZoom);
                                            // MixType is a four-byte int.
                                            writer.Write((int)lyr.LayerAjedrez.LyrAj1.LayerPlasma.MixType);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerPlasma.Total_Color);
                                            foreach (Color tempplasma in lyr.LayerAjedrez.LyrAj1.LayerPlasma.ColorTable)
                                            {
                                                writer.Write(tempplasma.A);
                                                writer.Write(tempplasma.R);
                                                writer.Write(tempplasma.G);
                                                writer.Write(tempplasma.B);
                                            }
                                            break;

                                        // Ventilador for LyrAj1 writes ten faders, two flags,
                                        // MixType as an int, two direction values and Total_Color.
                                        case Numerador.Effect_Type.Ventilador:
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerFan.FaderGiroGrados);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerFan.FaderPosX);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerFan.FaderPosY);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerFan.FaderRotx);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerFan.FaderRoty);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerFan.FaderSelect);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerFan.FaderSpeed);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerFan.FaderSpeed2);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerFan.FaderZoom);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerFan.FaderZoom2);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerFan.Flag_Doblar);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerFan.Flag_Fade);
                                            // MixType is cast to int.
                                            writer.Write((int)lyr.LayerAjedrez.LyrAj1.LayerFan.MixType);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerFan.Sentido2);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerFan.Direction);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerFan.Total_Color);

                                            foreach (Color tempfan in lyr.LayerAjedrez.LyrAj1.LayerFan.ColorTable)
                                            {
                                                writer.Write(tempfan.A);
                                                writer.Write(tempfan.R);
                                                writer.Write(tempfan.G);
                                                writer.Write(tempfan.B);
                                            }
                                            break;

                                        // Estrellas for LyrAj1 writes ten faders, the figure as an
                                        // int, and Total_Color.
                                        case Numerador.Effect_Type.Estrellas:
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerStarField.FaderCantidad);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerStarField.FaderGiroGrados);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerStarField.FaderPosX);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerStarField.FaderPosY);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerStarField.FaderRotx);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerStarField.FaderRoty);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerStarField.FaderSize);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerStarField.FaderSpeed);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerStarField.FaderSpeed2);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerStarField.FaderZoom);
                                            // The figure selector takes four bytes.
                                            writer.Write((int)lyr.LayerAjedrez.LyrAj1.LayerStarField.Sel_Figura);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerStarField.Total_Color);

                                            foreach (Color tempstarfield in lyr.LayerAjedrez.LyrAj1.LayerStarField.ColorTable)
                                            {
                                                writer.Write(tempstarfield.A);
                                                writer.Write(tempstarfield.R);
                                                writer.Write(tempstarfield.G);
                                                writer.Write(tempstarfield.B);
                                            }
                                            break;

                                        // Gotas for LyrAj1 writes two faders, TypeForm as an int,
                                        // the fade flag and Total_Color.
                                        case Numerador.Effect_Type.Gotas:
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerGotas.FaderCantidad);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerGotas.FaderZoom);
                                            // TypeForm is a four-byte int.
                                            writer.Write((int)lyr.LayerAjedrez.LyrAj1.LayerGotas.TypeForm);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerGotas.Flag_Fade);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerGotas.Total_Color);

                                            foreach (Color tempstarfield in lyr.LayerAjedrez.LyrAj1.LayerGotas.ColorTable)
                                            {
                                                writer.Write(tempstarfield.A);
                                                writer.Write(tempstarfield.R);
                                                writer.Write(tempstarfield.G);
                                                writer.Write(tempstarfield.B);
                                            }
                                            break;

                                        // MetaBolas for LyrAj1 is the Gotas layout with FaderPixel
                                        // in front.
                                        case Numerador.Effect_Type.MetaBolas:
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerMetaBolas.FaderPixel);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerMetaBolas.FaderCantidad);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerMetaBolas.FaderZoom);
                                            // TypeForm is a four-byte int here as well.
                                            writer.Write((int)lyr.LayerAjedrez.LyrAj1.LayerMetaBolas.TypeForm);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerMetaBolas.Flag_Fade);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerMetaBolas.Total_Color);

                                            foreach (Color tempstarfield in lyr.LayerAjedrez.LyrAj1.LayerMetaBolas.ColorTable)
                                            {
                                                writer.Write(tempstarfield.A);
                                                writer.Write(tempstarfield.R);
                                                writer.Write(tempstarfield.G);
                                                writer.Write(tempstarfield.B);
                                            }
                                            break;

                                        // Satelite for LyrAj1 writes six faders, the figure as an
                                        // int, and Total_Color.
                                        case Numerador.Effect_Type.Satelite:
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerSatelite.FaderAmplitud);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerSatelite.FaderAvance);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerSatelite.FaderCantidad);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerSatelite.FaderGrados);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerSatelite.FaderSize);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerSatelite.FaderSpeed);
                                            // Sel_Figura takes four bytes.
                                            writer.Write((int)lyr.LayerAjedrez.LyrAj1.LayerSatelite.Sel_Figura);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerSatelite.Total_Color);

                                            foreach (Color tempstarfield in lyr.LayerAjedrez.LyrAj1.LayerSatelite.ColorTable)
                                            {
                                                writer.Write(tempstarfield.A);
                                                writer.Write(tempstarfield.R);
                                                writer.Write(tempstarfield.G);
                                                writer.Write(tempstarfield.B);
                                            }
                                            break;

                                        // Rotacion for LyrAj1 writes eight faders, a fade flag,
                                        // two int enums and Total_Color.
                                        case Numerador.Effect_Type.Rotacion:
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerRotacion.FaderAmplitud);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerRotacion.FaderAvance);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerRotacion.FaderAvance2);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerRotacion.FaderCantidad);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerRotacion.FaderSeparacion);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerRotacion.FaderSize);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerRotacion.FaderSpeed);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerRotacion.FaderZoom);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerRotacion.Flag_Fade);
                                            // TypeForm is written first, then Sel_Figura, each as
                                            // four bytes.
                                            writer.Write((int)lyr.LayerAjedrez.LyrAj1.LayerRotacion.TypeForm);
                                            writer.Write((int)lyr.LayerAjedrez.LyrAj1.LayerRotacion.Sel_Figura);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerRotacion.Total_Color);
                                            foreach (Color temprotacion in lyr.LayerAjedrez.LyrAj1.LayerRotacion.ColorTable)
                                            {
                                                writer.Write(temprotacion.A);
                                                writer.Write(temprotacion.R);
                                                writer.Write(temprotacion.G);
                                                writer.Write(temprotacion.B);
                                            }
                                            break;

                                        // Acercamiento for LyrAj1 writes four faders, the figure
                                        // as an int, and Total_Color.
                                        case Numerador.Effect_Type.Acercamiento:
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerObjetoZoom.FaderCantidad);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerObjetoZoom.FaderGiroGrados);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerObjetoZoom.FaderSize);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerObjetoZoom.FaderSpeed);
                                            // Sel_Figura is cast to int.
                                            writer.Write((int)lyr.LayerAjedrez.LyrAj1.LayerObjetoZoom.Sel_Figura);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerObjetoZoom.Total_Color);
                                            foreach (Color tempobjzoom in lyr.LayerAjedrez.LyrAj1.LayerObjetoZoom.ColorTable)
                                            {
                                                writer.Write(tempobjzoom.A);
                                                writer.Write(tempobjzoom.R);
                                                writer.Write(tempobjzoom.G);
                                                writer.Write(tempobjzoom.B);
                                            }
                                            break;

                                        // Relleno for LyrAj1 writes seven faders and Total_Color,
                                        // then the colours.
                                        case Numerador.Effect_Type.Relleno:
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerRelleno.FaderFactor);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerRelleno.FaderGiro);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerRelleno.FaderPixel);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerRelleno.Faderrotar);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerRelleno.FaderRotx);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerRelleno.FaderRoty);
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerRelleno.FaderPasos);
                                            // The colours follow Total_Color directly.
                                            writer.Write(lyr.LayerAjedrez.LyrAj1.LayerRelleno.Total_Color);
                                            foreach (Color temprelleno in lyr.LayerAjedrez.LyrAj1.LayerRelleno.ColorTable)
                                            {
                                                writer.Write(temprelleno.A);
                                                writer.Write(temprelleno.R);
                                                writer.Write(temprelleno.G);
                                                writer.Write(temprelleno.B);
                                            }
                                            break;
                                    }

                                    // LyrAj2's payload follows LyrAj1's immediately, with no
                                    // separator or length. A reader that misreads any LyrAj1 field
                                    // shifts every value it reads from here on.
                                    switch (lyr.LayerAjedrez.LyrAj2.TypeEffect)
                                    {
                                        // This is the single colour for LyrAj2, with four
                                        // components.
                                        case Numerador.Effect_Type.Color:
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerColor.Color.A);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerColor.Color.R);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerColor.Color.G);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerColor.Color.B);

                                            break;

                                        // ColorChange for LyrAj2 writes Total_Change, then a count
                                        // and four bytes per colour.
                                        case Numerador.Effect_Type.ColorChange:
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerChgd.Total_Change);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerChgd.ColorTableChange.Count);
                                            foreach (Color tempcolorchange in lyr.LayerAjedrez.LyrAj2.LayerChgd.ColorTableChange)
                                            {
                                                writer.Write(tempcolorchange.A);
                                                writer.Write(tempcolorchange.R);
                                                writer.Write(tempcolorchange.G);
                                                writer.Write(tempcolorchange.B);
                                            }
                                            break;

                                        // ColorsFade for LyrAj2 matches the layout of its LyrAj1
                                        // counterpart field for field.
                                        case Numerador.Effect_Type.ColorsFade:
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerPWM.Total_PWM);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerPWM.Transition_Color);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerPWM.PWM_R1);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerPWM.PWM_G1);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerPWM.PWM_B1);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerPWM.PWM_R2);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerPWM.PWM_G2);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerPWM.PWM_B2);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerPWM.Flag_Colors);

                                            // The PWM colours are counted.
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerPWM.ColorTablePWM.Count);
                                            foreach (Color tempcolorpwm in lyr.LayerAjedrez.LyrAj2.LayerPWM.ColorTablePWM)
                                            {
                                                writer.Write(tempcolorpwm.A);
                                                writer.Write(tempcolorpwm.R);
                                                writer.Write(tempcolorpwm.G);
                                                writer.Write(tempcolorpwm.B);
                                            }
                                            break;

                                        // Scroll for LyrAj2 keeps its two enum values at one byte
                                        // each.
                                        case Numerador.Effect_Type.Scroll:
                                            writer.Write(Convert.ToByte(lyr.LayerAjedrez.LyrAj2.LayerScroll.Direction));
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerScroll.Flag_Fade);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerScroll.FaderForma);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerScroll.Faderrotar);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerScroll.FaderRotx);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerScroll.FaderRoty);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerScroll.FaderSpeed);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerScroll.FaderZoom);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerScroll.FaderPixel);
                                            writer.Write(Convert.ToByte(lyr.LayerAjedrez.LyrAj2.LayerScroll.TypeForm));

                                            // The scroll colours are counted.
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerScroll.ColorTable.Count);
                                            foreach (Color tempcolorscroll in lyr.LayerAjedrez.LyrAj2.LayerScroll.ColorTable)
                                            {
                                                writer.Write(tempcolorscroll.A);
                                                writer.Write(tempcolorscroll.R);
                                                writer.Write(tempcolorscroll.G);
                                                writer.Write(tempcolorscroll.B);
                                            }
                                            break;

                                        // Rain for LyrAj2 writes ten scalars, then the two float
                                        // arrays and the colours.
                                        case Numerador.Effect_Type.Rain:
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerRain.PositionX);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerRain.PositionY);
                                            writer.Write(Convert.ToByte(lyr.LayerAjedrez.LyrAj2.LayerRain.Direction));
                                            writer.Write(Convert.ToByte(lyr.LayerAjedrez.LyrAj2.LayerRain.Sel_Figura));
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerRain.FaderCountX_Rain);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerRain.FaderCountY_Rain);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerRain.TotalColor_Rain);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerRain.PromedioFaderSizeColor_Rain);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerRain.FaderSize);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerRain.Acelera);

                                            // YRain is written as a length followed by four-byte
                                            // floats.
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerRain.YRain.Length);
                                            foreach (float temp in lyr.LayerAjedrez.LyrAj2.LayerRain.YRain)
                                            {
                                                writer.Write(temp);
                                            }

                                            // XRain is written next with its own length.
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerRain.XRain.Length);
                                            foreach (float temp in lyr.LayerAjedrez.LyrAj2.LayerRain.XRain)
                                            {
                                                writer.Write(temp);
                                            }

                                            // The rain colours are counted.
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerRain.ColorTableRain.Count);
                                            foreach (Color tempcolorrain in lyr.LayerAjedrez.LyrAj2.LayerRain.ColorTableRain)
                                            {
                                                writer.Write(tempcolorrain.A);
                                                writer.Write(tempcolorrain.R);
                                                writer.Write(tempcolorrain.G);
                                                writer.Write(tempcolorrain.B);
                                            }
                                            break;

                                        // RunningText for LyrAj2 includes its two strings, font
                                        // style, step values and two single colours.
                                        case Numerador.Effect_Type.RunningText:
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerText.PosX_Texto);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerText.PosY_Texto);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerText.OffSet_X);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerText.OffSet_Y);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerText.Fuente);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerText.Font_Style);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerText.Texto);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerText.Size_Text);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerText.Step_Text);
                                            writer.Write(Convert.ToByte(lyr.LayerAjedrez.LyrAj2.LayerText.Direction_Text));
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerText.Flag_Size_Fuente);

                                            // AnguloText is narrowed to one byte before the
                                            // colours.
                                            writer.Write(Convert.ToByte(lyr.LayerAjedrez.LyrAj2.LayerText.AnguloText));
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerText.ColorText.A);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerText.ColorText.R);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerText.ColorText.G);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerText.ColorText.B);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerText.ColorFondo.A);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerText.ColorFondo.R);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerText.ColorFondo.G);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerText.ColorFondo.B);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerText.FaderFactorPWM);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerText.FactorPWM);

                                            break;

                                        // SnakeColor for LyrAj2 narrows its direction and figure
                                        // to bytes.
                                        case Numerador.Effect_Type.SnakeColor:
                                            writer.Write(Convert.ToByte(lyr.LayerAjedrez.LyrAj2.LayerSnake.Direction_Snake));
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerSnake.OffSetX_Snake);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerSnake.OffSetY_Snake);
                                            writer.Write(Convert.ToByte(lyr.LayerAjedrez.LyrAj2.LayerSnake.Sel_Figura_Snake));
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerSnake.Total_Snake);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerSnake.Flag_Direccion);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerSnake.FaderSizeX_Snake);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerSnake.FaderSizeY_Snake);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerSnake.Flag_Snake);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerSnake.Pasos);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerSnake.FaderPasos);

                                            // The snake colours are counted.
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerSnake.ColorTableSnake.Count);
                                            foreach (Color tempcolorsnake in lyr.LayerAjedrez.LyrAj2.LayerSnake.ColorTableSnake)
                                            {
                                                writer.Write(tempcolorsnake.A);
                                                writer.Write(tempcolorsnake.R);
                                                writer.Write(tempcolorsnake.G);
                                                writer.Write(tempcolorsnake.B);
                                            }
                                            break;

                                        // Senoide for LyrAj2 writes thirteen scalars, then the
                                        // counted colours.
                                        case Numerador.Effect_Type.Senoide:
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerSeno.Pitch);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerSeno.Height_Seno);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerSeno.With_Seno);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerSeno.FrecuenciaSeno);
                                            writer.Write(Convert.ToByte(lyr.LayerAjedrez.LyrAj2.LayerSeno.Sel_Figura_Seno));
                                            writer.Write(Convert.ToByte(lyr.LayerAjedrez.LyrAj2.LayerSeno.Direction_Seno));
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerSeno.Total_Color_Seno);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerSeno.PromedioHeight_Seno);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerSeno.PromedioWith_Seno);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerSeno.PromedioPitch);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerSeno.Walk);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerSeno.OffSet);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerSeno.FaderOffSet);

                                            // The sine colours are counted.
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerSeno.ColorTableSeno.Count);
                                            foreach (Color tempcolorseno in lyr.LayerAjedrez.LyrAj2.LayerSeno.ColorTableSeno)
                                            {
                                                writer.Write(tempcolorseno.A);
                                                writer.Write(tempcolorseno.R);
                                                writer.Write(tempcolorseno.G);
                                                writer.Write(tempcolorseno.B);
                                            }
                                            break;
                                        // Pongs for LyrAj2 writes five scalars and four integer
                                        // arrays, then its colours.
                                        case Numerador.Effect_Type.Pongs:
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerPings.Cantidad_Shapes);
                                            writer.Write(Convert.ToByte(lyr.LayerAjedrez.LyrAj2.LayerPings.Sel_Figura_Ping));
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerPings.Total_Color_Ping);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerPings.SizeX_Ping);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerPings.SizeY_Ping);

                                            // X_Ping's Length prefix is followed by four-byte
                                            // ints.
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerPings.X_Ping.Length);
                                            foreach (int temp in lyr.LayerAjedrez.LyrAj2.LayerPings.X_Ping)
                                            {
                                                writer.Write(temp);
                                            }

                                            // Y_Ping's prefix comes from GetLength(0).
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerPings.Y_Ping.GetLength(0));
                                            foreach (int temp in lyr.LayerAjedrez.LyrAj2.LayerPings.Y_Ping)
                                            {
                                                writer.Write(temp);
                                            }

                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerPings.X_PingBack.GetLength(0));
                                            foreach (int temp in lyr.LayerAjedrez.LyrAj2.LayerPings.X_PingBack)
                                            {
                                                writer.Write(temp);
                                            }

                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerPings.Y_PingBack.GetLength(0));
                                            foreach (int temp in lyr.LayerAjedrez.LyrAj2.LayerPings.Y_PingBack)
                                            {
                                                writer.Write(temp);
                                            }

                                            // The ping colours are counted.
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerPings.ColorTablePing.Count);
                                            foreach (Color tempcolorpings in lyr.LayerAjedrez.LyrAj2.LayerPings.ColorTablePing)
                                            {
                                                writer.Write(tempcolorpings.A);
                                                writer.Write(tempcolorpings.R);
                                                writer.Write(tempcolorpings.G);
                                                writer.Write(tempcolorpings.B);
                                            }
                                            break;

                                        // EQ for LyrAj2 ends in one colour with no count.
                                        case Numerador.Effect_Type.EQ:
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerEq.Pitch_Eq);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerEq.Height_Eq);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerEq.With_Eq);
                                            writer.Write(Convert.ToByte(lyr.LayerAjedrez.LyrAj2.LayerEq.Sel_Figura_Eq));
                                            writer.Write(Convert.ToByte(lyr.LayerAjedrez.LyrAj2.LayerEq.Direction_Eq));
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerEq.Total_Color_Eq);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerEq.SizeX_Eq);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerEq.SizeY_Eq);
                                            // ColorTableEq is written as its four components.
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerEq.ColorTableEq.A);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerEq.ColorTableEq.R);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerEq.ColorTableEq.G);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerEq.ColorTableEq.B);
                                            break;

                                        // Explosion for LyrAj2 writes the faders, the figure byte
                                        // and working values, the arrays, the two tables and the
                                        // colours.
                                        case Numerador.Effect_Type.Explosion:
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerExplo.Fader_Gravity);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerExplo.Fader_Particle_Length);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerExplo.Fader_Particle_Step);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerExplo.Fader_Size_Explo);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerExplo.Fader_Particles);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerExplo.FaderExploTamaño);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerExplo.FaderCantidadExplosiones);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerExplo.TotalFaderExploLifeTime);

                                            // Sel_Figura_Explo is narrowed to one byte.
                                            writer.Write(Convert.ToByte(lyr.LayerAjedrez.LyrAj2.LayerExplo.Sel_Figura_Explo));
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerExplo.Total_Color_Explo);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerExplo.Particle_Step);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerExplo.Particle_Length);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerExplo.Restart);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerExplo.Gravity);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerExplo.Color_Step);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerExplo.Size_Explo);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerExplo.Pasos);

                                            // pos_x, then pos_y, are each written as a count and
                                            // four-byte ints.
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerExplo.pos_x.GetLength(0));
                                            foreach (int temp in lyr.LayerAjedrez.LyrAj2.LayerExplo.pos_x)
                                            {
                                                writer.Write(temp);
                                            }

                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerExplo.pos_y.GetLength(0));
                                            foreach (int temp in lyr.LayerAjedrez.LyrAj2.LayerExplo.pos_y)
                                            {
                                                writer.Write(temp);
                                            }

                                            // The two dimension lengths precede the row-major
                                            // speed values.
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerExplo.particle_speed.GetLength(0));
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerExplo.particle_speed.GetLength(1));
                                            for (int i1 = lyr.LayerAjedrez.LyrAj2.LayerExplo.particle_speed.GetLowerBound(0);
                                                 i1 <= lyr.LayerAjedrez.LyrAj2.LayerExplo.particle_speed.GetUpperBound(0); ++i1)
                                            {
                                                for (int i2 = lyr.LayerAjedrez.LyrAj2.LayerExplo.particle_speed.GetLowerBound(1);
                                                     i2 <= lyr.LayerAjedrez.LyrAj2.LayerExplo.particle_speed.GetUpperBound(1); ++i2)
                                                {
                                                    int valueToWrite = lyr.LayerAjedrez.LyrAj2.LayerExplo.particle_speed[i1, i2];
                                                    writer.Write(valueToWrite);
                                                }
                                            }

                                            // The angle table follows with its own dimensions.
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerExplo.particle_angle.GetLength(0));
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerExplo.particle_angle.GetLength(1));
                                            for (int i1 = lyr.LayerAjedrez.LyrAj2.LayerExplo.particle_angle.GetLowerBound(0);
                                                 i1 <= lyr.LayerAjedrez.LyrAj2.LayerExplo.particle_angle.GetUpperBound(0); ++i1)
                                            {
                                                for (int i2 = lyr.LayerAjedrez.LyrAj2.LayerExplo.particle_angle.GetLowerBound(1);
                                                     i2 <= lyr.LayerAjedrez.LyrAj2.LayerExplo.particle_angle.GetUpperBound(1); ++i2)
                                                {
                                                    int valueToWrite = lyr.LayerAjedrez.LyrAj2.LayerExplo.particle_angle[i1, i2];
                                                    writer.Write(valueToWrite);
                                                }
                                            }

                                            // The explosion colours close LyrAj2's payload for
                                            // this case.
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerExplo.ColorTableExplo.Count);
                                            foreach (Color tempcolorexplos in lyr.LayerAjedrez.LyrAj2.LayerExplo.ColorTableExplo)
                                            {
                                                writer.Write(tempcolorexplos.A);
                                                writer.Write(tempcolorexplos.R);
                                                writer.Write(tempcolorexplos.G);
                                                writer.Write(tempcolorexplos.B);
                                            }
                                            break;

                                        // Lineas for LyrAj2 writes its colours before the four
                                        // two-dimensional tables.
                                        case Numerador.Effect_Type.Lineas:
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerLines.FaderCantidad_Lines);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerLines.FaderCantidad_Puntos);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerLines.Total_Color_Lines);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerLines.FaderGrosor_Lines);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerLines.PromedioGrosor_Lines);

                                            // The line colours are counted.
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerLines.ColorTableLines.Count);
                                            foreach (Color promedioHeightlines in lyr.LayerAjedrez.LyrAj2.LayerLines.ColorTableLines)
                                            {
                                                writer.Write(promedioHeightlines.A);
                                                writer.Write(promedioHeightlines.R);
                                                writer.Write(promedioHeightlines.G);
                                                writer.Write(promedioHeightlines.B);
                                            }

                                            // X_lines is written as two lengths and row-major
                                            // values.
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerLines.X_lines.GetLength(0));
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerLines.X_lines.GetLength(1));
                                            for (int i1 = lyr.LayerAjedrez.LyrAj2.LayerLines.X_lines.GetLowerBound(0);
                                                 i1 <= lyr.LayerAjedrez.LyrAj2.LayerLines.X_lines.GetUpperBound(0); ++i1)
                                            {
                                                for (int i2 = lyr.LayerAjedrez.LyrAj2.LayerLines.X_lines.GetLowerBound(1);
                                                     i2 <= lyr.LayerAjedrez.LyrAj2.LayerLines.X_lines.GetUpperBound(1); ++i2)
                                                {
                                                    int valueToWrite = lyr.LayerAjedrez.LyrAj2.LayerLines.X_lines[i1, i2];
                                                    writer.Write(valueToWrite);
                                                }
                                            }

                                            // Y_lines follows with its own dimensions.
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerLines.Y_lines.GetLength(0));
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerLines.Y_lines.GetLength(1));
                                            for (int i1 = lyr.LayerAjedrez.LyrAj2.LayerLines.Y_lines.GetLowerBound(0);
                                                 i1 <= lyr.LayerAjedrez.LyrAj2.LayerLines.Y_lines.GetUpperBound(0); ++i1)
                                            {
                                                for (int i2 = lyr.LayerAjedrez.LyrAj2.LayerLines.Y_lines.GetLowerBound(1);
                                                     i2 <= lyr.LayerAjedrez.LyrAj2.LayerLines.Y_lines.GetUpperBound(1); ++i2)
                                                {
                                                    int valueToWrite = lyr.LayerAjedrez.LyrAj2.LayerLines.Y_lines[i1, i2];
                                                    writer.Write(valueToWrite);
                                                }
                                            }

                                            // XOffset_lines is the third table.
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerLines.XOffset_lines.GetLength(0));
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerLines.XOffset_lines.GetLength(1));
                                            for (int i1 = lyr.LayerAjedrez.LyrAj2.LayerLines.XOffset_lines.GetLowerBound(0);
                                                 i1 <= lyr.LayerAjedrez.LyrAj2.LayerLines.XOffset_lines.GetUpperBound(0); ++i1)
                                            {
                                                for (int i2 = lyr.LayerAjedrez.LyrAj2.LayerLines.XOffset_lines.GetLowerBound(1);
                                                     i2 <= lyr.LayerAjedrez.LyrAj2.LayerLines.XOffset_lines.GetUpperBound(1); ++i2)
                                                {
                                                    int valueToWrite = lyr.LayerAjedrez.LyrAj2.LayerLines.XOffset_lines[i1, i2];
                                                    writer.Write(valueToWrite);
                                                }
                                            }

                                            // YOffset_lines closes LyrAj2's Lineas.
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerLines.YOffset_lines.GetLength(0));
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerLines.YOffset_lines.GetLength(1));
                                            for (int i1 = lyr.LayerAjedrez.LyrAj2.LayerLines.YOffset_lines.GetLowerBound(0);
                                                 i1 <= lyr.LayerAjedrez.LyrAj2.LayerLines.YOffset_lines.GetUpperBound(0); ++i1)
                                            {
                                                for (int i2 = lyr.LayerAjedrez.LyrAj2.LayerLines.YOffset_lines.GetLowerBound(1);
                                                     i2 <= lyr.LayerAjedrez.LyrAj2.LayerLines.YOffset_lines.GetUpperBound(1); ++i2)
                                                {
                                                    int valueToWrite = lyr.LayerAjedrez.LyrAj2.LayerLines.YOffset_lines[i1, i2];
                                                    writer.Write(valueToWrite);
                                                }
                                            }
                                            break;

                                        // Video for LyrAj2 stores the path and angle byte only.
                                        case Numerador.Effect_Type.Video:
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerVideo.RutaVideo);
                                            // AngType must fit in a byte.
                                            writer.Write(Convert.ToByte(lyr.LayerAjedrez.LyrAj2.LayerVideo.AngType));
                                            break;

                                        // Objetos for LyrAj2 writes faders, a figure byte, totals
                                        // and sizes, then colours.
                                        case Numerador.Effect_Type.Objetos:
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerShapes.FaderCantidadShapes);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerShapes.FaderSizeXShapes);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerShapes.FaderSizeYShapes);
                                            writer.Write(Convert.ToByte(lyr.LayerAjedrez.LyrAj2.LayerShapes.Sel_Figura_Shapes));
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerShapes.Total_Color_Shapes);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerShapes.XSize_Shapes);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerShapes.YSize_Shapes);

                                            // The shape colours are counted.
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerShapes.ColorTableShapes.Count);
                                            foreach (Color tempcolorshapes in lyr.LayerAjedrez.LyrAj2.LayerShapes.ColorTableShapes)
                                            {
                                                writer.Write(tempcolorshapes.A);
                                                writer.Write(tempcolorshapes.R);
                                                writer.Write(tempcolorshapes.G);
                                                writer.Write(tempcolorshapes.B);
                                            }
                                            break;

                                        // Gusanos for LyrAj2 writes scalars, counted colours, then
                                        // the two direction arrays.
                                        case Numerador.Effect_Type.Gusanos:
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerGusanos.FaderCantidadGusanos);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerGusanos.FaderSizeXGusanos);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerGusanos.FaderSizeYGusanos);
                                            writer.Write(Convert.ToByte(lyr.LayerAjedrez.LyrAj2.LayerGusanos.Sel_Figura_Gusanos));
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerGusanos.Total_ColorGusanos);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerGusanos.XSize_Gusanos);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerGusanos.YSize_Gusanos);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerGusanos.Pasos);

                                            // The colours come before the arrays here too.
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerGusanos.ColorTableGusanos.Count);
                                            foreach (Color tempcolorgusanos in lyr.LayerAjedrez.LyrAj2.LayerGusanos.ColorTableGusanos)
                                            {
                                                writer.Write(tempcolorgusanos.A);
                                                writer.Write(tempcolorgusanos.R);
                                                writer.Write(tempcolorgusanos.G);
                                                writer.Write(tempcolorgusanos.B);
                                            }

                                            // DX_Gusanos and DY_Gusanos are each written as a
                                            // count followed by four-byte ints.
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerGusanos.DX_Gusanos.GetLength(0));
                                            foreach (int temp in lyr.LayerAjedrez.LyrAj2.LayerGusanos.DX_Gusanos)
                                            {
                                                writer.Write(temp);
                                            }

                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerGusanos.DY_Gusanos.GetLength(0));
                                            foreach (int temp in lyr.LayerAjedrez.LyrAj2.LayerGusanos.DY_Gusanos)
                                            {
                                                writer.Write(temp);
                                            }
                                            break;

                                        // ObjetosInOut for LyrAj2 starts with its figure byte.
                                        case Numerador.Effect_Type.ObjetosInOut:
                                            writer.Write(Convert.ToByte(lyr.LayerAjedrez.LyrAj2.LayerObjetosInOut.Sel_Figura_InOut));
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerObjetosInOut.Total_ColorInOut);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerObjetosInOut.Fader_Step);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerObjetosInOut.Step_Promedio);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerObjetosInOut.StepObjetos);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerObjetosInOut.Grueso);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerObjetosInOut.PromedioGrueso);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerObjetosInOut.Pasos);

                                            // The in-out colours are counted.
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerObjetosInOut.ColorTableObjetosInOut.Count);
                                            foreach (Color tempcolorobjin in lyr.LayerAjedrez.LyrAj2.LayerObjetosInOut.ColorTableObjetosInOut)
                                            {
                                                writer.Write(tempcolorobjin.A);
                                                writer.Write(tempcolorobjin.R);
                                                writer.Write(tempcolorobjin.G);
                                                writer.Write(tempcolorobjin.B);
                                            }
                                            break;

                                        // CargarGif for LyrAj2 writes its counters, the angle
                                        // byte, the length-prefixed BMP frames and the tint
                                        // colour.
                                        case Numerador.Effect_Type.CargarGif:
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerGif.Total_Capas_Gif);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerGif.Contador_Capas_Gif);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerGif.ContadorUpDwn);
                                            writer.Write(Convert.ToByte(lyr.LayerAjedrez.LyrAj2.LayerGif.AnguloGif));
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerGif.TotalGif);
                                            // This is the frame count for LyrAj2.
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerGif.ImageGif.GetLength(0));
                                            foreach (Image image in lyr.LayerAjedrez.LyrAj2.LayerGif.ImageGif)
                                            {
                                                // A separate scratch stream is used for each frame.
                                                using (MemoryStream msimage = new MemoryStream())
                                                {
                                                    // Each frame is saved as BMP.
                                                    image.Save(msimage, System.Drawing.Imaging.ImageFormat.Bmp);
                                                    byte[] imageBytes = msimage.ToArray();
                                                    // The length is written first, then the frame bytes.
                                                    writer.Write(imageBytes.Length);
                                                    writer.Write(imageBytes);
                                                }
                                            }
                                            // The tint follows the last frame.
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerGif.ColorImagenGif.A);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerGif.ColorImagenGif.R);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerGif.ColorImagenGif.G);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerGif.ColorImagenGif.B);
                                            break;

                                        // CargarImagen for LyrAj2 writes one length-prefixed BMP
                                        // image, then the angle and tint.
                                        case Numerador.Effect_Type.CargarImagen:
                                            using (MemoryStream msimage = new MemoryStream())
                                            {
                                                // A null miImage throws NullReferenceException here.
                                                lyr.LayerAjedrez.LyrAj2.LayerImage.miImage.Save(msimage, System.Drawing.Imaging.ImageFormat.Bmp);
                                                byte[] imageBytes = msimage.ToArray();
                                                // The image length precedes the image bytes.
                                                writer.Write(imageBytes.Length);
                                                writer.Write(imageBytes);
                                            }

                                            // The angle is written with its own type, then the
                                            // four tint components.
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerImage.AnguloImage);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerImage.ColorImagen.A);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerImage.ColorImagen.R);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerImage.ColorImagen.G);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerImage.ColorImagen.B);
                                            break;

                                        // Petalos for LyrAj2 writes eleven values, the vision byte
                                        // and the rotation fader, then colours.
                                        case Numerador.Effect_Type.Petalos:
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerPetalos.Total_ColorPetalos);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerPetalos.SlidX);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerPetalos.SlidY);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerPetalos.CantidadPetalos);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerPetalos.Distor);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerPetalos.Tamaño);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerPetalos.Factor);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerPetalos.FaderDistor);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerPetalos.FaderGrosor);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerPetalos.Grosor);
                                            writer.Write(Convert.ToByte(lyr.LayerAjedrez.LyrAj2.LayerPetalos.TypeVision));
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerPetalos.FaderGiro);

                                            // The petal colours are counted.
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerPetalos.ColorTablePetalos.Count);
                                            foreach (Color tempcolorpetalos in lyr.LayerAjedrez.LyrAj2.LayerPetalos.ColorTablePetalos)
                                            {
                                                writer.Write(tempcolorpetalos.A);
                                                writer.Write(tempcolorpetalos.R);
                                                writer.Write(tempcolorpetalos.G);
                                                writer.Write(tempcolorpetalos.B);
                                            }

                                            break;

                                        // Huracan for LyrAj2 includes the radius and the vision
                                        // byte.
                                        case Numerador.Effect_Type.Huracan:
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerHuracan.Pasos);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerHuracan.TotalElem);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerHuracan.Total_Color_Huracan);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerHuracan.SlidX);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerHuracan.SlidY);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerHuracan.Grosor);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerHuracan.FaderGrosor);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerHuracan.DireccionHuracan);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerHuracan.SlidRadio);
                                            writer.Write(Convert.ToByte(lyr.LayerAjedrez.LyrAj2.LayerHuracan.TypeVision));

                                            // The Huracan colours are counted.
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerHuracan.ColorTableHuracan.Count);
                                            foreach (Color tempcolorhuracan in lyr.LayerAjedrez.LyrAj2.LayerHuracan.ColorTableHuracan)
                                            {
                                                writer.Write(tempcolorhuracan.A);
                                                writer.Write(tempcolorhuracan.R);
                                                writer.Write(tempcolorhuracan.G);
                                                writer.Write(tempcolorhuracan.B);
                                            }
                                            break;

                                        // Radar for LyrAj2 writes eight scalars, then the counted
                                        // colours.
                                        case Numerador.Effect_Type.Radar:
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerRadar.Pasos);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerRadar.TotalElem);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerRadar.Total_Color_Radar);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerRadar.SlidX);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerRadar.SlidY);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerRadar.Grosor);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerRadar.FaderGrosor);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerRadar.DireccionRadar);

                                            // The radar colours are counted.
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerRadar.ColorTableRadar.Count);
                                            foreach (Color tempcolorradar in lyr.LayerAjedrez.LyrAj2.LayerRadar.ColorTableRadar)
                                            {
                                                writer.Write(tempcolorradar.A);
                                                writer.Write(tempcolorradar.R);
                                                writer.Write(tempcolorradar.G);
                                                writer.Write(tempcolorradar.B);
                                            }
                                            break;

                                        // In Mosaico for LyrAj2, the colours follow the TypeEffect
                                        // byte directly.
                                        case Numerador.Effect_Type.Mosaico:
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerMosaico.CantidadX);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerMosaico.CantidadY);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerMosaico.TotalColor_Mosaico);
                                            writer.Write(Convert.ToByte(lyr.LayerAjedrez.LyrAj2.LayerMosaico.TypeEffect));

                                            // Four bytes are written per colour.
                                            foreach (Color tempcolormosaico in lyr.LayerAjedrez.LyrAj2.LayerMosaico.ColorTableMosaico)
                                            {
                                                writer.Write(tempcolormosaico.A);
                                                writer.Write(tempcolormosaico.R);
                                                writer.Write(tempcolormosaico.G);
                                                writer.Write(tempcolormosaico.B);
                                            }
                                            break;

                                        // Orbitando for LyrAj2 writes twenty-one scalars, then the
                                        // counted colours and the Cantidad list.
                                        case Numerador.Effect_Type.Orbitando:
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerOrbita.Avance);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerOrbita.Banderaregresa);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerOrbita.BanderaVaiven);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerOrbita.ContadorGradosVaiven);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerOrbita.Direccion);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerOrbita.FactorAvance);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerOrbita.FaderGradosVaiven);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerOrbita.FaderGrosor);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerOrbita.FaderSizeX);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerOrbita.FaderSizeY);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerOrbita.Pasos);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerOrbita.PosX);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerOrbita.PosY);
                                            // Sel_Figura is cast to int, so it takes four bytes.
                                            writer.Write((int)lyr.LayerAjedrez.LyrAj2.LayerOrbita.Sel_Figura);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerOrbita.SizeX);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerOrbita.SizeY);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerOrbita.SlidX);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerOrbita.SlidY);
                                            // TipoInOut takes four bytes as well.
                                            writer.Write((int)lyr.LayerAjedrez.LyrAj2.LayerOrbita.TipoInOut);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerOrbita.Total_Color);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerOrbita.TotalElem);

                                            // The orbit colours are counted.
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerOrbita.ColorTable.Count);
                                            foreach (Color temporbitacolor in lyr.LayerAjedrez.LyrAj2.LayerOrbita.ColorTable)
                                            {
                                                writer.Write(temporbitacolor.A);
                                                writer.Write(temporbitacolor.R);
                                                writer.Write(temporbitacolor.G);
                                                writer.Write(temporbitacolor.B);
                                            }

                                            // Cantidad is written as a count and then its elements
                                            // in index order.
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerOrbita.Cantidad.Count);
                                            for (int i = 0; i < lyr.LayerAjedrez.LyrAj2.LayerOrbita.Cantidad.Count; i++)
                                            {
                                                writer.Write(lyr.LayerAjedrez.LyrAj2.LayerOrbita.Cantidad[i]);
                                            }
                                            break;

                                        // Fuego for LyrAj2 writes its direction and figure as
                                        // four-byte ints.
                                        case Numerador.Effect_Type.Fuego:
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerFuego.Cooling);
                                            // Direction is cast to int.
                                            writer.Write((int)lyr.LayerAjedrez.LyrAj2.LayerFuego.Direction);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerFuego.FaderFuerza);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerFuego.FaderPasos);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerFuego.FaderRelleno);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerFuego.FaderSepX);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerFuego.FaderSizeX);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerFuego.FaderSparking);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerFuego.FaderResolucion);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerFuego.Fuerza);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerFuego.Pasos);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerFuego.Relleno);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerFuego.Sparking);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerFuego.Total_Color);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerFuego.TOTALCOLOR);
                                            // Sel_Figura is cast to int.
                                            writer.Write((int)lyr.LayerAjedrez.LyrAj2.LayerFuego.Sel_Figura);

                                            // The fire colours are counted.
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerFuego.ColorTable.Count);

                                            foreach (Color tempfire in lyr.LayerAjedrez.LyrAj2.LayerFuego.ColorTable)
                                            {
                                                writer.Write(tempfire.A);
                                                writer.Write(tempfire.R);
                                                writer.Write(tempfire.G);
                                                writer.Write(tempfire.B);
                                            }
                                            break;

                                        // Espacial for LyrAj2 follows the top-level sequence.
                                        case Numerador.Effect_Type.Espacial:
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerEspacial.Amplitud);
                                            // Direction is a four-byte int.
                                            writer.Write((int)lyr.LayerAjedrez.LyrAj2.LayerEspacial.Direction);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerEspacial.FaderAmplitud);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerEspacial.FaderCantidad);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerEspacial.FaderGradosAvance);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerEspacial.FaderSize);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerEspacial.FaderSpeed);
                                            writer.Write((int)lyr.LayerAjedrez.LyrAj2.LayerEspacial.Sel_Figura);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerEspacial.Size);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerEspacial.Speed);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerEspacial.FaderSpeed);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerEspacial.Total_Color);

                                            // The Espacial colours are counted.
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerEspacial.ColorTable.Count);
                                            foreach (Color tempespacial in lyr.LayerAjedrez.LyrAj2.LayerEspacial.ColorTable)
                                            {
                                                writer.Write(tempespacial.A);
                                                writer.Write(tempespacial.R);
                                                writer.Write(tempespacial.G);
                                                writer.Write(tempespacial.B);
                                            }
                                            break;

                                        // In Plasma for LyrAj2, the colours follow Total_Color
                                        // directly.
                                        case Numerador.Effect_Type.Plasma:
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerPlasma.FaderSelect);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerPlasma.FaderSpeed);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerPlasma.FaderSpeed2);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerPlasma.FaderZoom);
                                            // MixType is a four-byte int.
                                            writer.Write((int)lyr.LayerAjedrez.LyrAj2.LayerPlasma.MixType);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerPlasma.Total_Color);
                                            foreach (Color tempplasma in lyr.LayerAjedrez.LyrAj2.LayerPlasma.ColorTable)
                                            {
                                                writer.Write(tempplasma.A);
                                                writer.Write(tempplasma.R);
                                                writer.Write(tempplasma.G);
                                                writer.Write(tempplasma.B);
                                            }
                                            break;

                                        // Ventilador for LyrAj2 writes faders, flags, MixType, the
                                        // two direction values and Total_Color.
                                        case Numerador.Effect_Type.Ventilador:
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerFan.FaderGiroGrados);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerFan.FaderPosX);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerFan.FaderPosY);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerFan.FaderRotx);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerFan.FaderRoty);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerFan.FaderSelect);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerFan.FaderSpeed);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerFan.FaderSpeed2);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerFan.FaderZoom);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerFan.FaderZoom2);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerFan.Flag_Doblar);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerFan.Flag_Fade);
                                            // MixType is cast to int.
                                            writer.Write((int)lyr.LayerAjedrez.LyrAj2.LayerFan.MixType);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerFan.Sentido2);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerFan.Direction);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerFan.Total_Color);

                                            foreach (Color tempfan in lyr.LayerAjedrez.LyrAj2.LayerFan.ColorTable)
                                            {
                                                writer.Write(tempfan.A);
                                                writer.Write(tempfan.R);
                                                writer.Write(tempfan.G);
                                                writer.Write(tempfan.B);
                                            }
                                            break;

                                        // Estrellas for LyrAj2 writes ten faders, the figure and
                                        // Total_Color.
                                        case Numerador.Effect_Type.Estrellas:
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerStarField.FaderCantidad);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerStarField.FaderGiroGrados);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerStarField.FaderPosX);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerStarField.FaderPosY);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerStarField.FaderRotx);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerStarField.FaderRoty);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerStarField.FaderSize);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerStarField.FaderSpeed);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerStarField.FaderSpeed2);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerStarField.FaderZoom);
                                            // The figure takes four bytes.
                                            writer.Write((int)lyr.LayerAjedrez.LyrAj2.LayerStarField.Sel_Figura);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerStarField.Total_Color);

                                            foreach (Color tempstarfield in lyr.LayerAjedrez.LyrAj2.LayerStarField.ColorTable)
                                            {
                                                writer.Write(tempstarfield.A);
                                                writer.Write(tempstarfield.R);
                                                writer.Write(tempstarfield.G);
                                                writer.Write(tempstarfield.B);
                                            }
                                            break;

                                        // Gotas for LyrAj2 writes two faders, TypeForm, a flag and
                                        // Total_Color.
                                        case Numerador.Effect_Type.Gotas:
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerGotas.FaderCantidad);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerGotas.FaderZoom);
                                            // TypeForm is a four-byte int.
                                            writer.Write((int)lyr.LayerAjedrez.LyrAj2.LayerGotas.TypeForm);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerGotas.Flag_Fade);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerGotas.Total_Color);

                                            foreach (Color tempstarfield in lyr.LayerAjedrez.LyrAj2.LayerGotas.ColorTable)
                                            {
                                                writer.Write(tempstarfield.A);
                                                writer.Write(tempstarfield.R);
                                                writer.Write(tempstarfield.G);
                                                writer.Write(tempstarfield.B);
                                            }
                                            break;

                                        // MetaBolas for LyrAj2 puts FaderPixel first.
                                        case Numerador.Effect_Type.MetaBolas:
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerMetaBolas.FaderPixel);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerMetaBolas.FaderCantidad);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerMetaBolas.FaderZoom);
                                            // TypeForm is a four-byte int.
                                            writer.Write((int)lyr.LayerAjedrez.LyrAj2.LayerMetaBolas.TypeForm);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerMetaBolas.Flag_Fade);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerMetaBolas.Total_Color);

                                            foreach (Color tempstarfield in lyr.LayerAjedrez.LyrAj2.LayerMetaBolas.ColorTable)
                                            {
                                                writer.Write(tempstarfield.A);
                                                writer.Write(tempstarfield.R);
                                                writer.Write(tempstarfield.G);
                                                writer.Write(tempstarfield.B);
                                            }
                                            break;

                                        // Satelite for LyrAj2 writes six faders, the figure and
                                        // Total_Color.
                                        case Numerador.Effect_Type.Satelite:
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerSatelite.FaderAmplitud);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerSatelite.FaderAvance);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerSatelite.FaderCantidad);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerSatelite.FaderGrados);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerSatelite.FaderSize);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerSatelite.FaderSpeed);
                                            // Sel_Figura takes four bytes.
                                            writer.Write((int)lyr.LayerAjedrez.LyrAj2.LayerSatelite.Sel_Figura);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerSatelite.Total_Color);

                                            foreach (Color tempstarfield in lyr.LayerAjedrez.LyrAj2.LayerSatelite.ColorTable)
                                            {
                                                writer.Write(tempstarfield.A);
                                                writer.Write(tempstarfield.R);
                                                writer.Write(tempstarfield.G);
                                                writer.Write(tempstarfield.B);
                                            }
                                            break;

                                        // Rotacion for LyrAj2 writes eight faders, a flag, two int
                                        // enums and Total_Color.
                                        case Numerador.Effect_Type.Rotacion:
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerRotacion.FaderAmplitud);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerRotacion.FaderAvance);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerRotacion.FaderAvance2);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerRotacion.FaderCantidad);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerRotacion.FaderSeparacion);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerRotacion.FaderSize);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerRotacion.FaderSpeed);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerRotacion.FaderZoom);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerRotacion.Flag_Fade);
                                            // TypeForm, then Sel_Figura, are each four bytes.
                                            writer.Write((int)lyr.LayerAjedrez.LyrAj2.LayerRotacion.TypeForm);
                                            writer.Write((int)lyr.LayerAjedrez.LyrAj2.LayerRotacion.Sel_Figura);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerRotacion.Total_Color);
                                            foreach (Color temprotacion in lyr.LayerAjedrez.LyrAj2.LayerRotacion.ColorTable)
                                            {
                                                writer.Write(temprotacion.A);
                                                writer.Write(temprotacion.R);
                                                writer.Write(temprotacion.G);
                                                writer.Write(temprotacion.B);
                                            }
                                            break;

                                        // Acercamiento for LyrAj2 writes four faders, the figure
                                        // and Total_Color.
                                        case Numerador.Effect_Type.Acercamiento:
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerObjetoZoom.FaderCantidad);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerObjetoZoom.FaderGiroGrados);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerObjetoZoom.FaderSize);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerObjetoZoom.FaderSpeed);
                                            // Sel_Figura is cast to int.
                                            writer.Write((int)lyr.LayerAjedrez.LyrAj2.LayerObjetoZoom.Sel_Figura);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerObjetoZoom.Total_Color);
                                            foreach (Color tempobjzoom in lyr.LayerAjedrez.LyrAj2.LayerObjetoZoom.ColorTable)
                                            {
                                                writer.Write(tempobjzoom.A);
                                                writer.Write(tempobjzoom.R);
                                                writer.Write(tempobjzoom.G);
                                                writer.Write(tempobjzoom.B);
                                            }
                                            break;

                                        // Relleno for LyrAj2 writes seven faders, Total_Color and
                                        // the colours.
                                        case Numerador.Effect_Type.Relleno:
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerRelleno.FaderFactor);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerRelleno.FaderGiro);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerRelleno.FaderPixel);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerRelleno.Faderrotar);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerRelleno.FaderRotx);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerRelleno.FaderRoty);
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerRelleno.FaderPasos);
                                            // The colours follow Total_Color directly.
                                            writer.Write(lyr.LayerAjedrez.LyrAj2.LayerRelleno.Total_Color);
                                            foreach (Color temprelleno in lyr.LayerAjedrez.LyrAj2.LayerRelleno.ColorTable)
                                            {
                                                writer.Write(temprelleno.A);
                                                writer.Write(temprelleno.R);
                                                writer.Write(temprelleno.G);
                                                writer.Write(temprelleno.B);
                                            }
                                            break;
                                    }
                                    // This ends the Ajedrez case. The next layer's common block
                                    // starts right after LyrAj2's payload.
                                    break;
                            }
                        }
                    }
                }

                // This runs after the writer's using block, so the writer has already been flushed
                // and ms closed. ToArray still works on a closed MemoryStream and returns a copy
                // of every byte written.
                return ms.ToArray();
            }
        }
    }
}
