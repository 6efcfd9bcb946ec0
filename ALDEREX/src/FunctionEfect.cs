using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net.Sockets;

namespace ALDEREX
{
    /// <summary>
    /// Salida de frames a los controladores XRC-iNET por UDP (VariablesGlobal.clientXRC hacia
    /// VariablesGlobal.endpointaddr, puerto PUERTOUDPXRC 4747, con VariablesGlobal.EnviarXRC).
    /// Cada salida de cada interfase se envia en universos de 512 bytes, un paquete por universo,
    /// armado en Matriz_RGB_TCP con los campos de XRC_NET:
    ///   0-7   "XRC-iNET" (XRCTNET_NAME)
    ///   8-9   cantidad de bytes de datos, alto y bajo
    ///   10-11 CODE_XRC (CODETEST_XRC en la prueba rapida), bajo y alto
    ///   12-13 VERSIONXRC, alto y bajo
    ///   14    secuencia, cuenta de frames
    ///   15    universo fisico: numero de interfase
    ///   16-17 universo, bajo y alto: bajo = salida (el universo DMX de una salida, como en
    ///         CanalDMX.No_Universo), alto = bloque de 512 bytes dentro de la salida
    ///   18    tipo de chip de la interfase, 19 frecuencia del chip, 20 reservado
    ///   21-   los datos (hasta 512 bytes)
    /// </summary>
    public static class FunctionEfect
    {
        public const int TAMANO_UNIVERSO = 512;                        //UN UNIVERSO DE 512 BYTES
        public const int ADDR_DATOS_XRCNET = XRC_NET.ADDR_RESERVADO + 1;

        public static int ContarCanalesRoboticas = 0;

        private static byte Secuencia = 0;

        /// <summary>
        /// Envia el frame de la pantalla master. buffer y bufferRGBW son los bytes BMP de
        /// GetBuferMaster y GetBuferMasterRGBW (cabecera de 54 bytes, 4 bytes por pixel B, G, R, A;
        /// en bufferRGBW el tercer byte es el blanco calido y el cuarto el blanco). Cada pixel de
        /// MatrizPixeles toma el color de su X, Y y lo agrega a su interfase y salida en el orden
        /// CombiRGB de esa salida; los canales de CanalesDMX van en el universo de su salida.
        /// Cada byte de datos se multiplica por VariablesGlobal.ApagarGral: 1 (normal) envia el
        /// frame, 0 (Apagar oprimido) envia ceros.
        /// </summary>
        public static void SendXRCData(byte[] buffer, byte[] bufferRGBW)
        {
            if (buffer == null || bufferRGBW == null)
                return;

            List<byte>[,] salidas = new List<byte>[VariablesGlobal.TOTAL_INTERFACE, VariablesGlobal.TOTALSALIDASXINTERFASE];

            int inicio = BitConverter.ToInt32(buffer, 10);
            int ancho = BitConverter.ToInt32(buffer, 18);
            int alto = BitConverter.ToInt32(buffer, 22);
            int bytesPixel = BitConverter.ToInt16(buffer, 28) / 8;
            int fila = ((ancho * bytesPixel) + 3) / 4 * 4;

            for (int i = 0; i < VariablesGlobal.MatrizPixeles.Count; i++)
            {
                MatrizPixel pixel = VariablesGlobal.MatrizPixeles[i];
                int indice = VariablesGlobal.ObtieneIndiceConfigMODE(pixel.No_Interfase);
                LAYERDATOS.Numerador.CombinacionType combinacion = VariablesGlobal.ConfigMODE[indice].CombiRGB[pixel.No_Out];
                string orden = combinacion == LAYERDATOS.Numerador.CombinacionType.Undefined ? "RGB" : combinacion.ToString();

                // BMP de altura positiva: la primera fila guardada es la de abajo.
                int y = alto > 0 ? (alto - 1 - pixel.Y) : pixel.Y;
                int pos = inicio + (y * fila) + (pixel.X * bytesPixel);

                if (salidas[pixel.No_Interfase, pixel.No_Out] == null)
                    salidas[pixel.No_Interfase, pixel.No_Out] = new List<byte>();
                List<byte> datos = salidas[pixel.No_Interfase, pixel.No_Out];

                for (int c = 0; c < orden.Length; c++)
                {
                    switch (orden[c])
                    {
                        case 'R':
                            datos.Add(buffer[pos + 2]);
                            break;
                        case 'G':
                            datos.Add(buffer[pos + 1]);
                            break;
                        case 'B':
                            datos.Add(buffer[pos]);
                            break;
                        case 'W':
                            datos.Add(bufferRGBW[pos + 3]);
                            break;
                        case 'Y':
                            datos.Add(bufferRGBW[pos + 2]);
                            break;
                        case 'U':
                            datos.Add(0);
                            break;
                    }
                }
            }

            for (int i = 0; i < VariablesGlobal.CanalesDMX.Count; i++)
            {
                CanalDMX canal = VariablesGlobal.CanalesDMX[i];
                if (salidas[canal.No_interfase, canal.No_Universo] == null)
                    salidas[canal.No_interfase, canal.No_Universo] = new List<byte>();
                List<byte> datos = salidas[canal.No_interfase, canal.No_Universo];
                while (datos.Count < TAMANO_UNIVERSO)
                    datos.Add(0);
                datos[canal.Position] = (byte)canal.Valor;
            }

            Secuencia++;
            for (int interfase = 0; interfase < VariablesGlobal.TOTAL_INTERFACE; interfase++)
            {
                for (int salida = 0; salida < VariablesGlobal.TOTALSALIDASXINTERFASE; salida++)
                {
                    if (salidas[interfase, salida] != null)
                    {
                        EnviarSalida(interfase, salida, salidas[interfase, salida].ConvertAll(d => (byte)(d * VariablesGlobal.ApagarGral)).ToArray(), XRC_NET.CODE_XRC);
                    }
                }
            }
        }

        /// <summary>
        /// Prueba rapida de la matriz: envia Frm_Matrix.MatrizPrueba a la interfase y salida que se
        /// estan editando, con el codigo de prueba CODETEST_XRC.
        /// </summary>
        public static void EnviarTest_Rapida()
        {
            Secuencia++;
            EnviarSalida(VariablesGlobal.No_Interface, Frm_Matrix.No_Out, Frm_Matrix.MatrizPrueba, XRC_NET.CODETEST_XRC);
        }

        /// <summary>
        /// Prueba de la robotica en el editor (Frm_EditRobot): envia los canales de CanalesDMXFade de
        /// la interfase que se edita, un universo de 512 por salida.
        /// </summary>
        public static void EnviarTestRobotica()
        {
            byte[][] universos = new byte[VariablesGlobal.TOTALSALIDASXINTERFASE][];
            for (int i = 0; i < VariablesGlobal.CanalesDMXFade.Count; i++)
            {
                CanalDMXFade canal = VariablesGlobal.CanalesDMXFade[i];
                if (canal.No_interfase == VariablesGlobal.No_Interface)
                {
                    if (universos[canal.No_Universo] == null)
                        universos[canal.No_Universo] = new byte[TAMANO_UNIVERSO];
                    universos[canal.No_Universo][canal.Position] = (byte)canal.Valor;
                }
            }

            Secuencia++;
            for (int salida = 0; salida < VariablesGlobal.TOTALSALIDASXINTERFASE; salida++)
            {
                if (universos[salida] != null)
                {
                    EnviarSalida(VariablesGlobal.No_Interface, salida, universos[salida], XRC_NET.CODE_XRC);
                }
            }
        }

        /// <summary>
        /// Pone valor en el canal inicio + canal del universo nouniverso de la interfase nointerfase
        /// (CanalesDMX), que SendXRCData envia en el siguiente frame.
        /// </summary>
        public static void ActualizaDMXRobotica(int inicio, int canal, byte valor, int nointerfase, int nouniverso)
        {
            VariablesGlobal.AgregarCanalesDMX(nointerfase, inicio + canal, nouniverso);
            int indice = VariablesGlobal.ObtieneIndiceCanalesDMX(nointerfase, inicio + canal, nouniverso);
            VariablesGlobal.CanalesDMX[indice].Valor = valor;
        }

        /// <summary>
        /// El tipo de chip de la interfase como lo lee y escribe el controlador: el numero de
        /// Numerador.ChipType (Frm_ConfiguracionApp lo recibe asi).
        /// </summary>
        public static int AsignaTipoDeChipEnviar1(int nointerfase)
        {
            int indice = VariablesGlobal.ObtieneIndiceConfigMODE(nointerfase);
            return (int)VariablesGlobal.ConfigMODE[indice].TipoChip;
        }

        public static Icon ConvertoToIcon(Bitmap bmp)
        {
            return Icon.FromHandle(bmp.GetHicon());
        }

        /// <summary>
        /// Parte los datos de una salida en universos de 512 bytes y envia un paquete por universo.
        /// </summary>
        private static void EnviarSalida(int interfase, int salida, byte[] datos, int codigo)
        {
            if (!VariablesGlobal.clientXRC.Client.Connected)
            {
                VariablesGlobal.clientXRC.EnableBroadcast = true;
                VariablesGlobal.clientXRC.Connect(VariablesGlobal.endpointaddr);
            }

            int indice = VariablesGlobal.ObtieneIndiceConfigMODE(interfase);
            int tipochip = AsignaTipoDeChipEnviar1(interfase);

            for (int bloque = 0; bloque * TAMANO_UNIVERSO < datos.Length; bloque++)
            {
                int largo = Math.Min(TAMANO_UNIVERSO, datos.Length - (bloque * TAMANO_UNIVERSO));
                byte[] paquete = VariablesGlobal.Matriz_RGB_TCP;

                for (int i = 0; i < XRC_NET.XRCTNET_NAME.Length; i++)
                    paquete[XRC_NET.ADDR_INITID_XRCNET + i] = (byte)XRC_NET.XRCTNET_NAME[i];
                paquete[XRC_NET.ADDR_HIXRCSIZE] = (byte)(largo >> 8);
                paquete[XRC_NET.ADDR_LOXRCSIZE] = (byte)(largo & 0xFF);
                paquete[XRC_NET.ADDR_CODELO_XRCNET] = (byte)(codigo & 0xFF);
                paquete[XRC_NET.ADDR_CODEHI_XRCNET] = (byte)(codigo >> 8);
                paquete[XRC_NET.ADDR_VERHI_XRCNET] = (byte)(XRC_NET.VERSIONXRC >> 8);
                paquete[XRC_NET.ADDR_VERLO_XRCNET] = (byte)(XRC_NET.VERSIONXRC & 0xFF);
                paquete[XRC_NET.ADDR_XRCSECUENCIA] = Secuencia;
                paquete[XRC_NET.ADDR_XRCUNIVFISICO] = (byte)interfase;
                paquete[XRC_NET.ADDR_LOXRCUNIVERSO] = (byte)salida;
                paquete[XRC_NET.ADDR_HIXRCUNIVERSO] = (byte)bloque;
                paquete[XRC_NET.ADDR_TIPOCHIP] = (byte)tipochip;
                paquete[XRC_NET.ADDR_SELFRECCHIP] = (byte)VariablesGlobal.ConfigMODE[indice].SelFrecChip;
                paquete[XRC_NET.ADDR_RESERVADO] = 0;
                Array.Copy(datos, bloque * TAMANO_UNIVERSO, paquete, ADDR_DATOS_XRCNET, largo);

                // Si nadie escucha en la direccion (controlador apagado, 127.0.0.1 sin el
                // sustituto) el socket conectado informa el rechazo en el siguiente envio; ese
                // paquete se pierde y el siguiente frame vuelve a enviar.
                try
                {
                    VariablesGlobal.EnviarXRC(ADDR_DATOS_XRCNET + largo);
                }
                catch (SocketException)
                {
                }
            }
        }
    }
}
