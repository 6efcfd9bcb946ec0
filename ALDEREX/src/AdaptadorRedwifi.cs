/*
 * Performs the same scan as the Ethernet adapter class but for Wi-Fi (802.11) interfaces. Adapters
 * whose description holds a blocked substring are skipped, the rest go into a combo box and a
 * parallel name list, and the chosen one's IPv4 address and mask are stored in public fields.
 * CargarAdaptadoresInicio fills both lists and loads the first entry, while CargarAdaptador loads
 * the entry at a given index and needs the list already filled. There is no loopback fallback
 * here, so MeIP stays null when no wireless adapter has an IPv4 address.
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
    public class AdaptadorRedwifi
    {
        public string EthName;
        /// <summary>
        /// These stay null until a wireless adapter with an IPv4 address is found, and they keep
        /// their old values when a later scan finds none.
        /// </summary>
        public IPAddress MeIP, MeSub;
        private List<string> NameAdapters = new List<string>();

        /// <summary>
        /// nadapt must be a valid index into NameAdapters. The interfaces are enumerated again and
        /// matched by name, so the address reflects the adapter's current state.
        /// </summary>
        public void CargarAdaptador(ComboBox cb_aux, int nadapt)
        {
            string DirIP1 = "0.0.0.0";
            string DirIP2 = "0.0.0.0";
            string n_adapter = "0.0.0.0";
            string[] adaptbloq = { "TAP", "VMware", "Windows", "Virtual" };

            if (cb_aux.Items.Count > 0)
            {
                NetworkInterface[] adapters = NetworkInterface.GetAllNetworkInterfaces();
                foreach (NetworkInterface netInterface in adapters)
                {
                    // Uses the same type and description filter as CargarAdaptadoresInicio, which
                    // keeps the names this loop can match equal to those in the list.
                    if ((netInterface.NetworkInterfaceType == NetworkInterfaceType.Wireless80211) && (adaptbloq.Any(netInterface.Description.Contains) == false))
                    {
                        if (NameAdapters[nadapt] == netInterface.Name)
                        {
                            IPInterfaceProperties ipProps = netInterface.GetIPProperties();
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
            // Cleared together so each call rebuilds the combo and the name list with matching
            // indexes.
            cb_aux.Items.Clear();
            NameAdapters.Clear();

            adapters = NetworkInterface.GetAllNetworkInterfaces();
            foreach (NetworkInterface netInterface in adapters)
            {
                if ((netInterface.NetworkInterfaceType == NetworkInterfaceType.Wireless80211) && (adaptbloq.Any(netInterface.Description.Contains) == false))
                {
                    cb_aux.Items.Add(netInterface.Name);
                    NameAdapters.Add(netInterface.Name);
                }
            }

            if (cb_aux.Items.Count > 0)
            {
                // Index 0 is selected, so the loop below loads the first listed wireless adapter.
                cb_aux.SelectedIndex = 0;
                foreach (NetworkInterface netInterface in adapters)
                {
                    if ((netInterface.NetworkInterfaceType == NetworkInterfaceType.Wireless80211) && (adaptbloq.Any(netInterface.Description.Contains) == false))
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

            string[] array1 = DirIP1.Split('.');
            string[] array2 = DirIP2.Split('.');

            EthName = n_adapter;
        }
    }
}
