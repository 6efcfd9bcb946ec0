using System.Configuration;

namespace ALDEREX
{
    /// <summary>
    /// La direccion a la que el programa envia por UDP (salida de frames, busqueda, conexion,
    /// configuracion de interfases y de la app). Se lee de la clave "DireccionRed" de appSettings
    /// en ALDEREX.exe.config; el valor que se entrega es 127.0.0.1. Para la red de los
    /// controladores se pone ahi su broadcast, por ejemplo 192.168.1.255.
    /// </summary>
    public static class ConfiguracionRed
    {
        public static readonly string DireccionRed = ConfigurationManager.AppSettings["DireccionRed"];
    }
}
