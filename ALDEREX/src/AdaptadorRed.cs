/*
 * Lists the machine's wired Ethernet adapters, leaving out any whose description contains one of
 * the blocked substrings, and reads the IPv4 address and mask of the chosen one into public
 * fields. CargarAdaptadoresInicio fills a combo box and the private name list in the same order,
 * selects the first entry and loads its address. CargarAdaptador then loads the adapter at a given
 * combo index. CargarAdaptadoresInicio must run first, since CargarAdaptador indexes the name list
 * it fills, and only the start-up method falls back to loopback when no address was found.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Net; //IPAddress
using System.Net.Sockets; //UdpClient, IPEndPoint;
using System.Net.NetworkInformation;
using System.Management;

namespace ALDEREX
{
    public class AdaptadorRed
    {
        public string EthName;
        /// <summary>
        /// Last IPv4 address found on the chosen adapter, and its mask. Neither is reset before a
        /// scan, so a scan that finds nothing leaves the earlier values in place.
        /// </summary>
        public IPAddress MeIP, MeSub;
        /// <summary>
        /// Adapter names in the same order as the combo items, so a combo index maps straight to a
        /// name.
        /// </summary>
        private List<string> NameAdapters = new List<string>();

        public void CargarAdaptador(ComboBox cb_aux, int nadapt)
        {
            string DirIP1 = "0.0.0.0";
            string DirIP2 = "0.0.0.0";
            string n_adapter = "0.0.0.0";
            // Matched with case-sensitive Contains on the description, so "VMware Virtual Ethernet
            // Adapter" is dropped while a description with "vmware" in lower case is not.
            string[] adaptbloq = { "TAP", "VMware", "Windows", "Virtual" };

            if (cb_aux.Items.Count > 0)
            {
                NetworkInterface[] adapters = NetworkInterface.GetAllNetworkInterfaces();
                foreach (NetworkInterface netInterface in adapters)
                {
                    if ((netInterface.NetworkInterfaceType == NetworkInterfaceType.Ethernet) && (adaptbloq.Any(netInterface.Description.Contains) == false))
                    {
                        if (NameAdapters[nadapt] == netInterface.Name)
                        {
                            IPInterfaceProperties ipProps = netInterface.GetIPProperties();
                            // When an adapter has several IPv4 addresses, each overwrites the
                            // last, so the final one in the list wins.
                            foreach (UnicastIPAddressInformation addr in ipProps.UnicastAddresses)
                            {
                                if (addr.Address.AddressFamily == AddressFamily.InterNetwork)
                                {
                                    MeIP = addr.Address;
                                    DirIP1 = addr.Address.ToString();
                                    DirIP2 = addr.IPv4Mask.ToString();
                                    MeSub = addr.IPv4Mask;
                                    n_adapter = netInterface.Name;
                                }
                            }
                        }
                    }
                }
            }

            string[] array1 = DirIP1.Split('.');
            string[] array2 = DirIP2.Split('.');
            EthName = n_adapter;
        }

        public void CargarAdaptadoresInicio(ComboBox cb_aux)
        {
            string DirIP1 = "0.0.0.0";
            string DirIP2 = "0.0.0.0";
            string n_adapter = "0.0.0.0";
            string[] adaptbloq = { "TAP", "VMware", "Windows", "Virtual" };
            NetworkInterface[] adapters;
            // Both lists are cleared together so that repeated calls keep combo indexes and names
            // aligned.
            cb_aux.Items.Clear();
            NameAdapters.Clear();

            adapters = NetworkInterface.GetAllNetworkInterfaces();
            foreach (NetworkInterface netInterface in adapters)
            {
                if ((netInterface.NetworkInterfaceType == NetworkInterfaceType.Ethernet) && (adaptbloq.Any(netInterface.Description.Contains) == false))
                {
                    cb_aux.Items.Add(netInterface.Name);
                    NameAdapters.Add(netInterface.Name);
                }
            }

            if (cb_aux.Items.Count > 0)
            {
                // Setting the index runs any SelectedIndexChanged handler attached to the combo
                // before the address below is loaded.
                cb_aux.SelectedIndex = 0;
                foreach (NetworkInterface netInterface in adapters)
                {
                    if ((netInterface.NetworkInterfaceType == NetworkInterfaceType.Ethernet) && (adaptbloq.Any(netInterface.Description.Contains) == false))
                    {
                        if (NameAdapters[cb_aux.SelectedIndex] == netInterface.Name)
                        {
                            IPInterfaceProperties ipProps = netInterface.GetIPProperties();

                            foreach (UnicastIPAddressInformation addr in ipProps.UnicastAddresses)
                            {
                                if (addr.Address.AddressFamily == AddressFamily.InterNetwork)
                                {
                                    MeIP = addr.Address;
                                    DirIP1 = addr.Address.ToString();
                                    MeSub = addr.IPv4Mask;
                                    DirIP2 = addr.IPv4Mask.ToString();
                                    n_adapter = netInterface.Name;
                                }
                            }
                        }
                    }
                }
            }
            // The first adapter may have no IPv4 address (cable out, a virtual adapter) or there may
            // be none: the receivers then bind this machine's loopback address instead of a null
            // one, which would end the program.
            if (MeIP == null)
            {
                MeIP = IPAddress.Loopback;
                MeSub = IPAddress.Parse("255.0.0.0");
            }

            string[] array1 = DirIP1.Split('.');
            string[] array2 = DirIP2.Split('.');
            EthName = n_adapter;
        }
    }
}
