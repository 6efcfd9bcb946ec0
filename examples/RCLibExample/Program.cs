using System;
using System.IO.Ports;
using System.Threading;
using RCLightningWifiLib;

namespace RCLibExample
{
    // Short example of RCLib: queries the antenna module on a serial port for the networks it
    // sees, then connects it to one.
    // Usage: RCLibExample.exe PORT [SSID PASSWORD [IP GATEWAY MASK]]
    // Without SSID it connects to the first network reported, with an empty password.
    class Program
    {
        static RCLib o_lib = new RCLib();
        static String v_datos = "";
        static String[] v_antenas = new String[0];
        static String v_ip_conexion = "";
        static String[] v_informacion = new String[125];

        static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.WriteLine("usage: RCLibExample.exe PORT [SSID PASSWORD [IP GATEWAY MASK]]");
                return 2;
            }
            SerialPort o_serial = new SerialPort(args[0]);
            o_serial.Open();
            o_lib.f_inicializa_matriz_datos(ref v_informacion);

            o_lib.f_peticion_consulta_antenas(o_serial);
            if (f_espera_respuesta(o_serial) != 1)
            {
                Console.WriteLine("no antenna list received");
                return 1;
            }
            Console.WriteLine("Antennas reported:");
            foreach (String vl_antena in v_antenas)
                Console.WriteLine("  " + vl_antena);

            String vl_ssid = args.Length > 1 ? args[1] : v_antenas[0];
            String vl_password = args.Length > 2 ? args[2] : "";
            String vl_ip = args.Length > 5 ? args[3] : "";
            String vl_gateway = args.Length > 5 ? args[4] : "";
            String vl_mascara = args.Length > 5 ? args[5] : "";
            o_lib.f_conecta_antena(100, o_serial, vl_ssid, vl_password, vl_ip, vl_gateway, vl_mascara);
            int vl_funcion = f_espera_respuesta(o_serial);
            if (vl_funcion == 2)
                Console.WriteLine("Connected to " + vl_ssid + ", address " + v_ip_conexion);
            else if (vl_funcion == 0)
                Console.WriteLine("Not connected to " + vl_ssid + " (" + v_ip_conexion + ")");
            else
                Console.WriteLine("no connection result received");
            o_serial.Close();
            return vl_funcion == 2 ? 0 : 1;
        }

        // Reads what the module sends until f_interpreta_info_entrante finds a whole frame (5 s at most).
        static int f_espera_respuesta(SerialPort o_serial)
        {
            int vl_funcion = -1;
            for (int vl_intento = 0; vl_intento < 50 && vl_funcion == -1; vl_intento++)
            {
                Thread.Sleep(100);
                v_datos = v_datos + o_serial.ReadExisting();
                vl_funcion = o_lib.f_interpreta_info_entrante(ref v_datos, ref v_antenas, ref v_ip_conexion, ref v_informacion, o_serial);
            }
            return vl_funcion;
        }
    }
}
