/*
 * Reports addressing and configuration details for one network interface chosen through NIC, plus
 * host-wide values from DNS and the global IP properties. The list of interfaces is captured once
 * when the object is created; MacAddress searches that snapshot by Id, while the other
 * per-interface properties query the NIC interface directly. Every getter recomputes its value on
 * each read, returning lists as ArrayLists of strings and flags as text such as Yes, No or N/A.
 * HostName, Domain, NodeType and IPS do not depend on NIC.
 */
using System.Net.NetworkInformation;
using System.Net;
using System.Collections;

namespace GallaLor2
{
    class NetInfo
    {
        /// <summary>
        /// Filled once at construction, so an interface that appears later is never matched by
        /// MacAddress.
        /// </summary>
        NetworkInterface[] nics = NetworkInterface.GetAllNetworkInterfaces();

        NetworkInterface nic;

        /// <summary>
        /// MacAddress, Gateway and every property after it read this interface, and they throw
        /// NullReferenceException if it has not been set.
        /// </summary>
        public NetworkInterface NIC
        {
            get
            {
                return nic;
            }
            set
            {
                nic = value;
            }
        }

        /// <summary>
        /// Adds one formatted address for each snapshot interface whose Id matches NIC; an
        /// interface missing from the snapshot gives an empty list. Example: bytes 00 1A 2B become
        /// "00-1A-2B".
        /// </summary>
        public ArrayList MacAddress 
        {
            get
            {
                ArrayList addr = new ArrayList();
                // The loop variable hides the nic field; only the captured interface with NIC's Id
                // is listed.
                foreach(NetworkInterface nic in nics)
                {
                    if (nic.Id != this.nic.Id)
                        continue;
                    byte[] bytes = nic.GetPhysicalAddress().GetAddressBytes();
                    string mac = "";
                    // Display the physical address in hexadecimal.
                    for (int i = 0; i < bytes.Length; i++)
                    {
                        // Display the physical address in hexadecimal.
                        mac = mac + bytes[i].ToString("X2");
                        // Insert a hyphen after each byte, unless we are at the end of the address.
                        if (i != bytes.Length - 1)
                        {
                            mac = mac + "-";
                        }
                    }
                    // An interface that reports no physical address produces an empty string,
                    // which is left out of the list.
                    if (mac != "")
                    {
                        addr.Add(mac);
                    }
                }
                
                
                return addr;
            }
        }
        public IPAddress[] IPS
        {
            get
            {
                // Resolves the machine's own host name, so the addresses cover the whole host and
                // not only the NIC interface.
                return Dns.GetHostAddresses(Dns.GetHostName());
            }
        }
        public string HostName 
        {
            get
            {
                return IPGlobalProperties.GetIPGlobalProperties().HostName;
            }
        }
        public string Domain
        {
            get
            {
                return IPGlobalProperties.GetIPGlobalProperties().DomainName;
            }
        }
        public string NodeType
        {
            get
            {
                // The NetBIOS node type is returned as its enum name, for example "Hybrid".
                return IPGlobalProperties.GetIPGlobalProperties().NodeType.ToString();
            }
        }
        public ArrayList Gateway 
        {
            get
            {
                ArrayList gatewaylist = new ArrayList();

                // One string per configured gateway; an interface without a gateway gives an empty
                // list.
                foreach (GatewayIPAddressInformation gateway in nic.GetIPProperties().GatewayAddresses)
                {
                    gatewaylist.Add(gateway.Address.ToString());
                }
                return gatewaylist;
            }
        }
        public ArrayList DhcpServers
        {
            get
            {
                ArrayList ipaddr = new ArrayList();
                // Each of these collection getters calls GetIPProperties again, so two reads can
                // differ if the interface changes between them.
                foreach(IPAddress ip in nic.GetIPProperties().DhcpServerAddresses)
                {
                    ipaddr.Add(ip.ToString());
                }
                return ipaddr;
            }
        }
        public ArrayList DNS
        {
            get
            {
                ArrayList ipaddr = new ArrayList();
                foreach (IPAddress ip in nic.GetIPProperties().DnsAddresses)
                {
                    ipaddr.Add(ip.ToString());
                }
                return ipaddr;
            }
        }
        public ArrayList Wins
        {
            get
            {
                ArrayList ipaddr = new ArrayList();
                foreach (IPAddress ip in nic.GetIPProperties().WinsServersAddresses)
                {
                    ipaddr.Add(ip.ToString());
                }
                return ipaddr;
            }
        }
        public ArrayList AnyCast
        {
            get
            {
                ArrayList ipaddr = new ArrayList();
                // Anycast entries carry extra information, so only the address of each is kept as
                // text.
                foreach (IPAddressInformation ip in nic.GetIPProperties().AnycastAddresses)
                {
                    ipaddr.Add(ip.Address.ToString());
                }
                return ipaddr;
            }
        }
        public ArrayList MultiCast
        {
            get
            {
                ArrayList ipaddr = new ArrayList();
                foreach (MulticastIPAddressInformation ip in nic.GetIPProperties().MulticastAddresses)
                {
                    ipaddr.Add(ip.Address.ToString());
                }
                return ipaddr;
            }
        }
        public ArrayList UniCast
        {
            get
            {
                ArrayList ipaddr = new ArrayList();
                foreach (UnicastIPAddressInformation ip in nic.GetIPProperties().UnicastAddresses)
                {
                    ipaddr.Add(ip.Address.ToString());
                }
                return ipaddr;
            }
        }
        public string DnsEnabled
        {
            get
            {
                ArrayList ipaddr = new ArrayList();
                // The boolean is turned into Yes or No for display; DynamicDnsEnabled below
                // follows the same pattern.
                if (nic.GetIPProperties().IsDnsEnabled)
                {
                    return "Yes";
                }
                return "No";
            }
        }
        public string DynamicDnsEnabled
        {
            get
            {
                ArrayList ipaddr = new ArrayList();
                if (nic.GetIPProperties().IsDynamicDnsEnabled)
                {
                    return "Yes";
                }
                return "No";
            }
        }
        public string DnsSuffix
        {
            get
            {
                ArrayList ipaddr = new ArrayList();
                return nic.GetIPProperties().DnsSuffix;
            }
        }
        public string MTU
        {
            get
            {
                string mtuval;
                try
                {
                    // GetIPv4Properties throws for an interface without IPv4. The bare catch turns
                    // this, and also an unset NIC, into N/A rather than an exception.
                    mtuval = nic.GetIPProperties().GetIPv4Properties().Mtu.ToString();
                }
                catch
                {
                    mtuval = "N/A";
                }
                return mtuval;
            }
        }
        public string usesWins
        {
            get
            {
                try
                {
                    // As with MTU, an interface without IPv4 or an unset NIC reads as N/A.
                    if (nic.GetIPProperties().GetIPv4Properties().UsesWins)
                    {
                        return "Yes";
                    }
                    else
                    {
                        return "No";
                    }
                }
                catch
                {
                    return "N/A";
                }
            }
        }
        public string DHCPEnabled
        {
            get 
            {                
                try
                {
                    if (nic.GetIPProperties().GetIPv4Properties().IsDhcpEnabled)
                    {
                        return "Yes";
                    }
                    else
                    {
                        return "No";
                    }
                }
                catch
                {
                    // Here a failure reads as No, not N/A, so callers cannot tell an interface
                    // without IPv4 from one with DHCP turned off.
                    return "No";
                }
            }
        }
    }
}
