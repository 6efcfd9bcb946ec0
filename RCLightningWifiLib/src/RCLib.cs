/*
 * Talks to a device over a serial port using short text commands made of "&" and a digit, and
 * parses the framed replies it sends back. Outgoing methods ask for the antenna list, send network
 * credentials with optional static addressing, erase settings, or reset. Incoming frames of the
 * form "&N…begin…&end" are sorted by their first two characters. A caller-owned array of 125
 * strings holds a data block one character per slot: a "&3" frame fills it and a "&4" frame writes
 * it back to the port, so it should be initialized first.
 */
using System;
using System.Linq;
using System.IO.Ports;
using System.Threading;


namespace RCLightningWifiLib
{
    public class RCLib
    {
        
        public RCLib()
        {           
        }
        public String f_prepara_direccion(String v_info)
        {
            
            String vl_mensaje = "";
            string[] vl_informacion = new string[4];
            String vl_datos_obtenidos = "";
            String vl_1 = "";
            String vl_2 = "";
            String vl_3 = "";
            String vl_4 = "";
            vl_datos_obtenidos = v_info;
            vl_informacion = vl_datos_obtenidos.Split('.');
            Char charP = '0';
            vl_1 = vl_informacion[0].PadLeft(3, charP);
            vl_2 = vl_informacion[1].PadLeft(3, charP);
            vl_3 = vl_informacion[2].PadLeft(3, charP);
            vl_4 = vl_informacion[3].PadLeft(3, charP);
            vl_mensaje = vl_1 + "." + vl_2 + "." + vl_3 + "." + vl_4;
            return vl_mensaje;
        }

        /// <summary>
        /// Copies the first 125 characters of v_datos, one per slot. A string shorter than 125
        /// makes Substring throw, and the array must have at least 125 entries.
        /// </summary>
        public void f_guarda_datos(String v_datos, ref string[] v_informacion)
        {
            int vl_letra = 0;
            for (vl_letra = 0; vl_letra < 125; vl_letra++)
            {
                v_informacion[vl_letra] = v_datos.Substring(vl_letra, 1);
            };
        }
        /// <summary>
        /// Rebuilds the block by joining slots 0 to 124, the reverse of f_guarda_datos; null slots
        /// add nothing.
        /// </summary>
        public String f_obtiene_datos(ref string[] v_informacion)
        {
            string vl_mensaje_final = "";
            int vl_caracter = 0;
            for (vl_caracter = 0; vl_caracter < 125; vl_caracter++)
            {
                vl_mensaje_final = vl_mensaje_final + v_informacion[vl_caracter];
            }
            return vl_mensaje_final;
        }
        public void f_peticion_consulta_antenas(SerialPort o_serial)
        {
            o_serial.Write("&2");
        }

        /// <summary>
        /// Sends each command marker and its value as separate writes, pausing v_tiemporespuesta
        /// milliseconds between them. IP (&amp;5), gateway (&amp;6) and mask (&amp;7) are sent only
        /// when all three are non-empty; "&amp;0" always ends the sequence.
        /// </summary>
        public void f_conecta_antena(int v_tiemporespuesta, SerialPort o_serial, String v_ssid, String v_password, String v_ip_fija, String v_gateway, string v_mascara)
        {
            o_serial.Write("&3");
            Thread.Sleep(v_tiemporespuesta);
            o_serial.Write(v_ssid);
            Thread.Sleep(v_tiemporespuesta);
            o_serial.Write("&4");
            Thread.Sleep(v_tiemporespuesta);
            o_serial.Write(v_password);
            if (v_ip_fija != "" && v_mascara != "" && v_gateway != "")
            {
                Thread.Sleep(v_tiemporespuesta);
                o_serial.Write("&5");
                string vl_direccion_ip = f_prepara_direccion(v_ip_fija);
                Thread.Sleep(v_tiemporespuesta);
                o_serial.Write(vl_direccion_ip.Trim());
                Thread.Sleep(v_tiemporespuesta);
                o_serial.Write("&6");
                string vl_direccion_gateway = f_prepara_direccion(v_gateway);
                Thread.Sleep(v_tiemporespuesta);
                o_serial.Write(vl_direccion_gateway.Trim());
                Thread.Sleep(v_tiemporespuesta);
                o_serial.Write("&7");
                string vl_direccion_mascara = f_prepara_direccion(v_mascara);
                Thread.Sleep(v_tiemporespuesta);
                o_serial.Write(vl_direccion_mascara.Trim());
                Thread.Sleep(v_tiemporespuesta);
            }
            Thread.Sleep(v_tiemporespuesta);
            o_serial.Write("&0");
        }
        public void f_borra_antena(SerialPort o_serial, bool v_reset)
        {
            // Fixed 200 ms pause between the erase command and the optional reset.
            int v_tiempo_respuesta = 200;
            o_serial.Write("&8");
            if (v_reset == true)
	        {
                  Thread.Sleep(v_tiempo_respuesta);
                  o_serial.Write("&9");
	        }
          
        }
        public void f_reset(SerialPort o_serial)
        {
            o_serial.Write("&9");
        }
        /// <summary>
        /// Fills all 125 slots with "0" only when slot 1 is null, so an array that already holds
        /// data is left as it is.
        /// </summary>
        public void f_inicializa_matriz_datos(ref String[] v_informacion)
        {
            if (v_informacion[1] == null)
            {
                for (int vl_posicion = 0; vl_posicion <= 124; vl_posicion++)
                {
                    v_informacion[vl_posicion] = "0";
                }
            }
        }
        /// <summary>
        /// Returns the code of the frame handled (0 to 4), or -1 when the frame is incomplete or
        /// its prefix is not recognised.
        /// </summary>
        public int f_interpreta_info_entrante(ref String v_datos, ref String[] v_antenas, ref String v_ip_conexion, ref String[] v_informacion, SerialPort o_serial)
        {
            int vl_funcion = -1;
            // Until both markers arrive, v_datos is left unchanged, so the caller can keep
            // appending input.
            if (v_datos.Contains("begin") && v_datos.Contains("&end"))
            {
                if (v_datos.Substring(0, 2) == "&1")
                {
                    v_datos = v_datos.Replace("&1begin", "");
                    v_datos = v_datos.Replace("&end", "");
                    // One entry per line of the list; any carriage returns stay inside the
                    // entries.
                    v_antenas = v_datos.Split('\n');
                    vl_funcion = 1;
                }
                else if (v_datos.Substring(0, 2) == "&2")
                {
                    v_datos = v_datos.Replace("&2begin", "");
                    v_datos = v_datos.Replace("&end", "");
                    v_ip_conexion = v_datos;
                    vl_funcion = 2;
                }
                else if (v_datos.Substring(0, 2) == "&3")
                {
                    v_datos = v_datos.Replace("&3begin", "");
                    v_datos = v_datos.Replace("&end", "");
                    f_guarda_datos(v_datos, ref v_informacion);
                    vl_funcion = 3;
                }
                else if (v_datos.Substring(0, 2) == "&4")
                {
                    String vl_imformacion = "";
                    v_datos = v_datos.Replace("&4begin", "");
                    v_datos = v_datos.Replace("&end", "");
                    // Answers a "&4" request by writing the stored 125-character block back to the
                    // device.
                    vl_imformacion = f_obtiene_datos(ref v_informacion);
                    o_serial.Write(vl_imformacion);
                    vl_funcion = 4;
                }
                else if (v_datos.Substring(0, 2) == "&0")
                {
                    v_datos = v_datos.Replace("&0begin", "");
                    v_datos = v_datos.Replace("&end", "");
                    v_ip_conexion = v_datos;
                    vl_funcion = 0;
                }
                // Clears the buffer after every complete frame, so a frame with an unknown prefix
                // is thrown away.
                v_datos = "";
            }
            return vl_funcion;
        }
    }
}
