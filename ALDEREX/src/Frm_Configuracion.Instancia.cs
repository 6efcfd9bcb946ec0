/*
 * Adds to the configuration form one shared static form instance, two addresses fixed once at type
 * initialization, and a plain record struct.
 */
#define DEBUG


using System.Windows.Forms;
using System.Net;
using System.Net.Sockets;
using System.Management;
using System.Net.NetworkInformation;


using LAYERDATOS;
using LAYERROBOTICA;

namespace ALDEREX
{
	public partial class Frm_Configuracion : System.Windows.Forms.Form
	{
		public static ALDEREX.Frm_Configuracion frmCFG_Eth = new ALDEREX.Frm_Configuracion();

        static IPAddress broadcastAddress = IPAddress.Parse(ConfiguracionRed.DireccionRed);
        /// <summary>
        /// Takes the first address the host name resolves to, which may be IPv4 or IPv6.
        /// </summary>
        static IPAddress localAddress = System.Net.Dns.Resolve(Dns.GetHostName()).AddressList[0];

        public struct Datos
        {
            public int ID;
            public string Name;
            public int IP_Adsress;
            public int Address;
        }

    }
}
