using System;
using System.Windows.Forms;

using System.Net.Sockets;
using System.Net;
using System.Windows;


namespace ALDEREX
{
    public partial class Frm_ConfiguracionMaster : System.Windows.Forms.Form
    {
        /// <summary>
        /// Single shared instance created when the class is first used; code that reaches the form
        /// through this field always gets the same window, so closing and disposing it leaves the
        /// field pointing at a disposed form.
        /// </summary>
        public static Frm_ConfiguracionMaster frmCFG_EthMaster = new Frm_ConfiguracionMaster();
        // Object of datos which need to be transmit in ethernet.
        public struct Datos
        {
             // Robot ID number.
            public int ID;
            // Robot name.
            public string Name;
            // Ip address of the robot.
            public int IP_Adsress;
            // Address of variable of i/0 to know what robot is using the special task
            public int Address;
        }

        // Variable of the broadcast address of the network.
        static IPAddress broadcastAddress = IPAddress.Parse(ConfiguracionRed.DireccionRed);
        // Variable of the local address of the computer 

        static IPAddress localAddress = System.Net.Dns.Resolve(System.Net.Dns.GetHostName()).AddressList[0];
    }
}
