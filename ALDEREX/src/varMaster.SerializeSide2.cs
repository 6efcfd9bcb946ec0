/*
 * Flattens the show state into one byte array by writing values in a fixed order through a
 * BinaryWriter over a MemoryStream. The stream holds the count of m_storemem and two values per
 * entry, then the count of m_lstbtns2 and, for each button list, the count of its lyrUser layers
 * and one record per layer. Each record is a common header followed by a block chosen by the
 * layer's TypeEffect; the checkerboard effect nests two sub-layer blocks. No names or type tags
 * are stored, so a reader must consume the same fields in the same order and widths. The call also
 * reassigns the shared field m_layer.
 */
using System;
using System.Text;//codificacion de caracteres
using System.IO;
using System.Windows.Forms;
using LAYERROBOTICA;
using LAYERDATOS;
using Numerador = LAYERDATOS.Numerador;
using PANTA_LAYER;
using System.Drawing;

namespace ALDEREX
{
    public partial class varMaster
    {

        //serializar datos
        public Byte[] SerializeSide2()
        {

            // All output builds up in this MemoryStream, which grows as needed, so no size has to
            // be chosen in advance. The array returned at the end is a copy of its contents, so
            // the caller owns that array and the stream is disposed when this block ends. If any
            // write below throws, both using blocks still dispose the writer and stream, and the
            // exception reaches the caller with no partial array returned.
            using (MemoryStream stream = new MemoryStream())
            {
                // The writer is built without an encoding argument, so any string written below is
                // UTF-8 with a 7-bit variable-length byte-count prefix. Int and float values take
                // four little-endian bytes, and bool and byte take one. These widths are the only
                // framing the format has. Each field's width comes from the C# type of the
                // expression passed to Write, so changing a property's type in the data classes
                // changes the layout without any error here.
                using (BinaryWriter sw = new BinaryWriter(stream))
                {
                    //recorremos cada memorias
                    sw.Write(m_storemem.Count);//cantidad de registros
                    // First section. Its entry count has just been written as a four-byte int, and
                    // each MEMS then adds exactly two values. With three entries a reader expects
                    // the int 3 followed by three Cuantos_Layers/Hay_Efecto pairs. An empty
                    // m_storemem still writes a count of zero, so the next section always starts
                    // right after it. If m_storemem is null, the Count access above throws
                    // NullReferenceException before anything else is written.
                    foreach (MEMS mem in m_storemem)
                    {
                       
                        // The per-entry pair is written in this order with nothing between the two
                        // values, so a reader that swaps them misreads both. Their widths come
                        // from their declared types in MEMS, so a type change there changes the
                        // size of every entry in this section and moves the start of the button
                        // section.
                        sw.Write(mem.Cuantos_Layers);
                        sw.Write(mem.Hay_Efecto);
                      
                    }

                    // Start of the second section: the number of button lists, as a four-byte int.
                    // Unlike the first section, each entry here has a variable length, because it
                    // depends on how many layers the entry holds and which effect each layer uses.
                    // A reader therefore cannot skip a button list without parsing every layer
                    // record inside it.
                    sw.Write(m_lstbtns2.Count);//cantidad de registros
                    foreach (PANTA_LAYER.ListaBotones botones in m_lstbtns2)
                    {
                        // Stores the button's lyrUser list in the shared field m_layer before
                        // iterating it. When the method returns, m_layer refers to the last button
                        // list's layers if m_lstbtns2 is not empty, and it is unchanged if
                        // m_lstbtns2 is empty. Other code in the class that reads m_layer sees
                        // this value, so serializing changes object state as well as producing
                        // bytes.
                        m_layer = botones.lyrUser;
                        // The layer count for this button is written before its records. For
                        // example, button lists holding 2 and 0 layers produce the int 2 and two
                        // layer records, then the int 0 with nothing after it. An empty button
                        // list therefore costs exactly four bytes after the section count.
                        sw.Write(m_layer.Count);
                        // Each LayerDatos becomes one record: a common header of general, audio,
                        // map, color and figure settings, then an effect block chosen by
                        // TypeEffect. The header lists the same fields in the same order for every
                        // effect type. Only the effect block and any variable-width header values
                        // change the record's size.
                        foreach (LayerDatos layer in m_layer)
                        {
                            // The layer's identity and geometry come first: its layer and button
                            // numbers, then its size and position. Every record starts with these
                            // values, so a reader can match the record to its slot before it
                            // parses the effect data.
                            sw.Write(layer.Numero_layer);
                            sw.Write(layer.Numero_boton);
                            sw.Write(layer.Size_X);
                            sw.Write(layer.Size_Y);
                            sw.Write(layer.Posicion_X);
                            sw.Write(layer.Posicion_Y);
                            // Flag_Captura is written at the width of its own type. The next two
                            // values are forced into one byte by Convert.ToByte, which accepts
                            // enums and numbers alike and throws OverflowException for any value
                            // below 0 or above 255. An out-of-range blend or effect type therefore
                            // stops the whole serialization instead of being silently cut down.
                            sw.Write(layer.Flag_Captura);
                            sw.Write(Convert.ToByte(layer.TypeBlend));
                            // TypeEffect is written here as one byte. It is also the value the
                            // switch further down uses to choose the effect block, so a reader
                            // learns which block follows before reaching it. That is what lets the
                            // variable-length tail of each record be parsed.
                            sw.Write(Convert.ToByte(layer.TypeEffect));
                            // Audio group: the active and per-layer audio flags come first, then
                            // the set points and the fader value and speed. Each is written
                            // directly from its property at the width of its declared type.
                            sw.Write(layer.Flag_AudioActive);
                            sw.Write(layer.Flag_AudioLayer);
                            sw.Write(layer.FaderValueSetPoint);
                            sw.Write(layer.SetPointAudio);
                            sw.Write(layer.Fader_Value);
                            sw.Write(layer.Fader_Speed);

                            // Map group. The map effect type and the image angle are cut to one
                            // byte each, with the same overflow rule as the blend and effect type.
                            // The map position, scale, rotation flags and effect amount that
                            // follow keep their own widths.
                            sw.Write(Convert.ToByte(layer.TypeEffectMap));
                            sw.Write(Convert.ToByte(layer.AnguloImage));
                            sw.Write(layer.Fader_PosMapX);
                            sw.Write(layer.Fader_PosMapY);
                            sw.Write(layer.Fader_SizeScaleMapX);
                            sw.Write(layer.Fader_SizeScaleMapY);
                            sw.Write(layer.Flag_GiroAnguloMap);
                            sw.Write(layer.Flag_CentrarGiroAnguloMap);
                            sw.Write(layer.Fader_CantidadScaleEfectMap);

                            // The manual/automatic flag, the two rotation flags and the map angle
                            // sit between the map faders and the derived map values. Nothing in
                            // the stream marks where one group ends and the next begins, so this
                            // order must match the reader exactly.
                            sw.Write(layer.Flag_Auto_Manual);
                            sw.Write(layer.Flag_GiroAngulo);
                            sw.Write(layer.Flag_CentrarGiro);
                            sw.Write(layer.AnguloMap);

                            // Scale and position values for the map, plus the angle counter, are
                            // written after the fader settings that control them. The record
                            // therefore keeps both the control settings and the values currently
                            // in use.
                            sw.Write(layer.ScaleXY);
                            sw.Write(layer.ScaleMapX);
                            sw.Write(layer.ScaleMapY);
                            sw.Write(layer.PosMapX);
                            sw.Write(layer.PosMapY);
                            sw.Write(layer.ContarAnguloMap);

                            // Counters and state flags of the layer are stored along with its
                            // settings: the effect speed counter, fade value, brightness, init
                            // flag, rotation counters and display rotation. The record therefore
                            // captures where the animation currently is, not only how it is
                            // configured.
                            sw.Write(layer.Cuenta_Speed_Efect);
                            sw.Write(layer.FadeValor);
                            sw.Write(layer.FaderBrillo);
                            sw.Write(layer.Flag_Init);
                            sw.Write(layer.Flag_ContarGiroAnguloMap);
                            sw.Write(layer.AnguloGirarDisplay);
                            sw.Write(layer.Flag_GiroAnguloMap);
                            sw.Write(layer.Flag_GiroDisplay);

                            sw.Write(layer.FaderVelocidad);// velocidad de color cero limite 
                            // The picked color is split into four channels, alpha first, and each
                            // goes through Convert.ToByte. Color channels are already bytes, so
                            // this conversion cannot overflow and the color takes exactly four
                            // bytes. For example, opaque red is written as 255, 255, 0, 0.
                            sw.Write(Convert.ToByte(layer.Color_RGB_Pick.A));
                            sw.Write(Convert.ToByte(layer.Color_RGB_Pick.R));
                            sw.Write(Convert.ToByte(layer.Color_RGB_Pick.G));
                            sw.Write(Convert.ToByte(layer.Color_RGB_Pick.B));

                            // Separate channel levels follow the picked color in this order: red,
                            // green, blue, white, then warm white. Each is written at the width of
                            // its declared type, so this group has a fixed size as long as those
                            // types do not change.
                            sw.Write(layer.red);
                            sw.Write(layer.green);
                            sw.Write(layer.blue);
                            sw.Write(layer.white);
                            sw.Write(layer.whitecalido);

                            // The figure rotation fader and flag, the layer name and two init
                            // flags close the common header. Right after the last flag comes
                            // whatever the effect switch writes, or the next layer record when the
                            // effect type matches no case.
                            sw.Write(layer.Fader_GiroFigura);
                            sw.Write(layer.Flag_GiroFigura);
                            sw.Write(layer.NombreLayer);
                            sw.Write(layer.Flag_Init1Aj);
                            sw.Write(layer.Flag_Init2Aj);

                            // Chooses the effect block. Each case reads only the sub-object that
                            // belongs to its effect, and the layer's other per-effect objects are
                            // never read here, so their contents do not affect the output. A
                            // TypeEffect value with no case writes nothing, and the record ends
                            // right after the header.
                            switch (layer.TypeEffect)// cual efecto aplicar
                            {

                                // A plain color effect stores only the four channels of
                                // LayerColor.Color, in A, R, G, B order. No count is needed for a
                                // single color, so this block always has the same length.
                                case Numerador.Effect_Type.Color:
                                    sw.Write(layer.LayerColor.Color.A);
                                    sw.Write(layer.LayerColor.Color.R);
                                    sw.Write(layer.LayerColor.Color.G);
                                    sw.Write(layer.LayerColor.Color.B);
                                    break;

                                // Color-change list: the total, then the table's own Count, then
                                // four channel bytes per color. The two numbers are written
                                // separately, so Total_Change need not equal the number of
                                // entries, and the Count is what tells a reader how many colors
                                // follow. Three colors give the int 3 followed by 12 channel
                                // bytes.
                                case Numerador.Effect_Type.ColorChange:
                                    sw.Write(layer.LayerChgd.Total_Change);
                                    sw.Write(layer.LayerChgd.ColorTableChange.Count);
                                    foreach (System.Drawing.Color cl in layer.LayerChgd.ColorTableChange)
                                    {
                                        sw.Write(cl.A);
                                        sw.Write(cl.R);
                                        sw.Write(cl.G);
                                        sw.Write(cl.B);
                                    }
                                    break;

                                // Fade between colors: the total, the transition setting, the two
                                // RGB triples PWM_R1..B1 and PWM_R2..B2, and the colors flag all
                                // come before the table. The table then uses the usual counted
                                // form, Count followed by four bytes per color, so an empty table
                                // writes only its zero count.
                                case Numerador.Effect_Type.ColorsFade:
                                    sw.Write(layer.LayerPWM.Total_PWM);
                                    sw.Write(layer.LayerPWM.Transition_Color);
                                    sw.Write(layer.LayerPWM.PWM_R1);
                                    sw.Write(layer.LayerPWM.PWM_G1);
                                    sw.Write(layer.LayerPWM.PWM_B1);
                                    sw.Write(layer.LayerPWM.PWM_R2);
                                    sw.Write(layer.LayerPWM.PWM_G2);
                                    sw.Write(layer.LayerPWM.PWM_B2);
                                    sw.Write(layer.LayerPWM.Flag_Colors);
                                    sw.Write(layer.LayerPWM.ColorTablePWM.Count);
                                    foreach (System.Drawing.Color cl in layer.LayerPWM.ColorTablePWM)
                                    {
                                        sw.Write(cl.A);
                                        sw.Write(cl.R);
                                        sw.Write(cl.G);
                                        sw.Write(cl.B);
                                    }
                                    break;

                                // Scroll: the direction, and later TypeForm, are cut to one byte
                                // by Convert.ToByte, which throws for values outside 0 to 255. The
                                // fade flag and the shape, rotation, speed, zoom and pixel faders
                                // are written at their own widths, and a counted color table ends
                                // the block.
                                case Numerador.Effect_Type.Scroll:
                                    sw.Write(Convert.ToByte(layer.LayerScroll.Direction));
                                    sw.Write(layer.LayerScroll.Flag_Fade);
                                    sw.Write(layer.LayerScroll.FaderForma);
                                    sw.Write(layer.LayerScroll.Faderrotar);
                                    sw.Write(layer.LayerScroll.FaderRotx);
                                    sw.Write(layer.LayerScroll.FaderRoty);
                                    sw.Write(layer.LayerScroll.FaderSpeed);
                                    sw.Write(layer.LayerScroll.FaderZoom);
                                    sw.Write(layer.LayerScroll.FaderPixel);
                                    sw.Write(Convert.ToByte(layer.LayerScroll.TypeForm));
                                    sw.Write(layer.LayerScroll.ColorTable.Count);
                                    foreach (System.Drawing.Color cl in layer.LayerScroll.ColorTable)
                                    {
                                        sw.Write(cl.A);
                                        sw.Write(cl.R);
                                        sw.Write(cl.G);
                                        sw.Write(cl.B);
                                    }
                                    break;

                                // Rain: scalar settings come first, then two coordinate arrays and
                                // a color table, each with its own length prefix. Because the
                                // drops' current positions are included, the block stores the live
                                // state of the effect, not only its configuration.
                                case Numerador.Effect_Type.Rain:
                                    sw.Write(layer.LayerRain.PositionX);
                                    sw.Write(layer.LayerRain.PositionY);
                                    sw.Write(Convert.ToByte(layer.LayerRain.Direction));
                                    sw.Write(Convert.ToByte(layer.LayerRain.Sel_Figura));
                                    sw.Write(layer.LayerRain.FaderCountX_Rain);
                                    sw.Write(layer.LayerRain.FaderCountY_Rain);
                                    sw.Write(layer.LayerRain.TotalColor_Rain);
                                    sw.Write(layer.LayerRain.PromedioFaderSizeColor_Rain);
                                    sw.Write(layer.LayerRain.FaderSize);
                                    sw.Write(layer.LayerRain.Acelera);

                                    // Y coordinates: the array length as an int, then each element
                                    // as a four-byte float in index order. Two drops at 1.5 and
                                    // 3.0 give 2, 1.5f, 3.0f, which is twelve bytes. The X array
                                    // follows with its own length, so the two arrays may differ in
                                    // size in the stream.
                                    sw.Write(layer.LayerRain.YRain.Length);
                                    foreach (float y in layer.LayerRain.YRain)
                                    {
                                        sw.Write(y);
                                    }

                                    sw.Write(layer.LayerRain.XRain.Length);
                                    foreach (float x in layer.LayerRain.XRain)
                                    {
                                        sw.Write(x);
                                    }
                                    sw.Write(layer.LayerRain.ColorTableRain.Count);
                                    foreach (System.Drawing.Color cl in layer.LayerRain.ColorTableRain)
                                    {
                                        sw.Write(cl.A);
                                        sw.Write(cl.R);
                                        sw.Write(cl.G);
                                        sw.Write(cl.B);
                                    }
                                    break;

                                // Running text: position and offsets, font and style, the text
                                // itself, size and step, direction as one byte, the size flag, and
                                // the angle as one byte. Any string-typed value here is
                                // length-prefixed, so the size of this block depends on its
                                // content.
                                case Numerador.Effect_Type.RunningText:
                                    sw.Write(layer.LayerText.PosX_Texto);
                                    sw.Write(layer.LayerText.PosY_Texto);
                                    sw.Write(layer.LayerText.OffSet_X);
                                    sw.Write(layer.LayerText.OffSet_Y);
                                    sw.Write(layer.LayerText.Fuente);
                                    sw.Write(layer.LayerText.Font_Style);
                                    sw.Write(layer.LayerText.Texto);
                                    sw.Write(layer.LayerText.Size_Text);
                                    sw.Write(layer.LayerText.Step_Text);
                                    sw.Write(Convert.ToByte(layer.LayerText.Direction_Text));
                                    sw.Write(layer.LayerText.Flag_Size_Fuente);
                                    sw.Write(Convert.ToByte(layer.LayerText.AnguloText));

                                    // Text color, then background color, each as four one-byte
                                    // channels in A, R, G, B order, followed by the two PWM factor
                                    // values. That puts exactly eight color bytes between the
                                    // angle byte and the PWM values.
                                    sw.Write(layer.LayerText.ColorText.A);
                                    sw.Write(layer.LayerText.ColorText.R);
                                    sw.Write(layer.LayerText.ColorText.G);
                                    sw.Write(layer.LayerText.ColorText.B);

                                    sw.Write(layer.LayerText.ColorFondo.A);
                                    sw.Write(layer.LayerText.ColorFondo.R);
                                    sw.Write(layer.LayerText.ColorFondo.G);
                                    sw.Write(layer.LayerText.ColorFondo.B);

                                    sw.Write(layer.LayerText.FaderFactorPWM);
                                    sw.Write(layer.LayerText.FactorPWM);
                                    break;

                                // Snake: direction and figure are written as one byte each, and
                                // the offsets, total, direction flag, sizes, snake flag and both
                                // step counters at their own widths, followed by a counted color
                                // table. The step counters are included, so the snake's current
                                // progress is stored along with its settings.
                                case Numerador.Effect_Type.SnakeColor:
                                    sw.Write(Convert.ToByte(layer.LayerSnake.Direction_Snake));
                                    sw.Write(layer.LayerSnake.OffSetX_Snake);
                                    sw.Write(layer.LayerSnake.OffSetY_Snake);
                                    sw.Write(Convert.ToByte(layer.LayerSnake.Sel_Figura_Snake));
                                    sw.Write(layer.LayerSnake.Total_Snake);
                                    sw.Write(layer.LayerSnake.Flag_Direccion);
                                    sw.Write(layer.LayerSnake.FaderSizeX_Snake);
                                    sw.Write(layer.LayerSnake.FaderSizeY_Snake);
                                    sw.Write(layer.LayerSnake.Flag_Snake);
                                    sw.Write(layer.LayerSnake.Pasos);
                                    sw.Write(layer.LayerSnake.FaderPasos);

                                    sw.Write(layer.LayerSnake.ColorTableSnake.Count);
                                    foreach (System.Drawing.Color cl in layer.LayerSnake.ColorTableSnake)
                                    {
                                        sw.Write(cl.A);
                                        sw.Write(cl.R);
                                        sw.Write(cl.G);
                                        sw.Write(cl.B);
                                    }
                                    break;

                                // Sine wave: pitch, height, width and frequency; then figure and
                                // direction as one byte each; then the color total, the averaged
                                // height, width and pitch, the walk position and the offset pair.
                                // A counted color table comes last.
                                case Numerador.Effect_Type.Senoide:
                                    sw.Write(layer.LayerSeno.Pitch);
                                    sw.Write(layer.LayerSeno.Height_Seno);
                                    sw.Write(layer.LayerSeno.With_Seno);
                                    sw.Write(layer.LayerSeno.FrecuenciaSeno);
                                    sw.Write(Convert.ToByte(layer.LayerSeno.Sel_Figura_Seno));
                                    sw.Write(Convert.ToByte(layer.LayerSeno.Direction_Seno));
                                    sw.Write(layer.LayerSeno.Total_Color_Seno);
                                    sw.Write(layer.LayerSeno.PromedioHeight_Seno);
                                    sw.Write(layer.LayerSeno.PromedioWith_Seno);
                                    sw.Write(layer.LayerSeno.PromedioPitch);
                                    sw.Write(layer.LayerSeno.Walk);
                                    sw.Write(layer.LayerSeno.OffSet);
                                    sw.Write(layer.LayerSeno.FaderOffSet);

                                    sw.Write(layer.LayerSeno.ColorTableSeno.Count); //cantidad
                                    foreach (System.Drawing.Color cl in layer.LayerSeno.ColorTableSeno)
                                    {
                                        sw.Write(cl.A);
                                        sw.Write(cl.R);
                                        sw.Write(cl.G);
                                        sw.Write(cl.B);
                                    }
                                    break;

                                // Bouncing shapes: shape count, figure byte, color total and
                                // sizes, then four integer arrays and a color table. Each array is
                                // preceded by its own length, so a reader can allocate it before
                                // reading its elements.
                                case Numerador.Effect_Type.Pongs:
                                    sw.Write(layer.LayerPings.Cantidad_Shapes);
                                    sw.Write(Convert.ToByte(layer.LayerPings.Sel_Figura_Ping));
                                    sw.Write(layer.LayerPings.Total_Color_Ping);
                                    sw.Write(layer.LayerPings.SizeX_Ping);
                                    sw.Write(layer.LayerPings.SizeY_Ping);

                                    // X positions use Length as their prefix, while the arrays
                                    // after it use GetLength(0); for a one-dimensional array the
                                    // two values are the same. foreach then writes every element
                                    // as a four-byte int in order.
                                    sw.Write(layer.LayerPings.X_Ping.Length);
                                    foreach (int a in layer.LayerPings.X_Ping)
                                    {
                                        sw.Write(a);
                                    }

                                    sw.Write(layer.LayerPings.Y_Ping.GetLength(0));
                                    foreach (int b in layer.LayerPings.Y_Ping)
                                    {
                                        sw.Write(b);
                                    }

                                    // The return-direction arrays follow the forward ones, X
                                    // before Y, each with a length prefix. With all four arrays
                                    // holding 4 entries, they take 4 × (4 + 16) = 80 bytes before
                                    // the color table starts.
                                    sw.Write(layer.LayerPings.X_PingBack.GetLength(0));
                                    foreach (int c in layer.LayerPings.X_PingBack)
                                    {
                                        sw.Write(c);
                                    }

                                    sw.Write(layer.LayerPings.Y_PingBack.GetLength(0));
                                    foreach (int y in layer.LayerPings.Y_PingBack)
                                    {
                                        sw.Write(y);
                                    }

                                    sw.Write(layer.LayerPings.ColorTablePing.Count);
                                    foreach (System.Drawing.Color cl in layer.LayerPings.ColorTablePing)
                                    {
                                        sw.Write(cl.A);
                                        sw.Write(cl.R);
                                        sw.Write(cl.G);
                                        sw.Write(cl.B);
                                    }
                                    break;

                                // Equalizer: pitch, height and width, figure and direction as
                                // bytes, color total and sizes, then one color with its four
                                // channels written directly. Because ColorTableEq is read through
                                // .A, .R, .G and .B, only one color is stored and no count comes
                                // before it, unlike the list tables of other effects.
                                case Numerador.Effect_Type.EQ:
                                    sw.Write(layer.LayerEq.Pitch_Eq);
                                    sw.Write(layer.LayerEq.Height_Eq);
                                    sw.Write(layer.LayerEq.With_Eq);
                                    sw.Write(Convert.ToByte(layer.LayerEq.Sel_Figura_Eq));
                                    sw.Write(Convert.ToByte(layer.LayerEq.Direction_Eq));
                                    sw.Write(layer.LayerEq.Total_Color_Eq);
                                    sw.Write(layer.LayerEq.SizeX_Eq);
                                    sw.Write(layer.LayerEq.SizeY_Eq);
                                    sw.Write(layer.LayerEq.ColorTableEq.A);
                                    sw.Write(layer.LayerEq.ColorTableEq.R);
                                    sw.Write(layer.LayerEq.ColorTableEq.G);
                                    sw.Write(layer.LayerEq.ColorTableEq.B);
                                    break;

                                // Explosion: seventeen scalar settings and counters, then two
                                // position arrays, two two-dimensional particle grids and a color
                                // table. All case sections of a switch share one scope, so these
                                // braces keep locals such as arrspeed and the loop bounds inside
                                // this case.
                                case Numerador.Effect_Type.Explosion:
                                    {
                                        sw.Write(layer.LayerExplo.Fader_Gravity);
                                        sw.Write(layer.LayerExplo.Fader_Particle_Length);
                                        sw.Write(layer.LayerExplo.Fader_Particle_Step);
                                        sw.Write(layer.LayerExplo.Fader_Size_Explo);
                                        sw.Write(layer.LayerExplo.Fader_Particles);
                                        sw.Write(layer.LayerExplo.FaderExploTamaño);
                                        sw.Write(layer.LayerExplo.FaderCantidadExplosiones);
                                        sw.Write(layer.LayerExplo.TotalFaderExploLifeTime);
                                        sw.Write(Convert.ToByte(layer.LayerExplo.Sel_Figura_Explo));
                                        sw.Write(layer.LayerExplo.Total_Color_Explo);
                                        sw.Write(layer.LayerExplo.Particle_Step);
                                        sw.Write(layer.LayerExplo.Particle_Length);
                                        sw.Write(layer.LayerExplo.Restart);
                                        sw.Write(layer.LayerExplo.Gravity);
                                        sw.Write(layer.LayerExplo.Color_Step);
                                        sw.Write(layer.LayerExplo.Size_Explo);
                                        sw.Write(layer.LayerExplo.Pasos);

                                        // Positions of the explosions: GetLength(0) as the count,
                                        // then each element as a four-byte int. pos_y follows
                                        // immediately in the same form.
                                        sw.Write(layer.LayerExplo.pos_x.GetLength(0));
                                        foreach (int x in layer.LayerExplo.pos_x)
                                        {
                                            sw.Write(x);
                                        }

                                        sw.Write(layer.LayerExplo.pos_y.GetLength(0));
                                        foreach (int y in layer.LayerExplo.pos_y)
                                        {
                                            sw.Write(y);
                                        }

                                        // The particle speed grid is two-dimensional, so both
                                        // dimension lengths are written before the values. A
                                        // reader needs both to rebuild the rectangle, because the
                                        // total element count alone does not say how the values
                                        // split into rows.
                                        sw.Write(layer.LayerExplo.particle_speed.GetLength(0));
                                        sw.Write(layer.LayerExplo.particle_speed.GetLength(1));

                                        int[,] arrspeed = layer.LayerExplo.particle_speed;

                                        // The bounds are read once before the loops. Running from
                                        // GetLowerBound to GetUpperBound inclusive also covers
                                        // arrays that do not start at zero. For an ordinary
                                        // zero-based 3 by 2 array, the upper bounds are 2 and 1.
                                        int speedUpperBound0 = arrspeed.GetUpperBound(0);
                                        int speedUpperBound1 = arrspeed.GetUpperBound(1);

                                        // The walk is row-major, with the second index changing
                                        // fastest. A 2 by 3 grid writes 2, 3, then [0,0], [0,1],
                                        // [0,2], [1,0], [1,1], [1,2], which is 32 bytes in all. A
                                        // grid with a zero-length dimension writes its two lengths
                                        // and no values.
                                        for (int xx = arrspeed.GetLowerBound(0); xx <= speedUpperBound0; ++xx)
                                        {
                                            for (int yy = arrspeed.GetLowerBound(1); yy <= speedUpperBound1; ++yy)
                                            {
                                                int val = arrspeed[xx, yy];
                                                sw.Write(val);
                                            }
                                        }

                                        // Particle angles use the same layout as the speeds: two
                                        // lengths, then every value row by row. The angle grid's
                                        // lengths are written separately from the speed grid's, so
                                        // a reader should not assume the two grids have the same
                                        // shape.
                                        sw.Write(layer.LayerExplo.particle_angle.GetLength(0));
                                        sw.Write(layer.LayerExplo.particle_angle.GetLength(1));

                                        int[,] arrAngle = layer.LayerExplo.particle_angle;

                                        int angleUpperBound0 = arrAngle.GetUpperBound(0);
                                        int angleUpperBound1 = arrAngle.GetUpperBound(1);

                                        for (int xx = arrAngle.GetLowerBound(0); xx <= angleUpperBound0; ++xx)
                                        {
                                            for (int yy = arrAngle.GetLowerBound(1); yy <= angleUpperBound1; ++yy)
                                            {
                                                int val = arrAngle[xx, yy];
                                                sw.Write(val);
                                            }
                                        }

                                        // The explosion colors come last, after both grids, as a
                                        // Count followed by four channel bytes per color.
                                        sw.Write(layer.LayerExplo.ColorTableExplo.Count);
                                        foreach (System.Drawing.Color cl in layer.LayerExplo.ColorTableExplo)
                                        {
                                            sw.Write(cl.A);
                                            sw.Write(cl.R);
                                            sw.Write(cl.G);
                                            sw.Write(cl.B);
                                        }
                                        break;
                                    }

                                // Lines: fader settings, color total and thickness values, then
                                // the counted color table, and only after that four
                                // two-dimensional integer grids. Here the table comes before the
                                // grids, while in the explosion block it comes after, so the two
                                // cases cannot share a reading order.
                                case Numerador.Effect_Type.Lineas:
                                    {
                                        sw.Write(layer.LayerLines.FaderCantidad_Lines);
                                        sw.Write(layer.LayerLines.FaderCantidad_Puntos);
                                        sw.Write(layer.LayerLines.Total_Color_Lines);
                                        sw.Write(layer.LayerLines.FaderGrosor_Lines);
                                        sw.Write(layer.LayerLines.PromedioGrosor_Lines);
                                        sw.Write(layer.LayerLines.ColorTableLines.Count);
                                        foreach (System.Drawing.Color cl in layer.LayerLines.ColorTableLines)
                                        {
                                            sw.Write(cl.A);
                                            sw.Write(cl.R);
                                            sw.Write(cl.G);
                                            sw.Write(cl.B);
                                        }

                                        // X-coordinate grid: its two dimension lengths, then every
                                        // value row by row through the bounded loops below. For 5
                                        // lines of 7 points that is 5, 7 and 35 ints, or 148
                                        // bytes.
                                        sw.Write(layer.LayerLines.X_lines.GetLength(0));
                                        sw.Write(layer.LayerLines.X_lines.GetLength(1));

                                        int[,] matrix7Elem = layer.LayerLines.X_lines;

                                        int goodFor = matrix7Elem.GetUpperBound(0);
                                        int goodForRUPO = matrix7Elem.GetUpperBound(1);

                                        for (int a = matrix7Elem.GetLowerBound(0); a <= goodFor; ++a)
                                        {
                                            for (int e = matrix7Elem.GetLowerBound(1); e <= goodForRUPO; ++e)
                                            {
                                                int valor = matrix7Elem[a, e];
                                                sw.Write(valor);
                                            }
                                        }

                                        // The Y-coordinate grid uses the same form and follows the
                                        // X grid with nothing in between. A reader must therefore
                                        // have read exactly GetLength(0) × GetLength(1) X values
                                        // before it reaches these lengths.
                                        sw.Write(layer.LayerLines.Y_lines.GetLength(0));
                                        sw.Write(layer.LayerLines.Y_lines.GetLength(1));

                                        int[,] matrixs = layer.LayerLines.Y_lines;

                                        int goodFor2 = matrixs.GetUpperBound(0);
                                        int goodForRUPO2 = matrixs.GetUpperBound(1);

                                        for (int a = matrixs.GetLowerBound(0); a <= goodFor2; ++a)
                                        {
                                            for (int e = matrixs.GetLowerBound(1); e <= goodForRUPO2; ++e)
                                            {
                                                int valor = matrixs[a, e];
                                                sw.Write(valor);
                                            }
                                        }

                                        // X offsets for each point: again two lengths, then the
                                        // values row by row.
                                        sw.Write(layer.LayerLines.XOffset_lines.GetLength(0));
                                        sw.Write(layer.LayerLines.XOffset_lines.GetLength(1));

                                        int[,] matrixOFFSETX = layer.LayerLines.XOffset_lines;

                                        int goodFor3 = matrixOFFSETX.GetUpperBound(0);
                                        int goodForRUPO3 = matrixOFFSETX.GetUpperBound(1);

                                        for (int a = matrixOFFSETX.GetLowerBound(0); a <= goodFor3; ++a)
                                        {
                                            for (int e = matrixOFFSETX.GetLowerBound(1); e <= goodForRUPO3; ++e)
                                            {
                                                int valor = matrixOFFSETX[a, e];
                                                sw.Write(valor);
                                            }
                                        }

                                        // The Y offsets close the lines block. After the last
                                        // value the case breaks, and the stream continues with the
                                        // next layer record.
                                        sw.Write(layer.LayerLines.YOffset_lines.GetLength(0));
                                        sw.Write(layer.LayerLines.YOffset_lines.GetLength(1));

                                        int[,] matrixOFFSETY = layer.LayerLines.YOffset_lines;

                                        int goodFor4 = matrixOFFSETY.GetUpperBound(0);
                                        int goodForRUPO4 = matrixOFFSETY.GetUpperBound(1);

                                        for (int a = matrixOFFSETY.GetLowerBound(0); a <= goodFor4; ++a)
                                        {
                                            for (int e = matrixOFFSETY.GetLowerBound(1); e <= goodForRUPO4; ++e)
                                            {
                                                int valor = matrixOFFSETY[a, e];
                                                sw.Write(valor);
                                            }
                                        }
                                        break;
                                    }

                                // Video: only the path and the angle type, as one byte, are
                                // stored. Unlike the image effects below, the video content itself
                                // is not embedded, so this block records where the video is rather
                                // than containing it.
                                case Numerador.Effect_Type.Video:
                                    sw.Write(layer.LayerVideo.RutaVideo);
                                    sw.Write(Convert.ToByte(layer.LayerVideo.AngType));
                                    break;

                                // Objects: count and size faders, the figure as one byte, the
                                // color total and the current sizes, then a counted color table.
                                case Numerador.Effect_Type.Objetos:
                                    sw.Write(layer.LayerShapes.FaderCantidadShapes);
                                    sw.Write(layer.LayerShapes.FaderSizeXShapes);
                                    sw.Write(layer.LayerShapes.FaderSizeYShapes);
                                    sw.Write(Convert.ToByte(layer.LayerShapes.Sel_Figura_Shapes));
                                    sw.Write(layer.LayerShapes.Total_Color_Shapes);
                                    sw.Write(layer.LayerShapes.XSize_Shapes);
                                    sw.Write(layer.LayerShapes.YSize_Shapes);

                                    sw.Write(layer.LayerShapes.ColorTableShapes.Count);
                                    foreach (System.Drawing.Color cl in layer.LayerShapes.ColorTableShapes)
                                    {
                                        sw.Write(cl.A);
                                        sw.Write(cl.R);
                                        sw.Write(cl.G);
                                        sw.Write(cl.B);
                                    }
                                    break;

                                // Worms: settings and the step counter, a counted color table,
                                // then two movement arrays. Here the color table comes before the
                                // arrays, which is the opposite of the rain block.
                                case Numerador.Effect_Type.Gusanos:
                                    sw.Write(layer.LayerGusanos.FaderCantidadGusanos);
                                    sw.Write(layer.LayerGusanos.FaderSizeXGusanos);
                                    sw.Write(layer.LayerGusanos.FaderSizeYGusanos);
                                    sw.Write(Convert.ToByte(layer.LayerGusanos.Sel_Figura_Gusanos));
                                    sw.Write(layer.LayerGusanos.Total_ColorGusanos);
                                    sw.Write(layer.LayerGusanos.XSize_Gusanos);
                                    sw.Write(layer.LayerGusanos.YSize_Gusanos);
                                    sw.Write(layer.LayerGusanos.Pasos);

                                    sw.Write(layer.LayerGusanos.ColorTableGusanos.Count);
                                    foreach (System.Drawing.Color cl in layer.LayerGusanos.ColorTableGusanos)
                                    {
                                        sw.Write(cl.A);
                                        sw.Write(cl.R);
                                        sw.Write(cl.G);
                                        sw.Write(cl.B);
                                    }

                                    // X steps for each worm: the count from GetLength(0), then
                                    // each value as a four-byte int. DY follows in the same form.
                                    sw.Write(layer.LayerGusanos.DX_Gusanos.GetLength(0));
                                    foreach (int x in layer.LayerGusanos.DX_Gusanos)
                                    {
                                        sw.Write(x);
                                    }

                                    sw.Write(layer.LayerGusanos.DY_Gusanos.GetLength(0));
                                    foreach (int y in layer.LayerGusanos.DY_Gusanos)
                                    {
                                        sw.Write(y);
                                    }
                                    break;

                                // In-out objects: the figure is cut to one byte first, then the
                                // totals, step, thickness and step counter are written at their
                                // own widths, followed by a counted color table.
                                case Numerador.Effect_Type.ObjetosInOut:
                                    sw.Write(Convert.ToByte(layer.LayerObjetosInOut.Sel_Figura_InOut));
                                    sw.Write(layer.LayerObjetosInOut.Total_ColorInOut);
                                    sw.Write(layer.LayerObjetosInOut.Fader_Step);
                                    sw.Write(layer.LayerObjetosInOut.Step_Promedio);
                                    sw.Write(layer.LayerObjetosInOut.StepObjetos);
                                    sw.Write(layer.LayerObjetosInOut.Grueso);
                                    sw.Write(layer.LayerObjetosInOut.PromedioGrueso);
                                    sw.Write(layer.LayerObjetosInOut.Pasos);

                                    sw.Write(layer.LayerObjetosInOut.ColorTableObjetosInOut.Count);
                                    foreach (System.Drawing.Color cl in layer.LayerObjetosInOut.ColorTableObjetosInOut)
                                    {
                                        sw.Write(cl.A);
                                        sw.Write(cl.R);
                                        sw.Write(cl.G);
                                        sw.Write(cl.B);
                                    }
                                    break;

                                // Animated GIF: frame totals, counters, the angle byte and the
                                // total come first, then every frame embedded as BMP data, then
                                // one tint color. Because the frames themselves are stored, this
                                // block's size grows with the pixel size and number of frames.
                                case Numerador.Effect_Type.CargarGif:
                                    sw.Write(layer.LayerGif.Total_Capas_Gif);
                                    sw.Write(layer.LayerGif.Contador_Capas_Gif);
                                    sw.Write(layer.LayerGif.ContadorUpDwn);
                                    sw.Write(Convert.ToByte(layer.LayerGif.AnguloGif));
                                    sw.Write(layer.LayerGif.TotalGif);

                                    // The frame count comes from GetLength(0), and foreach then
                                    // visits every image in ImageGif in order.
                                    sw.Write(layer.LayerGif.ImageGif.GetLength(0));
                                    foreach (System.Drawing.Image imagen in layer.LayerGif.ImageGif)
                                    {
                                        // Each frame is encoded into its own scratch MemoryStream
                                        // so its exact byte length is known before anything goes
                                        // into the main stream. The length is needed because
                                        // BinaryWriter.Write(byte[]) writes the raw bytes without
                                        // any prefix of its own.
                                        using (var ms = new MemoryStream())
                                        {
                                            // Re-encoding to BMP stores every frame as a bitmap,
                                            // whatever format it was loaded from. A null entry in
                                            // ImageGif throws NullReferenceException here, which
                                            // ends the whole serialization.
                                            imagen.Save(ms, System.Drawing.Imaging.ImageFormat.Bmp);
                                            byte[] bytes = ms.ToArray();
                                            // Length prefix, then payload. Each frame becomes one
                                            // int holding its BMP byte size, followed by exactly
                                            // that many bytes, so a reader can cut each frame out
                                            // of the stream without decoding it.
                                            sw.Write(bytes.Length);
                                            sw.Write(bytes);
                                        }
                                    }

                                    // One tint color for the whole GIF, written as four channel
                                    // bytes after the last frame.
                                    sw.Write(layer.LayerGif.ColorImagenGif.A);
                                    sw.Write(layer.LayerGif.ColorImagenGif.R);
                                    sw.Write(layer.LayerGif.ColorImagenGif.G);
                                    sw.Write(layer.LayerGif.ColorImagenGif.B);
                                    break;

                                // Single image: it is encoded to BMP through a scratch stream and
                                // written as a length plus bytes, then its angle and tint color
                                // follow. Here the image comes first, while the GIF block puts its
                                // scalar settings first.
                                case Numerador.Effect_Type.CargarImagen:
                                    using (var ms = new MemoryStream())
                                    {
                                        layer.LayerImage.miImage.Save(ms, System.Drawing.Imaging.ImageFormat.Bmp);
                                        byte[] bytes = ms.ToArray();
                                        sw.Write(bytes.Length);
                                        sw.Write(bytes);
                                    }

                                    // The image object's AnguloImage is written at its declared
                                    // width, without the Convert.ToByte used for the layer's own
                                    // AnguloImage in the header, so the two angles can take
                                    // different numbers of bytes.
                                    sw.Write(layer.LayerImage.AnguloImage);
                                    sw.Write(layer.LayerImage.ColorImagen.A);
                                    sw.Write(layer.LayerImage.ColorImagen.R);
                                    sw.Write(layer.LayerImage.ColorImagen.G);
                                    sw.Write(layer.LayerImage.ColorImagen.B);
                                    break;

                                // Petals: color total, slider positions, petal count, distortion,
                                // size, factor, the distortion and thickness faders, thickness,
                                // the vision type as one byte and the rotation fader, followed by
                                // a counted color table.
                                case Numerador.Effect_Type.Petalos:
                                    sw.Write(layer.LayerPetalos.Total_ColorPetalos);
                                    sw.Write(layer.LayerPetalos.SlidX);
                                    sw.Write(layer.LayerPetalos.SlidY);
                                    sw.Write(layer.LayerPetalos.CantidadPetalos);
                                    sw.Write(layer.LayerPetalos.Distor);
                                    sw.Write(layer.LayerPetalos.Tamaño);
                                    sw.Write(layer.LayerPetalos.Factor);
                                    sw.Write(layer.LayerPetalos.FaderDistor);
                                    sw.Write(layer.LayerPetalos.FaderGrosor);
                                    sw.Write(layer.LayerPetalos.Grosor);
                                    sw.Write(Convert.ToByte(layer.LayerPetalos.TypeVision));
                                    sw.Write(layer.LayerPetalos.FaderGiro);

                                    sw.Write(layer.LayerPetalos.ColorTablePetalos.Count);
                                    foreach (System.Drawing.Color cl in layer.LayerPetalos.ColorTablePetalos)
                                    {
                                        sw.Write(cl.A);
                                        sw.Write(cl.R);
                                        sw.Write(cl.G);
                                        sw.Write(cl.B);
                                    }
                                    break;

                                // Hurricane: step counter, element and color totals, sliders, the
                                // thickness pair, direction, radius slider and the vision type as
                                // one byte, then a counted color table. Radar below shares the
                                // first eight fields but has no radius or vision type, so the two
                                // blocks differ in length.
                                case Numerador.Effect_Type.Huracan:
                                    sw.Write(layer.LayerHuracan.Pasos);
                                    sw.Write(layer.LayerHuracan.TotalElem);
                                    sw.Write(layer.LayerHuracan.Total_Color_Huracan);
                                    sw.Write(layer.LayerHuracan.SlidX);
                                    sw.Write(layer.LayerHuracan.SlidY);
                                    sw.Write(layer.LayerHuracan.Grosor);
                                    sw.Write(layer.LayerHuracan.FaderGrosor);
                                    sw.Write(layer.LayerHuracan.DireccionHuracan);
                                    sw.Write(layer.LayerHuracan.SlidRadio);
                                    sw.Write(Convert.ToByte(layer.LayerHuracan.TypeVision));

                                    sw.Write(layer.LayerHuracan.ColorTableHuracan.Count);
                                    foreach (System.Drawing.Color cl in layer.LayerHuracan.ColorTableHuracan)
                                    {
                                        sw.Write(cl.A);
                                        sw.Write(cl.R);
                                        sw.Write(cl.G);
                                        sw.Write(cl.B);
                                    }
                                    break;

                                // Radar: the same leading fields as the hurricane block up to its
                                // direction, then directly the counted color table.
                                case Numerador.Effect_Type.Radar:
                                    sw.Write(layer.LayerRadar.Pasos);
                                    sw.Write(layer.LayerRadar.TotalElem);
                                    sw.Write(layer.LayerRadar.Total_Color_Radar);
                                    sw.Write(layer.LayerRadar.SlidX);
                                    sw.Write(layer.LayerRadar.SlidY);
                                    sw.Write(layer.LayerRadar.Grosor);
                                    sw.Write(layer.LayerRadar.FaderGrosor);
                                    sw.Write(layer.LayerRadar.DireccionRadar);

                                    sw.Write(layer.LayerRadar.ColorTableRadar.Count);
                                    foreach (System.Drawing.Color cl in layer.LayerRadar.ColorTableRadar)
                                    {
                                        sw.Write(cl.A);
                                        sw.Write(cl.R);
                                        sw.Write(cl.G);
                                        sw.Write(cl.B);
                                    }
                                    break;

                                // Mosaic: tile counts in X and Y, the color total, and the
                                // mosaic's own effect type as one byte. This TypeEffect belongs to
                                // LayerMosaico and is separate from the layer's TypeEffect that
                                // selected this case.
                                case Numerador.Effect_Type.Mosaico:
                                    sw.Write(layer.LayerMosaico.CantidadX);
                                    sw.Write(layer.LayerMosaico.CantidadY);
                                    sw.Write(layer.LayerMosaico.TotalColor_Mosaico);
                                    sw.Write(Convert.ToByte(layer.LayerMosaico.TypeEffect));

                                    // No Count is written before these colors: the four-byte
                                    // entries follow the mosaic's effect type directly, and the
                                    // next layer record starts right after the last entry.
                                    foreach (System.Drawing.Color cl in layer.LayerMosaico.ColorTableMosaico)
                                    {
                                        sw.Write(cl.A);
                                        sw.Write(cl.R);
                                        sw.Write(cl.G);
                                        sw.Write(cl.B);
                                    }
                                    break;

                                // Orbit: twenty-one settings and counters, then a counted color
                                // table and a counted list of amounts. The figure and the in-out
                                // type are cast to int, so each takes four bytes, whereas several
                                // earlier blocks cut their enum values to one byte.
                                case Numerador.Effect_Type.Orbitando:
                                    sw.Write(layer.LayerOrbita.Avance);                          
                                    sw.Write(layer.LayerOrbita.Banderaregresa);
                                    sw.Write(layer.LayerOrbita.BanderaVaiven);
                                    sw.Write(layer.LayerOrbita.ContadorGradosVaiven);
                                    sw.Write(layer.LayerOrbita.Direccion);
                                    sw.Write(layer.LayerOrbita.FactorAvance);
                                    sw.Write(layer.LayerOrbita.FaderGradosVaiven);
                                    sw.Write(layer.LayerOrbita.FaderGrosor);
                                    sw.Write(layer.LayerOrbita.FaderSizeX);
                                    sw.Write(layer.LayerOrbita.FaderSizeY);
                                    sw.Write(layer.LayerOrbita.Pasos);
                                    sw.Write(layer.LayerOrbita.PosX);
                                    sw.Write(layer.LayerOrbita.PosY);
                                    // An explicit int cast writes four bytes with no range check,
                                    // so unlike Convert.ToByte it cannot throw here, and a reader
                                    // must take four bytes at this position rather than one.
                                    sw.Write((int)layer.LayerOrbita.Sel_Figura);
                                    sw.Write(layer.LayerOrbita.SizeX);
                                    sw.Write(layer.LayerOrbita.SizeY);
                                    sw.Write(layer.LayerOrbita.SlidX);
                                    sw.Write(layer.LayerOrbita.SlidY);
                                    sw.Write((int)layer.LayerOrbita.TipoInOut);
                                    sw.Write(layer.LayerOrbita.Total_Color);
                                    sw.Write(layer.LayerOrbita.TotalElem);

                                    sw.Write(layer.LayerOrbita.ColorTable.Count);
                                    foreach (System.Drawing.Color cl in layer.LayerOrbita.ColorTable)
                                    {
                                        sw.Write(cl.A);
                                        sw.Write(cl.R);
                                        sw.Write(cl.G);
                                        sw.Write(cl.B);
                                    }

                                    // Amounts list: its Count, then each entry by index in list
                                    // order. Each entry's width comes from the list's element
                                    // type.
                                    sw.Write(layer.LayerOrbita.Cantidad.Count);
                                    for (int x = 0; x < layer.LayerOrbita.Cantidad.Count; x++)
                                    {
                                        sw.Write(layer.LayerOrbita.Cantidad[x]);
                                    }
                                    break;

                                // Fire: cooling, direction as an int, a run of faders, strength,
                                // steps, fill and sparking, then two separately stored color
                                // totals, the figure as an int, and a counted color table.
                                case Numerador.Effect_Type.Fuego:
                                    sw.Write(layer.LayerFuego.Cooling);
                                    sw.Write((int)layer.LayerFuego.Direction);
                                    sw.Write(layer.LayerFuego.FaderFuerza);
                                    sw.Write(layer.LayerFuego.FaderPasos);
                                    sw.Write(layer.LayerFuego.FaderRelleno);
                                    sw.Write(layer.LayerFuego.FaderSepX);
                                    sw.Write(layer.LayerFuego.FaderSizeX);
                                    sw.Write(layer.LayerFuego.FaderSparking);
                                    sw.Write(layer.LayerFuego.FaderResolucion);
                                    sw.Write(layer.LayerFuego.Fuerza);
                                    sw.Write(layer.LayerFuego.Pasos);
                                    sw.Write(layer.LayerFuego.Relleno);
                                    sw.Write(layer.LayerFuego.Sparking);
                                    sw.Write(layer.LayerFuego.Total_Color);
                                    sw.Write(layer.LayerFuego.TOTALCOLOR);
                                    sw.Write((int)layer.LayerFuego.Sel_Figura);

                                    sw.Write(layer.LayerFuego.ColorTable.Count);
                                    foreach (System.Drawing.Color cl in layer.LayerFuego.ColorTable)
                                    {
                                        sw.Write(cl.A);
                                        sw.Write(cl.R);
                                        sw.Write(cl.G);
                                        sw.Write(cl.B);
                                    }
                                    break;

                                // Space: amplitude, direction and figure cast to int, the fader
                                // settings, size, speed and color total, then a counted color
                                // table.
                                case Numerador.Effect_Type.Espacial:
                                    sw.Write(layer.LayerEspacial.Amplitud);
                                    sw.Write((int)layer.LayerEspacial.Direction);
                                    sw.Write(layer.LayerEspacial.FaderAmplitud);
                                    sw.Write(layer.LayerEspacial.FaderCantidad);
                                    sw.Write(layer.LayerEspacial.FaderGradosAvance);
                                    sw.Write(layer.LayerEspacial.FaderSize);
                                    sw.Write(layer.LayerEspacial.FaderSpeed);
                                    sw.Write((int)layer.LayerEspacial.Sel_Figura);
                                    sw.Write(layer.LayerEspacial.Size);
                                    sw.Write(layer.LayerEspacial.Speed);
                                    sw.Write(layer.LayerEspacial.FaderSpeed);
                                    sw.Write(layer.LayerEspacial.Total_Color);

                                    sw.Write(layer.LayerEspacial.ColorTable.Count);
                                    foreach (System.Drawing.Color cl in layer.LayerEspacial.ColorTable)
                                    {
                                        sw.Write(cl.A);
                                        sw.Write(cl.R);
                                        sw.Write(cl.G);
                                        sw.Write(cl.B);
                                    }
                                    break;

                                // Plasma: selection, two speed faders, zoom, the mix type as an
                                // int and the color total.
                                case Numerador.Effect_Type.Plasma:
                                    sw.Write(layer.LayerPlasma.FaderSelect);
                                    sw.Write(layer.LayerPlasma.FaderSpeed);
                                    sw.Write(layer.LayerPlasma.FaderSpeed2);
                                    sw.Write(layer.LayerPlasma.FaderZoom);
                                    sw.Write((int)layer.LayerPlasma.MixType);
                                    sw.Write(layer.LayerPlasma.Total_Color);

                                    // No Count comes before these colors. The same holds for every
                                    // effect from plasma through fill in this switch, and in each
                                    // of them the value written just before the table is
                                    // Total_Color.
                                    foreach (System.Drawing.Color cl in layer.LayerPlasma.ColorTable)
                                    {
                                        sw.Write(cl.A);
                                        sw.Write(cl.R);
                                        sw.Write(cl.G);
                                        sw.Write(cl.B);
                                    }
                                    break;

                                // Drops: count and zoom faders, the form type as an int, the fade
                                // flag and the color total, then the colors with no count.
                                case Numerador.Effect_Type.Gotas:
                                    sw.Write(layer.LayerGotas.FaderCantidad);
                                    sw.Write(layer.LayerGotas.FaderZoom);
                                    sw.Write((int)layer.LayerGotas.TypeForm);
                                    sw.Write(layer.LayerGotas.Flag_Fade);
                                    sw.Write(layer.LayerGotas.Total_Color);

                                    foreach (System.Drawing.Color cl in layer.LayerGotas.ColorTable)
                                    {
                                        sw.Write(cl.A);
                                        sw.Write(cl.R);
                                        sw.Write(cl.G);
                                        sw.Write(cl.B);
                                    }
                                    break;

                                // Metaballs: pixel, count and zoom faders, the form type as an
                                // int, the fade flag and the color total, then the colors. The
                                // block matches the drops block with one extra leading fader.
                                case Numerador.Effect_Type.MetaBolas:
                                    sw.Write(layer.LayerMetaBolas.FaderPixel);
                                    sw.Write(layer.LayerMetaBolas.FaderCantidad);
                                    sw.Write(layer.LayerMetaBolas.FaderZoom);
                                    sw.Write((int)layer.LayerMetaBolas.TypeForm);
                                    sw.Write(layer.LayerMetaBolas.Flag_Fade);
                                    sw.Write(layer.LayerMetaBolas.Total_Color);
                                    foreach (System.Drawing.Color cl in layer.LayerMetaBolas.ColorTable)
                                    {
                                        sw.Write(cl.A);
                                        sw.Write(cl.R);
                                        sw.Write(cl.G);
                                        sw.Write(cl.B);
                                    }
                                    break;

                                // Fan: sixteen fields, namely the rotation, position, axis,
                                // select, speed and zoom faders, the fold and fade flags, the mix
                                // type as an int, the second sense, the direction and the color
                                // total, then the colors.
                                case Numerador.Effect_Type.Ventilador:
                                    sw.Write(layer.LayerFan.FaderGiroGrados);
                                    sw.Write(layer.LayerFan.FaderPosX);
                                    sw.Write(layer.LayerFan.FaderPosY);
                                    sw.Write(layer.LayerFan.FaderRotx);
                                    sw.Write(layer.LayerFan.FaderRoty);
                                    sw.Write(layer.LayerFan.FaderSelect);
                                    sw.Write(layer.LayerFan.FaderSpeed);
                                    sw.Write(layer.LayerFan.FaderSpeed2);
                                    sw.Write(layer.LayerFan.FaderZoom);
                                    sw.Write(layer.LayerFan.FaderZoom2);
                                    sw.Write(layer.LayerFan.Flag_Doblar);
                                    sw.Write(layer.LayerFan.Flag_Fade);
                                    sw.Write((int)layer.LayerFan.MixType);
                                    sw.Write(layer.LayerFan.Sentido2);
                                    sw.Write(layer.LayerFan.Direction);
                                    sw.Write(layer.LayerFan.Total_Color);

                                    foreach (System.Drawing.Color cl in layer.LayerFan.ColorTable)
                                    {
                                        sw.Write(cl.A);
                                        sw.Write(cl.R);
                                        sw.Write(cl.G);
                                        sw.Write(cl.B);
                                    }
                                    break;

                                // Star field: count, rotation, position, axis, size, speed and
                                // zoom faders, the figure as an int and the color total, then the
                                // colors with no count.
                                case Numerador.Effect_Type.Estrellas:
                                    sw.Write(layer.LayerStarField.FaderCantidad);
                                    sw.Write(layer.LayerStarField.FaderGiroGrados);
                                    sw.Write(layer.LayerStarField.FaderPosX);
                                    sw.Write(layer.LayerStarField.FaderPosY);
                                    sw.Write(layer.LayerStarField.FaderRotx);
                                    sw.Write(layer.LayerStarField.FaderRoty);
                                    sw.Write(layer.LayerStarField.FaderSize);
                                    sw.Write(layer.LayerStarField.FaderSpeed);
                                    sw.Write(layer.LayerStarField.FaderSpeed2);
                                    sw.Write(layer.LayerStarField.FaderZoom);
                                    sw.Write((int)layer.LayerStarField.Sel_Figura);
                                    sw.Write(layer.LayerStarField.Total_Color);

                                    foreach (System.Drawing.Color cl in layer.LayerStarField.ColorTable)
                                    {
                                        sw.Write(cl.A);
                                        sw.Write(cl.R);
                                        sw.Write(cl.G);
                                        sw.Write(cl.B);
                                    }
                                    break;

                                // Satellite: eight fields ending with the figure as an int and the
                                // color total, then the colors.
                                case Numerador.Effect_Type.Satelite:
                                    sw.Write(layer.LayerSatelite.FaderAmplitud);
                                    sw.Write(layer.LayerSatelite.FaderAvance);
                                    sw.Write(layer.LayerSatelite.FaderCantidad);
                                    sw.Write(layer.LayerSatelite.FaderGrados);
                                    sw.Write(layer.LayerSatelite.FaderSize);
                                    sw.Write(layer.LayerSatelite.FaderSpeed);
                                    sw.Write((int)layer.LayerSatelite.Sel_Figura);
                                    sw.Write(layer.LayerSatelite.Total_Color);
                                    foreach (System.Drawing.Color cl in layer.LayerSatelite.ColorTable)
                                    {
                                        sw.Write(cl.A);
                                        sw.Write(cl.R);
                                        sw.Write(cl.G);
                                        sw.Write(cl.B);
                                    }
                                    break;

                                // Rotation: twelve fields, with the fade flag followed by the form
                                // type and figure, both cast to int, then the color total and the
                                // colors.
                                case Numerador.Effect_Type.Rotacion:
                                    sw.Write(layer.LayerRotacion.FaderAmplitud);
                                    sw.Write(layer.LayerRotacion.FaderAvance);
                                    sw.Write(layer.LayerRotacion.FaderAvance2);
                                    sw.Write(layer.LayerRotacion.FaderCantidad);
                                    sw.Write(layer.LayerRotacion.FaderSeparacion);
                                    sw.Write(layer.LayerRotacion.FaderSize);
                                    sw.Write(layer.LayerRotacion.FaderSpeed);
                                    sw.Write(layer.LayerRotacion.FaderZoom);
                                    sw.Write(layer.LayerRotacion.Flag_Fade);
                                    sw.Write((int)layer.LayerRotacion.TypeForm);
                                    sw.Write((int)layer.LayerRotacion.Sel_Figura);
                                    sw.Write(layer.LayerRotacion.Total_Color);

                                    foreach (System.Drawing.Color cl in layer.LayerRotacion.ColorTable)
                                    {
                                        sw.Write(cl.A);
                                        sw.Write(cl.R);
                                        sw.Write(cl.G);
                                        sw.Write(cl.B);
                                    }
                                    break;

                                // Zoom objects: count, rotation, size and speed faders, the figure
                                // as an int and the color total, then the colors.
                                case Numerador.Effect_Type.Acercamiento:
                                    sw.Write(layer.LayerObjetoZoom.FaderCantidad);
                                    sw.Write(layer.LayerObjetoZoom.FaderGiroGrados);
                                    sw.Write(layer.LayerObjetoZoom.FaderSize);
                                    sw.Write(layer.LayerObjetoZoom.FaderSpeed);
                                    sw.Write((int)layer.LayerObjetoZoom.Sel_Figura);
                                    sw.Write(layer.LayerObjetoZoom.Total_Color);

                                    foreach (System.Drawing.Color cl in layer.LayerObjetoZoom.ColorTable)
                                    {
                                        sw.Write(cl.A);
                                        sw.Write(cl.R);
                                        sw.Write(cl.G);
                                        sw.Write(cl.B);
                                    }
                                    break;

                                // Fill: eight fields, the factor, rotation, pixel, turn, axis and
                                // step faders followed by the color total, then the colors.
                                case Numerador.Effect_Type.Relleno:
                                    sw.Write(layer.LayerRelleno.FaderFactor);
                                    sw.Write(layer.LayerRelleno.FaderGiro);
                                    sw.Write(layer.LayerRelleno.FaderPixel);
                                    sw.Write(layer.LayerRelleno.Faderrotar);
                                    sw.Write(layer.LayerRelleno.FaderRotx);
                                    sw.Write(layer.LayerRelleno.FaderRoty);
                                    sw.Write(layer.LayerRelleno.FaderPasos);
                                    sw.Write(layer.LayerRelleno.Total_Color);

                                    foreach (System.Drawing.Color cl in layer.LayerRelleno.ColorTable)
                                    {
                                        sw.Write(cl.A);
                                        sw.Write(cl.R);
                                        sw.Write(cl.G);
                                        sw.Write(cl.B);
                                    }
                                    break;

                                // Checkerboard: its own layer and effect numbers and two size
                                // pairs, then two embedded sub-layers, LyrAj1 and LyrAj2. Only
                                // part of each sub-layer is stored: its effect type, its size and
                                // its effect block, not the full common header written for
                                // top-level layers.
                                case Numerador.Effect_Type.Ajedrez:

                                    sw.Write(layer.LayerAjedrez.NLayerAj);
                                    sw.Write(layer.LayerAjedrez.NoEfecto);
                                    sw.Write(layer.LayerAjedrez.FaderSizeX);
                                    sw.Write(layer.LayerAjedrez.FaderSizeY);
                                    sw.Write(layer.LayerAjedrez.SizeX);
                                    sw.Write(layer.LayerAjedrez.SizeY);

                                    // Both sub-layer effect types are written before either
                                    // sub-layer's data, so a reader knows the shape of both blocks
                                    // in advance. The (byte) cast is unchecked unless the code is
                                    // compiled in a checked context, so a value above 255 wraps
                                    // instead of throwing as Convert.ToByte would.
                                    sw.Write((byte)layer.LayerAjedrez.LyrAj1.TypeEffect);
                                    sw.Write((byte)layer.LayerAjedrez.LyrAj2.TypeEffect);

                                    // Sizes of sub-layer one, then sub-layer two, written after
                                    // the two type bytes and before the two effect blocks.
                                    sw.Write(layer.LayerAjedrez.LyrAj1.Size_X);
                                    sw.Write(layer.LayerAjedrez.LyrAj1.Size_Y);

                                    sw.Write(layer.LayerAjedrez.LyrAj2.Size_X);
                                    sw.Write(layer.LayerAjedrez.LyrAj2.Size_Y);

                                    // Effect block of the first sub-layer. Its cases follow the
                                    // top-level switch but include no checkerboard case, so a
                                    // sub-layer of that type, or of any type without a case,
                                    // writes no block and the second sub-layer's data follows at
                                    // once. The nesting is therefore at most one level deep.
                                    switch (layer.LayerAjedrez.LyrAj1.TypeEffect)// cual efecto aplicar
                                    {

                                        // Uses the same four-channel layout as a top-level color
                                        // layer, read here from LyrAj1.LayerColor.
                                        case Numerador.Effect_Type.Color:
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerColor.Color.A);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerColor.Color.R);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerColor.Color.G);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerColor.Color.B);
                                            break;

                                        // Counted table of change colors for sub-layer one. The
                                        // Count, not Total_Change, tells a reader how many
                                        // four-byte entries follow.
                                        case Numerador.Effect_Type.ColorChange:
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerChgd.Total_Change);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerChgd.ColorTableChange.Count);
                                            foreach (System.Drawing.Color cl in layer.LayerAjedrez.LyrAj1.LayerChgd.ColorTableChange)
                                            {
                                                sw.Write(cl.A);
                                                sw.Write(cl.R);
                                                sw.Write(cl.G);
                                                sw.Write(cl.B);
                                            }
                                            break;

                                        // Fade block for sub-layer one, in the same order as the
                                        // top-level fade block: total, transition, two RGB
                                        // triples, flag, then the counted table.
                                        case Numerador.Effect_Type.ColorsFade:
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerPWM.Total_PWM);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerPWM.Transition_Color);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerPWM.PWM_R1);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerPWM.PWM_G1);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerPWM.PWM_B1);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerPWM.PWM_R2);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerPWM.PWM_G2);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerPWM.PWM_B2);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerPWM.Flag_Colors);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerPWM.ColorTablePWM.Count);
                                            foreach (System.Drawing.Color cl in layer.LayerAjedrez.LyrAj1.LayerPWM.ColorTablePWM)
                                            {
                                                sw.Write(cl.A);
                                                sw.Write(cl.R);
                                                sw.Write(cl.G);
                                                sw.Write(cl.B);
                                            }
                                            break;

                                        // Scroll settings of the first sub-layer. Direction and
                                        // form are the only values cut to one byte, and they throw
                                        // OverflowException when outside 0 to 255.
                                        case Numerador.Effect_Type.Scroll:
                                            sw.Write(Convert.ToByte(layer.LayerAjedrez.LyrAj1.LayerScroll.Direction));
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerScroll.Flag_Fade);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerScroll.FaderForma);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerScroll.Faderrotar);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerScroll.FaderRotx);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerScroll.FaderRoty);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerScroll.FaderSpeed);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerScroll.FaderZoom);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerScroll.FaderPixel);
                                            sw.Write(Convert.ToByte(layer.LayerAjedrez.LyrAj1.LayerScroll.TypeForm));
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerScroll.ColorTable.Count);
                                            foreach (System.Drawing.Color cl in layer.LayerAjedrez.LyrAj1.LayerScroll.ColorTable)
                                            {
                                                sw.Write(cl.A);
                                                sw.Write(cl.R);
                                                sw.Write(cl.G);
                                                sw.Write(cl.B);
                                            }
                                            break;

                                        // Rain state of the first sub-layer, including the current
                                        // drop coordinate arrays, each written with its own
                                        // length.
                                        case Numerador.Effect_Type.Rain:
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerRain.PositionX);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerRain.PositionY);
                                            sw.Write(Convert.ToByte(layer.LayerAjedrez.LyrAj1.LayerRain.Direction));
                                            sw.Write(Convert.ToByte(layer.LayerAjedrez.LyrAj1.LayerRain.Sel_Figura));
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerRain.FaderCountX_Rain);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerRain.FaderCountY_Rain);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerRain.TotalColor_Rain);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerRain.PromedioFaderSizeColor_Rain);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerRain.FaderSize);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerRain.Acelera);

                                            // Each float costs four bytes, so 50 drops take 4 +
                                            // 200 bytes for this array.
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerRain.YRain.Length);
                                            foreach (float y in layer.LayerAjedrez.LyrAj1.LayerRain.YRain)
                                            {
                                                sw.Write(y);
                                            }

                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerRain.XRain.Length);
                                            foreach (float x in layer.LayerAjedrez.LyrAj1.LayerRain.XRain)
                                            {
                                                sw.Write(x);
                                            }
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerRain.ColorTableRain.Count);
                                            foreach (System.Drawing.Color cl in layer.LayerAjedrez.LyrAj1.LayerRain.ColorTableRain)
                                            {
                                                sw.Write(cl.A);
                                                sw.Write(cl.R);
                                                sw.Write(cl.G);
                                                sw.Write(cl.B);
                                            }
                                            break;

                                        // Text settings of sub-layer one, in the same order as for
                                        // a top-level text layer. The text content makes this
                                        // block's length variable, so the second sub-layer's start
                                        // depends on it.
                                        case Numerador.Effect_Type.RunningText:
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerText.PosX_Texto);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerText.PosY_Texto);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerText.OffSet_X);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerText.OffSet_Y);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerText.Fuente);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerText.Font_Style);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerText.Texto);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerText.Size_Text);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerText.Step_Text);
                                            sw.Write(Convert.ToByte(layer.LayerAjedrez.LyrAj1.LayerText.Direction_Text));
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerText.Flag_Size_Fuente);
                                            sw.Write(Convert.ToByte(layer.LayerAjedrez.LyrAj1.LayerText.AnguloText));

                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerText.ColorText.A);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerText.ColorText.R);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerText.ColorText.G);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerText.ColorText.B);

                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerText.ColorFondo.A);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerText.ColorFondo.R);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerText.ColorFondo.G);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerText.ColorFondo.B);

                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerText.FaderFactorPWM);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerText.FactorPWM);
                                            break;

                                        // Snake state of sub-layer one, with direction and figure
                                        // as single bytes and a counted color table at the end.
                                        case Numerador.Effect_Type.SnakeColor:
                                            sw.Write(Convert.ToByte(layer.LayerAjedrez.LyrAj1.LayerSnake.Direction_Snake));
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerSnake.OffSetX_Snake);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerSnake.OffSetY_Snake);
                                            sw.Write(Convert.ToByte(layer.LayerAjedrez.LyrAj1.LayerSnake.Sel_Figura_Snake));
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerSnake.Total_Snake);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerSnake.Flag_Direccion);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerSnake.FaderSizeX_Snake);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerSnake.FaderSizeY_Snake);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerSnake.Flag_Snake);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerSnake.Pasos);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerSnake.FaderPasos);

                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerSnake.ColorTableSnake.Count);
                                            foreach (System.Drawing.Color cl in layer.LayerAjedrez.LyrAj1.LayerSnake.ColorTableSnake)
                                            {
                                                sw.Write(cl.A);
                                                sw.Write(cl.R);
                                                sw.Write(cl.G);
                                                sw.Write(cl.B);
                                            }
                                            break;

                                        // Sine settings of sub-layer one, thirteen scalar fields
                                        // before the counted color table, matching the top-level
                                        // sine block.
                                        case Numerador.Effect_Type.Senoide:
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerSeno.Pitch);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerSeno.Height_Seno);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerSeno.With_Seno);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerSeno.FrecuenciaSeno);
                                            sw.Write(Convert.ToByte(layer.LayerAjedrez.LyrAj1.LayerSeno.Sel_Figura_Seno));
                                            sw.Write(Convert.ToByte(layer.LayerAjedrez.LyrAj1.LayerSeno.Direction_Seno));
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerSeno.Total_Color_Seno);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerSeno.PromedioHeight_Seno);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerSeno.PromedioWith_Seno);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerSeno.PromedioPitch);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerSeno.Walk);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerSeno.OffSet);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerSeno.FaderOffSet);

                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerSeno.ColorTableSeno.Count); //cantidad
                                            foreach (System.Drawing.Color cl in layer.LayerAjedrez.LyrAj1.LayerSeno.ColorTableSeno)
                                            {
                                                sw.Write(cl.A);
                                                sw.Write(cl.R);
                                                sw.Write(cl.G);
                                                sw.Write(cl.B);
                                            }
                                            break;

                                        // Bouncing shapes of sub-layer one: five scalars, four
                                        // length-prefixed integer arrays, then a counted color
                                        // table.
                                        case Numerador.Effect_Type.Pongs:
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerPings.Cantidad_Shapes);
                                            sw.Write(Convert.ToByte(layer.LayerAjedrez.LyrAj1.LayerPings.Sel_Figura_Ping));
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerPings.Total_Color_Ping);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerPings.SizeX_Ping);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerPings.SizeY_Ping);

                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerPings.X_Ping.Length);
                                            foreach (int a in layer.LayerAjedrez.LyrAj1.LayerPings.X_Ping)
                                            {
                                                sw.Write(a);
                                            }

                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerPings.Y_Ping.GetLength(0));
                                            foreach (int b in layer.LayerAjedrez.LyrAj1.LayerPings.Y_Ping)
                                            {
                                                sw.Write(b);
                                            }

                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerPings.X_PingBack.GetLength(0));
                                            foreach (int c in layer.LayerAjedrez.LyrAj1.LayerPings.X_PingBack)
                                            {
                                                sw.Write(c);
                                            }

                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerPings.Y_PingBack.GetLength(0));
                                            foreach (int y in layer.LayerAjedrez.LyrAj1.LayerPings.Y_PingBack)
                                            {
                                                sw.Write(y);
                                            }

                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerPings.ColorTablePing.Count);
                                            foreach (System.Drawing.Color cl in layer.LayerAjedrez.LyrAj1.LayerPings.ColorTablePing)
                                            {
                                                sw.Write(cl.A);
                                                sw.Write(cl.R);
                                                sw.Write(cl.G);
                                                sw.Write(cl.B);
                                            }
                                            break;

                                        // Equalizer of sub-layer one, ending with a single
                                        // four-channel color and no count.
                                        case Numerador.Effect_Type.EQ:
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerEq.Pitch_Eq);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerEq.Height_Eq);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerEq.With_Eq);
                                            sw.Write(Convert.ToByte(layer.LayerAjedrez.LyrAj1.LayerEq.Sel_Figura_Eq));
                                            sw.Write(Convert.ToByte(layer.LayerAjedrez.LyrAj1.LayerEq.Direction_Eq));
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerEq.Total_Color_Eq);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerEq.SizeX_Eq);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerEq.SizeY_Eq);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerEq.ColorTableEq.A);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerEq.ColorTableEq.R);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerEq.ColorTableEq.G);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerEq.ColorTableEq.B);
                                            break;

                                        // The explosion block for sub-layer one reuses the local
                                        // names of the top-level explosion case. That compiles
                                        // because the two cases belong to different switch
                                        // statements, and these braces scope the locals again.
                                        case Numerador.Effect_Type.Explosion:
                                            {
                                                sw.Write(layer.LayerAjedrez.LyrAj1.LayerExplo.Fader_Gravity);
                                                sw.Write(layer.LayerAjedrez.LyrAj1.LayerExplo.Fader_Particle_Length);
                                                sw.Write(layer.LayerAjedrez.LyrAj1.LayerExplo.Fader_Particle_Step);
                                                sw.Write(layer.LayerAjedrez.LyrAj1.LayerExplo.Fader_Size_Explo);
                                                sw.Write(layer.LayerAjedrez.LyrAj1.LayerExplo.Fader_Particles);
                                                sw.Write(layer.LayerAjedrez.LyrAj1.LayerExplo.FaderExploTamaño);
                                                sw.Write(layer.LayerAjedrez.LyrAj1.LayerExplo.FaderCantidadExplosiones);
                                                sw.Write(layer.LayerAjedrez.LyrAj1.LayerExplo.TotalFaderExploLifeTime);
                                                sw.Write(Convert.ToByte(layer.LayerAjedrez.LyrAj1.LayerExplo.Sel_Figura_Explo));
                                                sw.Write(layer.LayerAjedrez.LyrAj1.LayerExplo.Total_Color_Explo);
                                                sw.Write(layer.LayerAjedrez.LyrAj1.LayerExplo.Particle_Step);
                                                sw.Write(layer.LayerAjedrez.LyrAj1.LayerExplo.Particle_Length);
                                                sw.Write(layer.LayerAjedrez.LyrAj1.LayerExplo.Restart);
                                                sw.Write(layer.LayerAjedrez.LyrAj1.LayerExplo.Gravity);
                                                sw.Write(layer.LayerAjedrez.LyrAj1.LayerExplo.Color_Step);
                                                sw.Write(layer.LayerAjedrez.LyrAj1.LayerExplo.Size_Explo);
                                                sw.Write(layer.LayerAjedrez.LyrAj1.LayerExplo.Pasos);

                                                sw.Write(layer.LayerAjedrez.LyrAj1.LayerExplo.pos_x.GetLength(0));
                                                foreach (int x in layer.LayerAjedrez.LyrAj1.LayerExplo.pos_x)
                                                {
                                                    sw.Write(x);
                                                }

                                                sw.Write(layer.LayerAjedrez.LyrAj1.LayerExplo.pos_y.GetLength(0));
                                                foreach (int y in layer.LayerAjedrez.LyrAj1.LayerExplo.pos_y)
                                                {
                                                    sw.Write(y);
                                                }

                                                // Both dimension lengths of the speed grid, before
                                                // its values, as in the top-level explosion block.
                                                sw.Write(layer.LayerAjedrez.LyrAj1.LayerExplo.particle_speed.GetLength(0));
                                                sw.Write(layer.LayerAjedrez.LyrAj1.LayerExplo.particle_speed.GetLength(1));

                                                int[,] arrspeed = layer.LayerAjedrez.LyrAj1.LayerExplo.particle_speed;

                                                int speedUpperBound0 = arrspeed.GetUpperBound(0);
                                                int speedUpperBound1 = arrspeed.GetUpperBound(1);

                                                // Row-major again: a 3 by 4 grid writes 3, 4 and
                                                // twelve ints, which is 56 bytes.
                                                for (int xx = arrspeed.GetLowerBound(0); xx <= speedUpperBound0; ++xx)
                                                {
                                                    for (int yy = arrspeed.GetLowerBound(1); yy <= speedUpperBound1; ++yy)
                                                    {
                                                        int val = arrspeed[xx, yy];
                                                        sw.Write(val);
                                                    }
                                                }

                                                sw.Write(layer.LayerAjedrez.LyrAj1.LayerExplo.particle_angle.GetLength(0));
                                                sw.Write(layer.LayerAjedrez.LyrAj1.LayerExplo.particle_angle.GetLength(1));

                                                int[,] arrAngle = layer.LayerAjedrez.LyrAj1.LayerExplo.particle_angle;

                                                int angleUpperBound0 = arrAngle.GetUpperBound(0);
                                                int angleUpperBound1 = arrAngle.GetUpperBound(1);

                                                for (int xx = arrAngle.GetLowerBound(0); xx <= angleUpperBound0; ++xx)
                                                {
                                                    for (int yy = arrAngle.GetLowerBound(1); yy <= angleUpperBound1; ++yy)
                                                    {
                                                        int val = arrAngle[xx, yy];
                                                        sw.Write(val);
                                                    }
                                                }

                                                sw.Write(layer.LayerAjedrez.LyrAj1.LayerExplo.ColorTableExplo.Count);
                                                foreach (System.Drawing.Color cl in layer.LayerAjedrez.LyrAj1.LayerExplo.ColorTableExplo)
                                                {
                                                    sw.Write(cl.A);
                                                    sw.Write(cl.R);
                                                    sw.Write(cl.G);
                                                    sw.Write(cl.B);
                                                }
                                                break;
                                            }

                                        // Lines block of sub-layer one: the counted color table
                                        // comes before the four grids, as it does for top-level
                                        // lines.
                                        case Numerador.Effect_Type.Lineas:
                                            {
                                                sw.Write(layer.LayerAjedrez.LyrAj1.LayerLines.FaderCantidad_Lines);
                                                sw.Write(layer.LayerAjedrez.LyrAj1.LayerLines.FaderCantidad_Puntos);
                                                sw.Write(layer.LayerAjedrez.LyrAj1.LayerLines.Total_Color_Lines);
                                                sw.Write(layer.LayerAjedrez.LyrAj1.LayerLines.FaderGrosor_Lines);
                                                sw.Write(layer.LayerAjedrez.LyrAj1.LayerLines.PromedioGrosor_Lines);
                                                sw.Write(layer.LayerAjedrez.LyrAj1.LayerLines.ColorTableLines.Count);
                                                foreach (System.Drawing.Color cl in layer.LayerAjedrez.LyrAj1.LayerLines.ColorTableLines)
                                                {
                                                    sw.Write(cl.A);
                                                    sw.Write(cl.R);
                                                    sw.Write(cl.G);
                                                    sw.Write(cl.B);
                                                }

                                                // X grid lengths of sub-layer one. The values that
                                                // follow take GetLength(0) × GetLength(1) four-byte
                                                // ints.
                                                sw.Write(layer.LayerAjedrez.LyrAj1.LayerLines.X_lines.GetLength(0));
                                                sw.Write(layer.LayerAjedrez.LyrAj1.LayerLines.X_lines.GetLength(1));

                                                int[,] matrix7Elem = layer.LayerAjedrez.LyrAj1.LayerLines.X_lines;

                                                int goodFor = matrix7Elem.GetUpperBound(0);
                                                int goodForRUPO = matrix7Elem.GetUpperBound(1);

                                                for (int a = matrix7Elem.GetLowerBound(0); a <= goodFor; ++a)
                                                {
                                                    for (int e = matrix7Elem.GetLowerBound(1); e <= goodForRUPO; ++e)
                                                    {
                                                        int valor = matrix7Elem[a, e];
                                                        sw.Write(valor);
                                                    }
                                                }

                                                sw.Write(layer.LayerAjedrez.LyrAj1.LayerLines.Y_lines.GetLength(0));
                                                sw.Write(layer.LayerAjedrez.LyrAj1.LayerLines.Y_lines.GetLength(1));

                                                int[,] matrixs = layer.LayerAjedrez.LyrAj1.LayerLines.Y_lines;

                                                int goodFor2 = matrixs.GetUpperBound(0);
                                                int goodForRUPO2 = matrixs.GetUpperBound(1);

                                                for (int a = matrixs.GetLowerBound(0); a <= goodFor2; ++a)
                                                {
                                                    for (int e = matrixs.GetLowerBound(1); e <= goodForRUPO2; ++e)
                                                    {
                                                        int valor = matrixs[a, e];
                                                        sw.Write(valor);
                                                    }
                                                }

                                                sw.Write(layer.LayerAjedrez.LyrAj1.LayerLines.XOffset_lines.GetLength(0));
                                                sw.Write(layer.LayerAjedrez.LyrAj1.LayerLines.XOffset_lines.GetLength(1));

                                                int[,] matrixOFFSETX = layer.LayerAjedrez.LyrAj1.LayerLines.XOffset_lines;

                                                int goodFor3 = matrixOFFSETX.GetUpperBound(0);
                                                int goodForRUPO3 = matrixOFFSETX.GetUpperBound(1);

                                                for (int a = matrixOFFSETX.GetLowerBound(0); a <= goodFor3; ++a)
                                                {
                                                    for (int e = matrixOFFSETX.GetLowerBound(1); e <= goodForRUPO3; ++e)
                                                    {
                                                        int valor = matrixOFFSETX[a, e];
                                                        sw.Write(valor);
                                                    }
                                                }

                                                sw.Write(layer.LayerAjedrez.LyrAj1.LayerLines.YOffset_lines.GetLength(0));
                                                sw.Write(layer.LayerAjedrez.LyrAj1.LayerLines.YOffset_lines.GetLength(1));

                                                int[,] matrixOFFSETY = layer.LayerAjedrez.LyrAj1.LayerLines.YOffset_lines;

                                                int goodFor4 = matrixOFFSETY.GetUpperBound(0);
                                                int goodForRUPO4 = matrixOFFSETY.GetUpperBound(1);

                                                for (int a = matrixOFFSETY.GetLowerBound(0); a <= goodFor4; ++a)
                                                {
                                                    for (int e = matrixOFFSETY.GetLowerBound(1); e <= goodForRUPO4; ++e)
                                                    {
                                                        int valor = matrixOFFSETY[a, e];
                                                        sw.Write(valor);
                                                    }
                                                }
                                                break;
                                            }

                                        // Video of sub-layer one: the path and a one-byte angle
                                        // type only.
                                        case Numerador.Effect_Type.Video:
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerVideo.RutaVideo);
                                            sw.Write(Convert.ToByte(layer.LayerAjedrez.LyrAj1.LayerVideo.AngType));
                                            break;

                                        // Objects block of sub-layer one, ending with a counted
                                        // color table.
                                        case Numerador.Effect_Type.Objetos:
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerShapes.FaderCantidadShapes);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerShapes.FaderSizeXShapes);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerShapes.FaderSizeYShapes);
                                            sw.Write(Convert.ToByte(layer.LayerAjedrez.LyrAj1.LayerShapes.Sel_Figura_Shapes));
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerShapes.Total_Color_Shapes);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerShapes.XSize_Shapes);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerShapes.YSize_Shapes);

                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerShapes.ColorTableShapes.Count);
                                            foreach (System.Drawing.Color cl in layer.LayerAjedrez.LyrAj1.LayerShapes.ColorTableShapes)
                                            {
                                                sw.Write(cl.A);
                                                sw.Write(cl.R);
                                                sw.Write(cl.G);
                                                sw.Write(cl.B);
                                            }
                                            break;

                                        // Worms of sub-layer one: the color table comes before the
                                        // two step arrays, as in the top-level worms block.
                                        case Numerador.Effect_Type.Gusanos:
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerGusanos.FaderCantidadGusanos);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerGusanos.FaderSizeXGusanos);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerGusanos.FaderSizeYGusanos);
                                            sw.Write(Convert.ToByte(layer.LayerAjedrez.LyrAj1.LayerGusanos.Sel_Figura_Gusanos));
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerGusanos.Total_ColorGusanos);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerGusanos.XSize_Gusanos);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerGusanos.YSize_Gusanos);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerGusanos.Pasos);

                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerGusanos.ColorTableGusanos.Count);
                                            foreach (System.Drawing.Color cl in layer.LayerAjedrez.LyrAj1.LayerGusanos.ColorTableGusanos)
                                            {
                                                sw.Write(cl.A);
                                                sw.Write(cl.R);
                                                sw.Write(cl.G);
                                                sw.Write(cl.B);
                                            }

                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerGusanos.DX_Gusanos.GetLength(0));
                                            foreach (int x in layer.LayerAjedrez.LyrAj1.LayerGusanos.DX_Gusanos)
                                            {
                                                sw.Write(x);
                                            }

                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerGusanos.DY_Gusanos.GetLength(0));
                                            foreach (int y in layer.LayerAjedrez.LyrAj1.LayerGusanos.DY_Gusanos)
                                            {
                                                sw.Write(y);
                                            }
                                            break;

                                        // In-out objects of sub-layer one, starting with the
                                        // one-byte figure.
                                        case Numerador.Effect_Type.ObjetosInOut:
                                            sw.Write(Convert.ToByte(layer.LayerAjedrez.LyrAj1.LayerObjetosInOut.Sel_Figura_InOut));
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerObjetosInOut.Total_ColorInOut);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerObjetosInOut.Fader_Step);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerObjetosInOut.Step_Promedio);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerObjetosInOut.StepObjetos);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerObjetosInOut.Grueso);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerObjetosInOut.PromedioGrueso);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerObjetosInOut.Pasos);

                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerObjetosInOut.ColorTableObjetosInOut.Count);
                                            foreach (System.Drawing.Color cl in layer.LayerAjedrez.LyrAj1.LayerObjetosInOut.ColorTableObjetosInOut)
                                            {
                                                sw.Write(cl.A);
                                                sw.Write(cl.R);
                                                sw.Write(cl.G);
                                                sw.Write(cl.B);
                                            }
                                            break;

                                        // GIF of sub-layer one: its frames are embedded as
                                        // length-prefixed BMP data in the middle of the
                                        // checkerboard block, so this sub-layer can make the whole
                                        // record much larger.
                                        case Numerador.Effect_Type.CargarGif:
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerGif.Total_Capas_Gif);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerGif.Contador_Capas_Gif);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerGif.ContadorUpDwn);
                                            sw.Write(Convert.ToByte(layer.LayerAjedrez.LyrAj1.LayerGif.AnguloGif));
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerGif.TotalGif);

                                            // Frame count from GetLength(0); each frame then gets
                                            // its own length prefix.
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerGif.ImageGif.GetLength(0));
                                            foreach (System.Drawing.Image imagen in layer.LayerAjedrez.LyrAj1.LayerGif.ImageGif)
                                            {
                                                // A separate scratch stream per frame makes each
                                                // frame's length known before its bytes are written.
                                                using (var ms = new MemoryStream())
                                                {
                                                    imagen.Save(ms, System.Drawing.Imaging.ImageFormat.Bmp);
                                                    byte[] bytes = ms.ToArray();
                                                    sw.Write(bytes.Length);
                                                    sw.Write(bytes);
                                                }
                                            }

                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerGif.ColorImagenGif.A);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerGif.ColorImagenGif.R);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerGif.ColorImagenGif.G);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerGif.ColorImagenGif.B);
                                            break;

                                        // Image of sub-layer one, embedded as BMP with its length,
                                        // followed by its angle and tint.
                                        case Numerador.Effect_Type.CargarImagen:
                                            using (var ms = new MemoryStream())
                                            {
                                                layer.LayerAjedrez.LyrAj1.LayerImage.miImage.Save(ms, System.Drawing.Imaging.ImageFormat.Bmp);
                                                byte[] bytes = ms.ToArray();
                                                sw.Write(bytes.Length);
                                                sw.Write(bytes);
                                            }

                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerImage.AnguloImage);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerImage.ColorImagen.A);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerImage.ColorImagen.R);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerImage.ColorImagen.G);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerImage.ColorImagen.B);
                                            break;

                                        // Petals of sub-layer one: eleven fields, then a counted
                                        // color table.
                                        case Numerador.Effect_Type.Petalos:
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerPetalos.Total_ColorPetalos);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerPetalos.SlidX);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerPetalos.SlidY);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerPetalos.CantidadPetalos);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerPetalos.Distor);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerPetalos.Tamaño);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerPetalos.Factor);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerPetalos.FaderDistor);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerPetalos.FaderGrosor);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerPetalos.Grosor);
                                            sw.Write(Convert.ToByte(layer.LayerAjedrez.LyrAj1.LayerPetalos.TypeVision));
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerPetalos.FaderGiro);

                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerPetalos.ColorTablePetalos.Count);
                                            foreach (System.Drawing.Color cl in layer.LayerAjedrez.LyrAj1.LayerPetalos.ColorTablePetalos)
                                            {
                                                sw.Write(cl.A);
                                                sw.Write(cl.R);
                                                sw.Write(cl.G);
                                                sw.Write(cl.B);
                                            }
                                            break;

                                        // Hurricane of sub-layer one, including the radius slider
                                        // and the one-byte vision type that radar lacks.
                                        case Numerador.Effect_Type.Huracan:
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerHuracan.Pasos);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerHuracan.TotalElem);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerHuracan.Total_Color_Huracan);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerHuracan.SlidX);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerHuracan.SlidY);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerHuracan.Grosor);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerHuracan.FaderGrosor);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerHuracan.DireccionHuracan);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerHuracan.SlidRadio);
                                            sw.Write(Convert.ToByte(layer.LayerAjedrez.LyrAj1.LayerHuracan.TypeVision));

                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerHuracan.ColorTableHuracan.Count);
                                            foreach (System.Drawing.Color cl in layer.LayerAjedrez.LyrAj1.LayerHuracan.ColorTableHuracan)
                                            {
                                                sw.Write(cl.A);
                                                sw.Write(cl.R);
                                                sw.Write(cl.G);
                                                sw.Write(cl.B);
                                            }
                                            break;

                                        // Radar of sub-layer one: eight fields and a counted color
                                        // table.
                                        case Numerador.Effect_Type.Radar:
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerRadar.Pasos);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerRadar.TotalElem);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerRadar.Total_Color_Radar);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerRadar.SlidX);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerRadar.SlidY);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerRadar.Grosor);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerRadar.FaderGrosor);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerRadar.DireccionRadar);

                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerRadar.ColorTableRadar.Count);
                                            foreach (System.Drawing.Color cl in layer.LayerAjedrez.LyrAj1.LayerRadar.ColorTableRadar)
                                            {
                                                sw.Write(cl.A);
                                                sw.Write(cl.R);
                                                sw.Write(cl.G);
                                                sw.Write(cl.B);
                                            }
                                            break;

                                        // Mosaic of sub-layer one. As at top level, its colors
                                        // follow with no count.
                                        case Numerador.Effect_Type.Mosaico:
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerMosaico.CantidadX);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerMosaico.CantidadY);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerMosaico.TotalColor_Mosaico);
                                            sw.Write(Convert.ToByte(layer.LayerAjedrez.LyrAj1.LayerMosaico.TypeEffect));

                                            foreach (System.Drawing.Color cl in layer.LayerAjedrez.LyrAj1.LayerMosaico.ColorTableMosaico)
                                            {
                                                sw.Write(cl.A);
                                                sw.Write(cl.R);
                                                sw.Write(cl.G);
                                                sw.Write(cl.B);
                                            }
                                            break;

                                        // Orbit of sub-layer one: twenty-one fields, with figure
                                        // and in-out type as four-byte ints.
                                        case Numerador.Effect_Type.Orbitando:
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerOrbita.Avance);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerOrbita.Banderaregresa);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerOrbita.BanderaVaiven);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerOrbita.ContadorGradosVaiven);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerOrbita.Direccion);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerOrbita.FactorAvance);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerOrbita.FaderGradosVaiven);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerOrbita.FaderGrosor);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerOrbita.FaderSizeX);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerOrbita.FaderSizeY);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerOrbita.Pasos);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerOrbita.PosX);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerOrbita.PosY);
                                            sw.Write((int)layer.LayerAjedrez.LyrAj1.LayerOrbita.Sel_Figura);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerOrbita.SizeX);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerOrbita.SizeY);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerOrbita.SlidX);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerOrbita.SlidY);
                                            sw.Write((int)layer.LayerAjedrez.LyrAj1.LayerOrbita.TipoInOut);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerOrbita.Total_Color);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerOrbita.TotalElem);

                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerOrbita.ColorTable.Count);
                                            foreach (System.Drawing.Color cl in layer.LayerAjedrez.LyrAj1.LayerOrbita.ColorTable)
                                            {
                                                sw.Write(cl.A);
                                                sw.Write(cl.R);
                                                sw.Write(cl.G);
                                                sw.Write(cl.B);
                                            }

                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerOrbita.Cantidad.Count);
                                            // Each amount is written by index, so the list order
                                            // is kept in the stream.
                                            for (int x = 0; x < layer.LayerAjedrez.LyrAj1.LayerOrbita.Cantidad.Count; x++)
                                            {
                                                sw.Write(layer.LayerAjedrez.LyrAj1.LayerOrbita.Cantidad[x]);
                                            }
                                            break;

                                        // Fire of sub-layer one; here the color-table Count
                                        // directly follows the figure value.
                                        case Numerador.Effect_Type.Fuego:
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerFuego.Cooling);
                                            sw.Write((int)layer.LayerAjedrez.LyrAj1.LayerFuego.Direction);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerFuego.FaderFuerza);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerFuego.FaderPasos);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerFuego.FaderRelleno);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerFuego.FaderSepX);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerFuego.FaderSizeX);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerFuego.FaderSparking);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerFuego.FaderResolucion);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerFuego.Fuerza);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerFuego.Pasos);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerFuego.Relleno);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerFuego.Sparking);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerFuego.Total_Color);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerFuego.TOTALCOLOR);
                                            sw.Write((int)layer.LayerAjedrez.LyrAj1.LayerFuego.Sel_Figura);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerFuego.ColorTable.Count);
                                            foreach (System.Drawing.Color cl in layer.LayerAjedrez.LyrAj1.LayerFuego.ColorTable)
                                            {
                                                sw.Write(cl.A);
                                                sw.Write(cl.R);
                                                sw.Write(cl.G);
                                                sw.Write(cl.B);
                                            }
                                            break;

                                        // Space effect of sub-layer one, with direction and figure
                                        // as ints and a counted color table.
                                        case Numerador.Effect_Type.Espacial:
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerEspacial.Amplitud);
                                            sw.Write((int)layer.LayerAjedrez.LyrAj1.LayerEspacial.Direction);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerEspacial.FaderAmplitud);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerEspacial.FaderCantidad);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerEspacial.FaderGradosAvance);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerEspacial.FaderSize);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerEspacial.FaderSpeed);
                                            sw.Write((int)layer.LayerAjedrez.LyrAj1.LayerEspacial.Sel_Figura);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerEspacial.Size);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerEspacial.Speed);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerEspacial.FaderSpeed);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerEspacial.Total_Color);

                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerEspacial.ColorTable.Count);
                                            foreach (System.Drawing.Color cl in layer.LayerAjedrez.LyrAj1.LayerEspacial.ColorTable)
                                            {
                                                sw.Write(cl.A);
                                                sw.Write(cl.R);
                                                sw.Write(cl.G);
                                                sw.Write(cl.B);
                                            }
                                            break;

                                        // Plasma of sub-layer one; the colors come after
                                        // Total_Color with no count, as at top level.
                                        case Numerador.Effect_Type.Plasma:
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerPlasma.FaderSelect);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerPlasma.FaderSpeed);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerPlasma.FaderSpeed2);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerPlasma.FaderZoom);
                                            sw.Write((int)layer.LayerAjedrez.LyrAj1.LayerPlasma.MixType);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerPlasma.Total_Color);

                                            foreach (System.Drawing.Color cl in layer.LayerAjedrez.LyrAj1.LayerPlasma.ColorTable)
                                            {
                                                sw.Write(cl.A);
                                                sw.Write(cl.R);
                                                sw.Write(cl.G);
                                                sw.Write(cl.B);
                                            }
                                            break;

                                        // Fan of sub-layer one. In this switch the fan case is
                                        // listed before drops, but case order does not affect the
                                        // stream because only the matching case runs.
                                        case Numerador.Effect_Type.Ventilador:
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerFan.FaderGiroGrados);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerFan.FaderPosX);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerFan.FaderPosY);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerFan.FaderRotx);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerFan.FaderRoty);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerFan.FaderSelect);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerFan.FaderSpeed);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerFan.FaderSpeed2);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerFan.FaderZoom);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerFan.FaderZoom2);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerFan.Flag_Doblar);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerFan.Flag_Fade);
                                            sw.Write((int)layer.LayerAjedrez.LyrAj1.LayerFan.MixType);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerFan.Sentido2);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerFan.Direction);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerFan.Total_Color);

                                            foreach (System.Drawing.Color cl in layer.LayerAjedrez.LyrAj1.LayerFan.ColorTable)
                                            {
                                                sw.Write(cl.A);
                                                sw.Write(cl.R);
                                                sw.Write(cl.G);
                                                sw.Write(cl.B);
                                            }
                                            break;

                                        // Star field of sub-layer one, with its colors written
                                        // without a count.
                                        case Numerador.Effect_Type.Estrellas:
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerStarField.FaderCantidad);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerStarField.FaderGiroGrados);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerStarField.FaderPosX);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerStarField.FaderPosY);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerStarField.FaderRotx);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerStarField.FaderRoty);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerStarField.FaderSize);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerStarField.FaderSpeed);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerStarField.FaderSpeed2);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerStarField.FaderZoom);
                                            sw.Write((int)layer.LayerAjedrez.LyrAj1.LayerStarField.Sel_Figura);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerStarField.Total_Color);

                                            foreach (System.Drawing.Color cl in layer.LayerAjedrez.LyrAj1.LayerStarField.ColorTable)
                                            {
                                                sw.Write(cl.A);
                                                sw.Write(cl.R);
                                                sw.Write(cl.G);
                                                sw.Write(cl.B);
                                            }
                                            break;

                                        // Drops of sub-layer one: five fields, then the colors
                                        // without a count.
                                        case Numerador.Effect_Type.Gotas:
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerGotas.FaderCantidad);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerGotas.FaderZoom);
                                            sw.Write((int)layer.LayerAjedrez.LyrAj1.LayerGotas.TypeForm);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerGotas.Flag_Fade);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerGotas.Total_Color);

                                            foreach (System.Drawing.Color cl in layer.LayerAjedrez.LyrAj1.LayerGotas.ColorTable)
                                            {
                                                sw.Write(cl.A);
                                                sw.Write(cl.R);
                                                sw.Write(cl.G);
                                                sw.Write(cl.B);
                                            }
                                            break;

                                        // Metaballs of sub-layer one: six fields, then the colors
                                        // without a count.
                                        case Numerador.Effect_Type.MetaBolas:
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerMetaBolas.FaderPixel);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerMetaBolas.FaderCantidad);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerMetaBolas.FaderZoom);
                                            sw.Write((int)layer.LayerAjedrez.LyrAj1.LayerMetaBolas.TypeForm);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerMetaBolas.Flag_Fade);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerMetaBolas.Total_Color);
                                            foreach (System.Drawing.Color cl in layer.LayerAjedrez.LyrAj1.LayerMetaBolas.ColorTable)
                                            {
                                                sw.Write(cl.A);
                                                sw.Write(cl.R);
                                                sw.Write(cl.G);
                                                sw.Write(cl.B);
                                            }
                                            break;

                                        // Satellite of sub-layer one: eight fields, then the
                                        // colors.
                                        case Numerador.Effect_Type.Satelite:
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerSatelite.FaderAmplitud);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerSatelite.FaderAvance);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerSatelite.FaderCantidad);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerSatelite.FaderGrados);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerSatelite.FaderSize);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerSatelite.FaderSpeed);
                                            sw.Write((int)layer.LayerAjedrez.LyrAj1.LayerSatelite.Sel_Figura);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerSatelite.Total_Color);
                                            foreach (System.Drawing.Color cl in layer.LayerAjedrez.LyrAj1.LayerSatelite.ColorTable)
                                            {
                                                sw.Write(cl.A);
                                                sw.Write(cl.R);
                                                sw.Write(cl.G);
                                                sw.Write(cl.B);
                                            }
                                            break;

                                        // Rotation of sub-layer one: twelve fields including two
                                        // int-cast enums, then the colors.
                                        case Numerador.Effect_Type.Rotacion:
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerRotacion.FaderAmplitud);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerRotacion.FaderAvance);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerRotacion.FaderAvance2);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerRotacion.FaderCantidad);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerRotacion.FaderSeparacion);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerRotacion.FaderSize);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerRotacion.FaderSpeed);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerRotacion.FaderZoom);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerRotacion.Flag_Fade);
                                            sw.Write((int)layer.LayerAjedrez.LyrAj1.LayerRotacion.TypeForm);
                                            sw.Write((int)layer.LayerAjedrez.LyrAj1.LayerRotacion.Sel_Figura);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerRotacion.Total_Color);

                                            foreach (System.Drawing.Color cl in layer.LayerAjedrez.LyrAj1.LayerRotacion.ColorTable)
                                            {
                                                sw.Write(cl.A);
                                                sw.Write(cl.R);
                                                sw.Write(cl.G);
                                                sw.Write(cl.B);
                                            }
                                            break;

                                        // Zoom objects of sub-layer one: six fields, then the
                                        // colors.
                                        case Numerador.Effect_Type.Acercamiento:
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerObjetoZoom.FaderCantidad);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerObjetoZoom.FaderGiroGrados);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerObjetoZoom.FaderSize);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerObjetoZoom.FaderSpeed);
                                            sw.Write((int)layer.LayerAjedrez.LyrAj1.LayerObjetoZoom.Sel_Figura);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerObjetoZoom.Total_Color);

                                            foreach (System.Drawing.Color cl in layer.LayerAjedrez.LyrAj1.LayerObjetoZoom.ColorTable)
                                            {
                                                sw.Write(cl.A);
                                                sw.Write(cl.R);
                                                sw.Write(cl.G);
                                                sw.Write(cl.B);
                                            }
                                            break;

                                        // Fill of sub-layer one, the last case in this switch.
                                        // After it the second sub-layer's block begins.
                                        case Numerador.Effect_Type.Relleno:
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerRelleno.FaderFactor);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerRelleno.FaderGiro);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerRelleno.FaderPixel);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerRelleno.Faderrotar);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerRelleno.FaderRotx);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerRelleno.FaderRoty);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerRelleno.FaderPasos);
                                            sw.Write(layer.LayerAjedrez.LyrAj1.LayerRelleno.Total_Color);

                                            foreach (System.Drawing.Color cl in layer.LayerAjedrez.LyrAj1.LayerRelleno.ColorTable)
                                            {
                                                sw.Write(cl.A);
                                                sw.Write(cl.R);
                                                sw.Write(cl.G);
                                                sw.Write(cl.B);
                                            }
                                            break;

                                    }


                                    // Effect block of the second sub-layer. It starts right after
                                    // the first sub-layer's block, whether or not that block wrote
                                    // anything. Since no block carries its own length, any
                                    // mismatch in reading the first sub-layer shifts every field
                                    // of the second.
                                    switch (layer.LayerAjedrez.LyrAj2.TypeEffect)// cual efecto aplicar
                                    {

                                        // Single color of sub-layer two, four channel bytes.
                                        case Numerador.Effect_Type.Color:
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerColor.Color.A);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerColor.Color.R);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerColor.Color.G);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerColor.Color.B);
                                            break;

                                        // Counted change table of sub-layer two; Total_Change is
                                        // stored but does not control how many entries follow.
                                        case Numerador.Effect_Type.ColorChange:
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerChgd.Total_Change);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerChgd.ColorTableChange.Count);
                                            foreach (System.Drawing.Color cl in layer.LayerAjedrez.LyrAj2.LayerChgd.ColorTableChange)
                                            {
                                                sw.Write(cl.A);
                                                sw.Write(cl.R);
                                                sw.Write(cl.G);
                                                sw.Write(cl.B);
                                            }
                                            break;

                                        // Fade block of sub-layer two, with the usual order of
                                        // total, transition, two RGB triples, flag and counted
                                        // table.
                                        case Numerador.Effect_Type.ColorsFade:
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerPWM.Total_PWM);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerPWM.Transition_Color);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerPWM.PWM_R1);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerPWM.PWM_G1);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerPWM.PWM_B1);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerPWM.PWM_R2);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerPWM.PWM_G2);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerPWM.PWM_B2);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerPWM.Flag_Colors);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerPWM.ColorTablePWM.Count);
                                            foreach (System.Drawing.Color cl in layer.LayerAjedrez.LyrAj2.LayerPWM.ColorTablePWM)
                                            {
                                                sw.Write(cl.A);
                                                sw.Write(cl.R);
                                                sw.Write(cl.G);
                                                sw.Write(cl.B);
                                            }
                                            break;

                                        // Scroll of sub-layer two: its direction and form go
                                        // through Convert.ToByte, so a value outside 0 to 255
                                        // stops serialization here.
                                        case Numerador.Effect_Type.Scroll:
                                            sw.Write(Convert.ToByte(layer.LayerAjedrez.LyrAj2.LayerScroll.Direction));
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerScroll.Flag_Fade);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerScroll.FaderForma);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerScroll.Faderrotar);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerScroll.FaderRotx);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerScroll.FaderRoty);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerScroll.FaderSpeed);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerScroll.FaderZoom);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerScroll.FaderPixel);
                                            sw.Write(Convert.ToByte(layer.LayerAjedrez.LyrAj2.LayerScroll.TypeForm));
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerScroll.ColorTable.Count);
                                            foreach (System.Drawing.Color cl in layer.LayerAjedrez.LyrAj2.LayerScroll.ColorTable)
                                            {
                                                sw.Write(cl.A);
                                                sw.Write(cl.R);
                                                sw.Write(cl.G);
                                                sw.Write(cl.B);
                                            }
                                            break;

                                        // Rain of sub-layer two, with both coordinate arrays
                                        // length-prefixed before the color table.
                                        case Numerador.Effect_Type.Rain:
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerRain.PositionX);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerRain.PositionY);
                                            sw.Write(Convert.ToByte(layer.LayerAjedrez.LyrAj2.LayerRain.Direction));
                                            sw.Write(Convert.ToByte(layer.LayerAjedrez.LyrAj2.LayerRain.Sel_Figura));
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerRain.FaderCountX_Rain);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerRain.FaderCountY_Rain);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerRain.TotalColor_Rain);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerRain.PromedioFaderSizeColor_Rain);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerRain.FaderSize);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerRain.Acelera);

                                            // Y array of sub-layer two: one int for the length,
                                            // then four bytes per drop.
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerRain.YRain.Length);
                                            foreach (float y in layer.LayerAjedrez.LyrAj2.LayerRain.YRain)
                                            {
                                                sw.Write(y);
                                            }

                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerRain.XRain.Length);
                                            foreach (float x in layer.LayerAjedrez.LyrAj2.LayerRain.XRain)
                                            {
                                                sw.Write(x);
                                            }
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerRain.ColorTableRain.Count);
                                            foreach (System.Drawing.Color cl in layer.LayerAjedrez.LyrAj2.LayerRain.ColorTableRain)
                                            {
                                                sw.Write(cl.A);
                                                sw.Write(cl.R);
                                                sw.Write(cl.G);
                                                sw.Write(cl.B);
                                            }
                                            break;

                                        // Text block of sub-layer two, variable in length because
                                        // of its text content.
                                        case Numerador.Effect_Type.RunningText:
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerText.PosX_Texto);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerText.PosY_Texto);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerText.OffSet_X);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerText.OffSet_Y);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerText.Fuente);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerText.Font_Style);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerText.Texto);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerText.Size_Text);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerText.Step_Text);
                                            sw.Write(Convert.ToByte(layer.LayerAjedrez.LyrAj2.LayerText.Direction_Text));
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerText.Flag_Size_Fuente);
                                            sw.Write(Convert.ToByte(layer.LayerAjedrez.LyrAj2.LayerText.AnguloText));

                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerText.ColorText.A);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerText.ColorText.R);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerText.ColorText.G);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerText.ColorText.B);

                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerText.ColorFondo.A);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerText.ColorFondo.R);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerText.ColorFondo.G);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerText.ColorFondo.B);

                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerText.FaderFactorPWM);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerText.FactorPWM);
                                            break;

                                        // Snake of sub-layer two, including its step counters.
                                        case Numerador.Effect_Type.SnakeColor:
                                            sw.Write(Convert.ToByte(layer.LayerAjedrez.LyrAj2.LayerSnake.Direction_Snake));
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerSnake.OffSetX_Snake);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerSnake.OffSetY_Snake);
                                            sw.Write(Convert.ToByte(layer.LayerAjedrez.LyrAj2.LayerSnake.Sel_Figura_Snake));
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerSnake.Total_Snake);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerSnake.Flag_Direccion);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerSnake.FaderSizeX_Snake);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerSnake.FaderSizeY_Snake);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerSnake.Flag_Snake);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerSnake.Pasos);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerSnake.FaderPasos);

                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerSnake.ColorTableSnake.Count);
                                            foreach (System.Drawing.Color cl in layer.LayerAjedrez.LyrAj2.LayerSnake.ColorTableSnake)
                                            {
                                                sw.Write(cl.A);
                                                sw.Write(cl.R);
                                                sw.Write(cl.G);
                                                sw.Write(cl.B);
                                            }
                                            break;

                                        // Sine of sub-layer two; the existing note marks the table
                                        // count written below.
                                        case Numerador.Effect_Type.Senoide:
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerSeno.Pitch);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerSeno.Height_Seno);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerSeno.With_Seno);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerSeno.FrecuenciaSeno);
                                            sw.Write(Convert.ToByte(layer.LayerAjedrez.LyrAj2.LayerSeno.Sel_Figura_Seno));
                                            sw.Write(Convert.ToByte(layer.LayerAjedrez.LyrAj2.LayerSeno.Direction_Seno));
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerSeno.Total_Color_Seno);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerSeno.PromedioHeight_Seno);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerSeno.PromedioWith_Seno);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerSeno.PromedioPitch);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerSeno.Walk);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerSeno.OffSet);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerSeno.FaderOffSet);

                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerSeno.ColorTableSeno.Count); //cantidad
                                            foreach (System.Drawing.Color cl in layer.LayerAjedrez.LyrAj2.LayerSeno.ColorTableSeno)
                                            {
                                                sw.Write(cl.A);
                                                sw.Write(cl.R);
                                                sw.Write(cl.G);
                                                sw.Write(cl.B);
                                            }
                                            break;

                                        // Bouncing shapes of sub-layer two. Each of the four
                                        // arrays has its own length, so arrays of different sizes
                                        // are stored correctly.
                                        case Numerador.Effect_Type.Pongs:
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerPings.Cantidad_Shapes);
                                            sw.Write(Convert.ToByte(layer.LayerAjedrez.LyrAj2.LayerPings.Sel_Figura_Ping));
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerPings.Total_Color_Ping);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerPings.SizeX_Ping);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerPings.SizeY_Ping);

                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerPings.X_Ping.Length);
                                            foreach (int a in layer.LayerAjedrez.LyrAj2.LayerPings.X_Ping)
                                            {
                                                sw.Write(a);
                                            }

                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerPings.Y_Ping.GetLength(0));
                                            foreach (int b in layer.LayerAjedrez.LyrAj2.LayerPings.Y_Ping)
                                            {
                                                sw.Write(b);
                                            }

                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerPings.X_PingBack.GetLength(0));
                                            foreach (int c in layer.LayerAjedrez.LyrAj2.LayerPings.X_PingBack)
                                            {
                                                sw.Write(c);
                                            }

                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerPings.Y_PingBack.GetLength(0));
                                            foreach (int y in layer.LayerAjedrez.LyrAj2.LayerPings.Y_PingBack)
                                            {
                                                sw.Write(y);
                                            }

                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerPings.ColorTablePing.Count);
                                            foreach (System.Drawing.Color cl in layer.LayerAjedrez.LyrAj2.LayerPings.ColorTablePing)
                                            {
                                                sw.Write(cl.A);
                                                sw.Write(cl.R);
                                                sw.Write(cl.G);
                                                sw.Write(cl.B);
                                            }
                                            break;

                                        // Equalizer of sub-layer two with one color and no count.
                                        case Numerador.Effect_Type.EQ:
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerEq.Pitch_Eq);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerEq.Height_Eq);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerEq.With_Eq);
                                            sw.Write(Convert.ToByte(layer.LayerAjedrez.LyrAj2.LayerEq.Sel_Figura_Eq));
                                            sw.Write(Convert.ToByte(layer.LayerAjedrez.LyrAj2.LayerEq.Direction_Eq));
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerEq.Total_Color_Eq);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerEq.SizeX_Eq);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerEq.SizeY_Eq);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerEq.ColorTableEq.A);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerEq.ColorTableEq.R);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerEq.ColorTableEq.G);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerEq.ColorTableEq.B);
                                            break;

                                        // Explosion of sub-layer two, in the same layout as the
                                        // other two explosion blocks: scalars, two position
                                        // arrays, two grids, then colors.
                                        case Numerador.Effect_Type.Explosion:
                                            {
                                                sw.Write(layer.LayerAjedrez.LyrAj2.LayerExplo.Fader_Gravity);
                                                sw.Write(layer.LayerAjedrez.LyrAj2.LayerExplo.Fader_Particle_Length);
                                                sw.Write(layer.LayerAjedrez.LyrAj2.LayerExplo.Fader_Particle_Step);
                                                sw.Write(layer.LayerAjedrez.LyrAj2.LayerExplo.Fader_Size_Explo);
                                                sw.Write(layer.LayerAjedrez.LyrAj2.LayerExplo.Fader_Particles);
                                                sw.Write(layer.LayerAjedrez.LyrAj2.LayerExplo.FaderExploTamaño);
                                                sw.Write(layer.LayerAjedrez.LyrAj2.LayerExplo.FaderCantidadExplosiones);
                                                sw.Write(layer.LayerAjedrez.LyrAj2.LayerExplo.TotalFaderExploLifeTime);
                                                sw.Write(Convert.ToByte(layer.LayerAjedrez.LyrAj2.LayerExplo.Sel_Figura_Explo));
                                                sw.Write(layer.LayerAjedrez.LyrAj2.LayerExplo.Total_Color_Explo);
                                                sw.Write(layer.LayerAjedrez.LyrAj2.LayerExplo.Particle_Step);
                                                sw.Write(layer.LayerAjedrez.LyrAj2.LayerExplo.Particle_Length);
                                                sw.Write(layer.LayerAjedrez.LyrAj2.LayerExplo.Restart);
                                                sw.Write(layer.LayerAjedrez.LyrAj2.LayerExplo.Gravity);
                                                sw.Write(layer.LayerAjedrez.LyrAj2.LayerExplo.Color_Step);
                                                sw.Write(layer.LayerAjedrez.LyrAj2.LayerExplo.Size_Explo);
                                                sw.Write(layer.LayerAjedrez.LyrAj2.LayerExplo.Pasos);

                                                sw.Write(layer.LayerAjedrez.LyrAj2.LayerExplo.pos_x.GetLength(0));
                                                foreach (int x in layer.LayerAjedrez.LyrAj2.LayerExplo.pos_x)
                                                {
                                                    sw.Write(x);
                                                }

                                                sw.Write(layer.LayerAjedrez.LyrAj2.LayerExplo.pos_y.GetLength(0));
                                                foreach (int y in layer.LayerAjedrez.LyrAj2.LayerExplo.pos_y)
                                                {
                                                    sw.Write(y);
                                                }

                                                // Speed grid dimensions for sub-layer two, written
                                                // as two ints before the row-major values.
                                                sw.Write(layer.LayerAjedrez.LyrAj2.LayerExplo.particle_speed.GetLength(0));
                                                sw.Write(layer.LayerAjedrez.LyrAj2.LayerExplo.particle_speed.GetLength(1));

                                                int[,] arrspeed = layer.LayerAjedrez.LyrAj2.LayerExplo.particle_speed;

                                                int speedUpperBound0 = arrspeed.GetUpperBound(0);
                                                int speedUpperBound1 = arrspeed.GetUpperBound(1);

                                                // The lower-to-upper-bound loops visit every cell
                                                // exactly once; a 1 by 1 grid writes 1, 1 and one
                                                // value.
                                                for (int xx = arrspeed.GetLowerBound(0); xx <= speedUpperBound0; ++xx)
                                                {
                                                    for (int yy = arrspeed.GetLowerBound(1); yy <= speedUpperBound1; ++yy)
                                                    {
                                                        int val = arrspeed[xx, yy];
                                                        sw.Write(val);
                                                    }
                                                }

                                                sw.Write(layer.LayerAjedrez.LyrAj2.LayerExplo.particle_angle.GetLength(0));
                                                sw.Write(layer.LayerAjedrez.LyrAj2.LayerExplo.particle_angle.GetLength(1));

                                                int[,] arrAngle = layer.LayerAjedrez.LyrAj2.LayerExplo.particle_angle;

                                                int angleUpperBound0 = arrAngle.GetUpperBound(0);
                                                int angleUpperBound1 = arrAngle.GetUpperBound(1);

                                                for (int xx = arrAngle.GetLowerBound(0); xx <= angleUpperBound0; ++xx)
                                                {
                                                    for (int yy = arrAngle.GetLowerBound(1); yy <= angleUpperBound1; ++yy)
                                                    {
                                                        int val = arrAngle[xx, yy];
                                                        sw.Write(val);
                                                    }
                                                }

                                                sw.Write(layer.LayerAjedrez.LyrAj2.LayerExplo.ColorTableExplo.Count);
                                                foreach (System.Drawing.Color cl in layer.LayerAjedrez.LyrAj2.LayerExplo.ColorTableExplo)
                                                {
                                                    sw.Write(cl.A);
                                                    sw.Write(cl.R);
                                                    sw.Write(cl.G);
                                                    sw.Write(cl.B);
                                                }
                                                break;
                                            }

                                        // Lines block of sub-layer two: color table first, then
                                        // four two-dimensional grids.
                                        case Numerador.Effect_Type.Lineas:
                                            {
                                                sw.Write(layer.LayerAjedrez.LyrAj2.LayerLines.FaderCantidad_Lines);
                                                sw.Write(layer.LayerAjedrez.LyrAj2.LayerLines.FaderCantidad_Puntos);
                                                sw.Write(layer.LayerAjedrez.LyrAj2.LayerLines.Total_Color_Lines);
                                                sw.Write(layer.LayerAjedrez.LyrAj2.LayerLines.FaderGrosor_Lines);
                                                sw.Write(layer.LayerAjedrez.LyrAj2.LayerLines.PromedioGrosor_Lines);
                                                sw.Write(layer.LayerAjedrez.LyrAj2.LayerLines.ColorTableLines.Count);
                                                foreach (System.Drawing.Color cl in layer.LayerAjedrez.LyrAj2.LayerLines.ColorTableLines)
                                                {
                                                    sw.Write(cl.A);
                                                    sw.Write(cl.R);
                                                    sw.Write(cl.G);
                                                    sw.Write(cl.B);
                                                }

                                                // X grid of sub-layer two: two lengths, then the
                                                // values row by row.
                                                sw.Write(layer.LayerAjedrez.LyrAj2.LayerLines.X_lines.GetLength(0));
                                                sw.Write(layer.LayerAjedrez.LyrAj2.LayerLines.X_lines.GetLength(1));

                                                int[,] matrix7Elem = layer.LayerAjedrez.LyrAj2.LayerLines.X_lines;

                                                int goodFor = matrix7Elem.GetUpperBound(0);
                                                int goodForRUPO = matrix7Elem.GetUpperBound(1);

                                                for (int a = matrix7Elem.GetLowerBound(0); a <= goodFor; ++a)
                                                {
                                                    for (int e = matrix7Elem.GetLowerBound(1); e <= goodForRUPO; ++e)
                                                    {
                                                        int valor = matrix7Elem[a, e];
                                                        sw.Write(valor);
                                                    }
                                                }

                                                sw.Write(layer.LayerAjedrez.LyrAj2.LayerLines.Y_lines.GetLength(0));
                                                sw.Write(layer.LayerAjedrez.LyrAj2.LayerLines.Y_lines.GetLength(1));

                                                int[,] matrixs = layer.LayerAjedrez.LyrAj2.LayerLines.Y_lines;

                                                int goodFor2 = matrixs.GetUpperBound(0);
                                                int goodForRUPO2 = matrixs.GetUpperBound(1);

                                                for (int a = matrixs.GetLowerBound(0); a <= goodFor2; ++a)
                                                {
                                                    for (int e = matrixs.GetLowerBound(1); e <= goodForRUPO2; ++e)
                                                    {
                                                        int valor = matrixs[a, e];
                                                        sw.Write(valor);
                                                    }
                                                }

                                                sw.Write(layer.LayerAjedrez.LyrAj2.LayerLines.XOffset_lines.GetLength(0));
                                                sw.Write(layer.LayerAjedrez.LyrAj2.LayerLines.XOffset_lines.GetLength(1));

                                                int[,] matrixOFFSETX = layer.LayerAjedrez.LyrAj2.LayerLines.XOffset_lines;

                                                int goodFor3 = matrixOFFSETX.GetUpperBound(0);
                                                int goodForRUPO3 = matrixOFFSETX.GetUpperBound(1);

                                                for (int a = matrixOFFSETX.GetLowerBound(0); a <= goodFor3; ++a)
                                                {
                                                    for (int e = matrixOFFSETX.GetLowerBound(1); e <= goodForRUPO3; ++e)
                                                    {
                                                        int valor = matrixOFFSETX[a, e];
                                                        sw.Write(valor);
                                                    }
                                                }

                                                sw.Write(layer.LayerAjedrez.LyrAj2.LayerLines.YOffset_lines.GetLength(0));
                                                sw.Write(layer.LayerAjedrez.LyrAj2.LayerLines.YOffset_lines.GetLength(1));

                                                int[,] matrixOFFSETY = layer.LayerAjedrez.LyrAj2.LayerLines.YOffset_lines;

                                                int goodFor4 = matrixOFFSETY.GetUpperBound(0);
                                                int goodForRUPO4 = matrixOFFSETY.GetUpperBound(1);

                                                for (int a = matrixOFFSETY.GetLowerBound(0); a <= goodFor4; ++a)
                                                {
                                                    for (int e = matrixOFFSETY.GetLowerBound(1); e <= goodForRUPO4; ++e)
                                                    {
                                                        int valor = matrixOFFSETY[a, e];
                                                        sw.Write(valor);
                                                    }
                                                }
                                                break;
                                            }

                                        // Video of sub-layer two: the path and a one-byte angle
                                        // type.
                                        case Numerador.Effect_Type.Video:
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerVideo.RutaVideo);
                                            sw.Write(Convert.ToByte(layer.LayerAjedrez.LyrAj2.LayerVideo.AngType));
                                            break;

                                        // Objects of sub-layer two with a counted color table.
                                        case Numerador.Effect_Type.Objetos:
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerShapes.FaderCantidadShapes);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerShapes.FaderSizeXShapes);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerShapes.FaderSizeYShapes);
                                            sw.Write(Convert.ToByte(layer.LayerAjedrez.LyrAj2.LayerShapes.Sel_Figura_Shapes));
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerShapes.Total_Color_Shapes);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerShapes.XSize_Shapes);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerShapes.YSize_Shapes);

                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerShapes.ColorTableShapes.Count);
                                            foreach (System.Drawing.Color cl in layer.LayerAjedrez.LyrAj2.LayerShapes.ColorTableShapes)
                                            {
                                                sw.Write(cl.A);
                                                sw.Write(cl.R);
                                                sw.Write(cl.G);
                                                sw.Write(cl.B);
                                            }
                                            break;

                                        // Worms of sub-layer two: the color table, then the DX and
                                        // DY arrays.
                                        case Numerador.Effect_Type.Gusanos:
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerGusanos.FaderCantidadGusanos);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerGusanos.FaderSizeXGusanos);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerGusanos.FaderSizeYGusanos);
                                            sw.Write(Convert.ToByte(layer.LayerAjedrez.LyrAj2.LayerGusanos.Sel_Figura_Gusanos));
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerGusanos.Total_ColorGusanos);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerGusanos.XSize_Gusanos);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerGusanos.YSize_Gusanos);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerGusanos.Pasos);

                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerGusanos.ColorTableGusanos.Count);
                                            foreach (System.Drawing.Color cl in layer.LayerAjedrez.LyrAj2.LayerGusanos.ColorTableGusanos)
                                            {
                                                sw.Write(cl.A);
                                                sw.Write(cl.R);
                                                sw.Write(cl.G);
                                                sw.Write(cl.B);
                                            }

                                            // DX length from GetLength(0), then each step as a
                                            // four-byte int.
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerGusanos.DX_Gusanos.GetLength(0));
                                            foreach (int x in layer.LayerAjedrez.LyrAj2.LayerGusanos.DX_Gusanos)
                                            {
                                                sw.Write(x);
                                            }

                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerGusanos.DY_Gusanos.GetLength(0));
                                            foreach (int y in layer.LayerAjedrez.LyrAj2.LayerGusanos.DY_Gusanos)
                                            {
                                                sw.Write(y);
                                            }
                                            break;

                                        // In-out objects of sub-layer two.
                                        case Numerador.Effect_Type.ObjetosInOut:
                                            sw.Write(Convert.ToByte(layer.LayerAjedrez.LyrAj2.LayerObjetosInOut.Sel_Figura_InOut));
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerObjetosInOut.Total_ColorInOut);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerObjetosInOut.Fader_Step);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerObjetosInOut.Step_Promedio);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerObjetosInOut.StepObjetos);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerObjetosInOut.Grueso);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerObjetosInOut.PromedioGrueso);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerObjetosInOut.Pasos);

                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerObjetosInOut.ColorTableObjetosInOut.Count);
                                            foreach (System.Drawing.Color cl in layer.LayerAjedrez.LyrAj2.LayerObjetosInOut.ColorTableObjetosInOut)
                                            {
                                                sw.Write(cl.A);
                                                sw.Write(cl.R);
                                                sw.Write(cl.G);
                                                sw.Write(cl.B);
                                            }
                                            break;

                                        // GIF of sub-layer two; its frames are embedded exactly as
                                        // in the other two GIF blocks.
                                        case Numerador.Effect_Type.CargarGif:
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerGif.Total_Capas_Gif);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerGif.Contador_Capas_Gif);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerGif.ContadorUpDwn);
                                            sw.Write(Convert.ToByte(layer.LayerAjedrez.LyrAj2.LayerGif.AnguloGif));
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerGif.TotalGif);

                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerGif.ImageGif.GetLength(0));
                                            foreach (System.Drawing.Image imagen in layer.LayerAjedrez.LyrAj2.LayerGif.ImageGif)
                                            {
                                                using (var ms = new MemoryStream())
                                                {
                                                    // A null frame throws here and ends serialization,
                                                    // as in the other GIF blocks.
                                                    imagen.Save(ms, System.Drawing.Imaging.ImageFormat.Bmp);
                                                    byte[] bytes = ms.ToArray();
                                                    sw.Write(bytes.Length);
                                                    sw.Write(bytes);
                                                }
                                            }

                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerGif.ColorImagenGif.A);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerGif.ColorImagenGif.R);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerGif.ColorImagenGif.G);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerGif.ColorImagenGif.B);
                                            break;

                                        // Image of sub-layer two: BMP bytes with length, angle,
                                        // then tint.
                                        case Numerador.Effect_Type.CargarImagen:
                                            using (var ms = new MemoryStream())
                                            {
                                                layer.LayerAjedrez.LyrAj2.LayerImage.miImage.Save(ms, System.Drawing.Imaging.ImageFormat.Bmp);
                                                byte[] bytes = ms.ToArray();
                                                sw.Write(bytes.Length);
                                                sw.Write(bytes);
                                            }

                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerImage.AnguloImage);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerImage.ColorImagen.A);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerImage.ColorImagen.R);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerImage.ColorImagen.G);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerImage.ColorImagen.B);
                                            break;

                                        // Petals of sub-layer two.
                                        case Numerador.Effect_Type.Petalos:
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerPetalos.Total_ColorPetalos);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerPetalos.SlidX);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerPetalos.SlidY);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerPetalos.CantidadPetalos);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerPetalos.Distor);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerPetalos.Tamaño);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerPetalos.Factor);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerPetalos.FaderDistor);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerPetalos.FaderGrosor);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerPetalos.Grosor);
                                            sw.Write(Convert.ToByte(layer.LayerAjedrez.LyrAj2.LayerPetalos.TypeVision));
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerPetalos.FaderGiro);

                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerPetalos.ColorTablePetalos.Count);
                                            foreach (System.Drawing.Color cl in layer.LayerAjedrez.LyrAj2.LayerPetalos.ColorTablePetalos)
                                            {
                                                sw.Write(cl.A);
                                                sw.Write(cl.R);
                                                sw.Write(cl.G);
                                                sw.Write(cl.B);
                                            }
                                            break;

                                        // Hurricane of sub-layer two.
                                        case Numerador.Effect_Type.Huracan:
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerHuracan.Pasos);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerHuracan.TotalElem);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerHuracan.Total_Color_Huracan);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerHuracan.SlidX);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerHuracan.SlidY);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerHuracan.Grosor);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerHuracan.FaderGrosor);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerHuracan.DireccionHuracan);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerHuracan.SlidRadio);
                                            sw.Write(Convert.ToByte(layer.LayerAjedrez.LyrAj2.LayerHuracan.TypeVision));

                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerHuracan.ColorTableHuracan.Count);
                                            foreach (System.Drawing.Color cl in layer.LayerAjedrez.LyrAj2.LayerHuracan.ColorTableHuracan)
                                            {
                                                sw.Write(cl.A);
                                                sw.Write(cl.R);
                                                sw.Write(cl.G);
                                                sw.Write(cl.B);
                                            }
                                            break;

                                        // Radar of sub-layer two.
                                        case Numerador.Effect_Type.Radar:
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerRadar.Pasos);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerRadar.TotalElem);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerRadar.Total_Color_Radar);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerRadar.SlidX);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerRadar.SlidY);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerRadar.Grosor);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerRadar.FaderGrosor);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerRadar.DireccionRadar);

                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerRadar.ColorTableRadar.Count);
                                            foreach (System.Drawing.Color cl in layer.LayerAjedrez.LyrAj2.LayerRadar.ColorTableRadar)
                                            {
                                                sw.Write(cl.A);
                                                sw.Write(cl.R);
                                                sw.Write(cl.G);
                                                sw.Write(cl.B);
                                            }
                                            break;

                                        // Mosaic of sub-layer two.
                                        case Numerador.Effect_Type.Mosaico:
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerMosaico.CantidadX);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerMosaico.CantidadY);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerMosaico.TotalColor_Mosaico);
                                            sw.Write(Convert.ToByte(layer.LayerAjedrez.LyrAj2.LayerMosaico.TypeEffect));

                                            // The mosaic colors of sub-layer two follow with no
                                            // count, right before the case ends.
                                            foreach (System.Drawing.Color cl in layer.LayerAjedrez.LyrAj2.LayerMosaico.ColorTableMosaico)
                                            {
                                                sw.Write(cl.A);
                                                sw.Write(cl.R);
                                                sw.Write(cl.G);
                                                sw.Write(cl.B);
                                            }
                                            break;

                                        // Orbit of sub-layer two, with a color table and an
                                        // amounts list, each counted.
                                        case Numerador.Effect_Type.Orbitando:
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerOrbita.Avance);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerOrbita.Banderaregresa);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerOrbita.BanderaVaiven);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerOrbita.ContadorGradosVaiven);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerOrbita.Direccion);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerOrbita.FactorAvance);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerOrbita.FaderGradosVaiven);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerOrbita.FaderGrosor);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerOrbita.FaderSizeX);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerOrbita.FaderSizeY);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerOrbita.Pasos);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerOrbita.PosX);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerOrbita.PosY);
                                            sw.Write((int)layer.LayerAjedrez.LyrAj2.LayerOrbita.Sel_Figura);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerOrbita.SizeX);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerOrbita.SizeY);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerOrbita.SlidX);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerOrbita.SlidY);
                                            sw.Write((int)layer.LayerAjedrez.LyrAj2.LayerOrbita.TipoInOut);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerOrbita.Total_Color);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerOrbita.TotalElem);

                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerOrbita.ColorTable.Count);
                                            foreach (System.Drawing.Color cl in layer.LayerAjedrez.LyrAj2.LayerOrbita.ColorTable)
                                            {
                                                sw.Write(cl.A);
                                                sw.Write(cl.R);
                                                sw.Write(cl.G);
                                                sw.Write(cl.B);
                                            }

                                            // The amounts Count is written before the entries, so
                                            // an empty list takes four bytes.
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerOrbita.Cantidad.Count);
                                            for (int x = 0; x < layer.LayerAjedrez.LyrAj2.LayerOrbita.Cantidad.Count; x++)
                                            {
                                                sw.Write(layer.LayerAjedrez.LyrAj2.LayerOrbita.Cantidad[x]);
                                            }
                                            break;

                                        // Fire of sub-layer two.
                                        case Numerador.Effect_Type.Fuego:
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerFuego.Cooling);
                                            sw.Write((int)layer.LayerAjedrez.LyrAj2.LayerFuego.Direction);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerFuego.FaderFuerza);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerFuego.FaderPasos);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerFuego.FaderRelleno);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerFuego.FaderSepX);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerFuego.FaderSizeX);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerFuego.FaderSparking);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerFuego.FaderResolucion);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerFuego.Fuerza);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerFuego.Pasos);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerFuego.Relleno);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerFuego.Sparking);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerFuego.Total_Color);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerFuego.TOTALCOLOR);
                                            sw.Write((int)layer.LayerAjedrez.LyrAj2.LayerFuego.Sel_Figura);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerFuego.ColorTable.Count);
                                            foreach (System.Drawing.Color cl in layer.LayerAjedrez.LyrAj2.LayerFuego.ColorTable)
                                            {
                                                sw.Write(cl.A);
                                                sw.Write(cl.R);
                                                sw.Write(cl.G);
                                                sw.Write(cl.B);
                                            }
                                            break;

                                        // Space effect of sub-layer two.
                                        case Numerador.Effect_Type.Espacial:
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerEspacial.Amplitud);
                                            sw.Write((int)layer.LayerAjedrez.LyrAj2.LayerEspacial.Direction);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerEspacial.FaderAmplitud);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerEspacial.FaderCantidad);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerEspacial.FaderGradosAvance);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerEspacial.FaderSize);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerEspacial.FaderSpeed);
                                            sw.Write((int)layer.LayerAjedrez.LyrAj2.LayerEspacial.Sel_Figura);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerEspacial.Size);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerEspacial.Speed);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerEspacial.FaderSpeed);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerEspacial.Total_Color);

                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerEspacial.ColorTable.Count);
                                            foreach (System.Drawing.Color cl in layer.LayerAjedrez.LyrAj2.LayerEspacial.ColorTable)
                                            {
                                                sw.Write(cl.A);
                                                sw.Write(cl.R);
                                                sw.Write(cl.G);
                                                sw.Write(cl.B);
                                            }
                                            break;

                                        // Plasma of sub-layer two, colors without a count.
                                        case Numerador.Effect_Type.Plasma:
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerPlasma.FaderSelect);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerPlasma.FaderSpeed);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerPlasma.FaderSpeed2);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerPlasma.FaderZoom);
                                            sw.Write((int)layer.LayerAjedrez.LyrAj2.LayerPlasma.MixType);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerPlasma.Total_Color);

                                            foreach (System.Drawing.Color cl in layer.LayerAjedrez.LyrAj2.LayerPlasma.ColorTable)
                                            {
                                                sw.Write(cl.A);
                                                sw.Write(cl.R);
                                                sw.Write(cl.G);
                                                sw.Write(cl.B);
                                            }
                                            break;

                                        // Drops of sub-layer two.
                                        case Numerador.Effect_Type.Gotas:
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerGotas.FaderCantidad);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerGotas.FaderZoom);
                                            sw.Write((int)layer.LayerAjedrez.LyrAj2.LayerGotas.TypeForm);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerGotas.Flag_Fade);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerGotas.Total_Color);

                                            foreach (System.Drawing.Color cl in layer.LayerAjedrez.LyrAj2.LayerGotas.ColorTable)
                                            {
                                                sw.Write(cl.A);
                                                sw.Write(cl.R);
                                                sw.Write(cl.G);
                                                sw.Write(cl.B);
                                            }
                                            break;

                                        // Star field of sub-layer two; in this switch it is listed
                                        // before the fan case.
                                        case Numerador.Effect_Type.Estrellas:
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerStarField.FaderCantidad);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerStarField.FaderGiroGrados);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerStarField.FaderPosX);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerStarField.FaderPosY);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerStarField.FaderRotx);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerStarField.FaderRoty);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerStarField.FaderSize);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerStarField.FaderSpeed);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerStarField.FaderSpeed2);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerStarField.FaderZoom);
                                            sw.Write((int)layer.LayerAjedrez.LyrAj2.LayerStarField.Sel_Figura);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerStarField.Total_Color);

                                            foreach (System.Drawing.Color cl in layer.LayerAjedrez.LyrAj2.LayerStarField.ColorTable)
                                            {
                                                sw.Write(cl.A);
                                                sw.Write(cl.R);
                                                sw.Write(cl.G);
                                                sw.Write(cl.B);
                                            }
                                            break;

                                        // Fan of sub-layer two.
                                        case Numerador.Effect_Type.Ventilador:
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerFan.FaderGiroGrados);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerFan.FaderPosX);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerFan.FaderPosY);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerFan.FaderRotx);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerFan.FaderRoty);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerFan.FaderSelect);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerFan.FaderSpeed);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerFan.FaderSpeed2);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerFan.FaderZoom);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerFan.FaderZoom2);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerFan.Flag_Doblar);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerFan.Flag_Fade);
                                            sw.Write((int)layer.LayerAjedrez.LyrAj2.LayerFan.MixType);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerFan.Sentido2);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerFan.Direction);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerFan.Total_Color);

                                            foreach (System.Drawing.Color cl in layer.LayerAjedrez.LyrAj2.LayerFan.ColorTable)
                                            {
                                                sw.Write(cl.A);
                                                sw.Write(cl.R);
                                                sw.Write(cl.G);
                                                sw.Write(cl.B);
                                            }
                                            break;

                                        // Metaballs of sub-layer two.
                                        case Numerador.Effect_Type.MetaBolas:
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerMetaBolas.FaderPixel);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerMetaBolas.FaderCantidad);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerMetaBolas.FaderZoom);
                                            sw.Write((int)layer.LayerAjedrez.LyrAj2.LayerMetaBolas.TypeForm);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerMetaBolas.Flag_Fade);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerMetaBolas.Total_Color);
                                            foreach (System.Drawing.Color cl in layer.LayerAjedrez.LyrAj2.LayerMetaBolas.ColorTable)
                                            {
                                                sw.Write(cl.A);
                                                sw.Write(cl.R);
                                                sw.Write(cl.G);
                                                sw.Write(cl.B);
                                            }
                                            break;

                                        // Satellite of sub-layer two.
                                        case Numerador.Effect_Type.Satelite:
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerSatelite.FaderAmplitud);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerSatelite.FaderAvance);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerSatelite.FaderCantidad);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerSatelite.FaderGrados);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerSatelite.FaderSize);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerSatelite.FaderSpeed);
                                            sw.Write((int)layer.LayerAjedrez.LyrAj2.LayerSatelite.Sel_Figura);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerSatelite.Total_Color);
                                            foreach (System.Drawing.Color cl in layer.LayerAjedrez.LyrAj2.LayerSatelite.ColorTable)
                                            {
                                                sw.Write(cl.A);
                                                sw.Write(cl.R);
                                                sw.Write(cl.G);
                                                sw.Write(cl.B);
                                            }
                                            break;

                                        // Rotation of sub-layer two.
                                        case Numerador.Effect_Type.Rotacion:
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerRotacion.FaderAmplitud);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerRotacion.FaderAvance);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerRotacion.FaderAvance2);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerRotacion.FaderCantidad);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerRotacion.FaderSeparacion);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerRotacion.FaderSize);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerRotacion.FaderSpeed);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerRotacion.FaderZoom);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerRotacion.Flag_Fade);
                                            sw.Write((int)layer.LayerAjedrez.LyrAj2.LayerRotacion.TypeForm);
                                            sw.Write((int)layer.LayerAjedrez.LyrAj2.LayerRotacion.Sel_Figura);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerRotacion.Total_Color);

                                            foreach (System.Drawing.Color cl in layer.LayerAjedrez.LyrAj2.LayerRotacion.ColorTable)
                                            {
                                                sw.Write(cl.A);
                                                sw.Write(cl.R);
                                                sw.Write(cl.G);
                                                sw.Write(cl.B);
                                            }
                                            break;

                                        // Zoom objects of sub-layer two.
                                        case Numerador.Effect_Type.Acercamiento:
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerObjetoZoom.FaderCantidad);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerObjetoZoom.FaderGiroGrados);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerObjetoZoom.FaderSize);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerObjetoZoom.FaderSpeed);
                                            sw.Write((int)layer.LayerAjedrez.LyrAj2.LayerObjetoZoom.Sel_Figura);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerObjetoZoom.Total_Color);

                                            foreach (System.Drawing.Color cl in layer.LayerAjedrez.LyrAj2.LayerObjetoZoom.ColorTable)
                                            {
                                                sw.Write(cl.A);
                                                sw.Write(cl.R);
                                                sw.Write(cl.G);
                                                sw.Write(cl.B);
                                            }
                                            break;

                                        // Fill of sub-layer two, the last case of the nested
                                        // switches.
                                        case Numerador.Effect_Type.Relleno:
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerRelleno.FaderFactor);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerRelleno.FaderGiro);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerRelleno.FaderPixel);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerRelleno.Faderrotar);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerRelleno.FaderRotx);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerRelleno.FaderRoty);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerRelleno.FaderPasos);
                                            sw.Write(layer.LayerAjedrez.LyrAj2.LayerRelleno.Total_Color);

                                            foreach (System.Drawing.Color cl in layer.LayerAjedrez.LyrAj2.LayerRelleno.ColorTable)
                                            {
                                                sw.Write(cl.A);
                                                sw.Write(cl.R);
                                                sw.Write(cl.G);
                                                sw.Write(cl.B);
                                            }
                                            break;

                                    }
                                    // Leaves the checkerboard case after both sub-layer blocks.
                                    // The next bytes belong to the next layer record, the next
                                    // button's layer count, or the end of the stream.
                                    break;

                            }

                        } //recorro layers

                    }//recorro botones

                    // Returns the full contents as a new array. The call happens inside both using
                    // blocks while the writer and stream are still open, and MemoryStream.ToArray
                    // copies all written bytes regardless of the stream's position.
                    return stream.ToArray();
                }
            }
        }


    }//varmaster
}
