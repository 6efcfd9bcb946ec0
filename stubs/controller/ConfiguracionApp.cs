using System;
using System.Text;

namespace ControllerStandIn
{
    // The read request of Frm_ConfiguracionApp (ALDEREX, menu "Configurar App"), on UDP 9001: its
    // "Refrescar" sends its whole 200-byte buffer (buf_xrc_send), which holds no "RCStart" command,
    // only zeros. It is answered, from Configuracion.Escuchar, with the same reply as a read of
    // Frm_Configuracion (sub-code 0x00: name, manufacturer, interface, IP, MAC, version, ports,
    // universes), sent to the same places. Its reset (Code_Reset) is an "RCStart" 0x20 request,
    // which Configuracion.Atender already takes.
    static class ConfiguracionApp
    {
        public static bool EsLectura(byte[] p)
        {
            if (p.Length != 200 || Encoding.ASCII.GetString(p, 2, 7) == "RCStart")
                return false;
            Console.WriteLine("app config read");
            return true;
        }
    }
}
