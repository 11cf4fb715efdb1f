/*
 * Exposes the network settings of one NetworkInterface, supplied through NIC, plus machine-wide
 * IPGlobalProperties, as display strings and lists of address strings. HostName, Domain, NodeType
 * and IPS ignore the interface and read global state or DNS; the other getters read _nic, so NIC
 * must be set first. Nothing is cached, so each read queries the system again. Inside their try
 * blocks, failures become "N/A" for text getters and empty or partial lists for list getters;
 * exceptions raised outside those blocks reach the caller.
 */
using System.Net;
using System.Net.NetworkInformation;
using System.Collections;

namespace GallaLor2
{
	class NetInfo
	{
		/// <summary>
		/// Null until NIC is set, and the per-interface getters dereference it, so NIC has to be
		/// assigned before they are read.
		/// </summary>
		private NetworkInterface _nic;
		/// <summary>
		/// Initializes a new instance of the <see cref="NetInfo"/> class.
		/// </summary>
		public NetInfo() { }

		/// <summary>
		/// Gets the hostname.
		/// </summary>
		public string HostName
		{
			get
			{
				return IPGlobalProperties.GetIPGlobalProperties().HostName;
			}
		}

		/// <summary>
		/// Gets and sets the NIC instance of this class.
		/// </summary>
		/// <value>NetworkInterface instance.</value>
		public NetworkInterface NIC
		{
			get
			{
				return _nic;
			}
			set
			{
				_nic = value;
			}
		}

		/// <summary>
		/// Gets the description of the instance NetworkInterface.
		/// </summary>
		public string Description
		{
			get
			{
				return _nic.Description;
			}
		}

		/// <summary>
		/// Gets the physical address of the instance NetworkInterface.
		/// </summary>
		public PhysicalAddress Address
		{
			get
			{
				return _nic.GetPhysicalAddress();
			}
		}

		/// <summary>
		/// Gets the domain name.
		/// </summary>
		public string Domain
		{
			get
			{
				return IPGlobalProperties.GetIPGlobalProperties().DomainName;
			}
		}

		/// <summary>
		/// Gets the node type
		/// </summary>
		public string NodeType
		{
			get
			{
				// Peer2Peer is shortened to "Peer", and any value outside the listed cases falls
				// to default and also reads "Unknown".
				switch (IPGlobalProperties.GetIPGlobalProperties().NodeType)
				{
					case NetBiosNodeType.Broadcast:
						return "Broadcast";
					case NetBiosNodeType.Hybrid:
						return "Hybrid";
					case NetBiosNodeType.Mixed:
						return "Mixed";
					case NetBiosNodeType.Peer2Peer:
						return "Peer";
					case NetBiosNodeType.Unknown:
						return "Unknown";
					default:
						return "Unknown";
				}
			}
		}

		public IPAddress[] IPS
		{
			get
			{
				// Resolves the host name through DNS and never touches _nic, so the result covers
				// the whole host and can include IPv6 addresses; resolution errors propagate.
				return Dns.GetHostAddresses(HostName);
			}
		}

		public ArrayList MacAddress
		{
			get
			{
				// Collects the interface's unicast IP addresses as strings, the same values
				// UniCast returns, but with no try block, so a failure reaches the caller.
				IPInterfaceProperties ip = _nic.GetIPProperties();
				ArrayList val = new ArrayList();
				foreach (IPAddressInformation ipa in ip.UnicastAddresses)
				{
					val.Add(ipa.Address.ToString());
				}
				return val;
			}
		}

		public ArrayList Gateway
		{
			get
			{
				IPInterfaceProperties ip = _nic.GetIPProperties();
				ArrayList val = new ArrayList();
				foreach (GatewayIPAddressInformation gwaddr in ip.GatewayAddresses)
				{
					val.Add(gwaddr.Address.ToString());
				}
				return val;
			}
		}

		public string DHCPEnabled
		{
			get
			{
				string val;
				try
				{
					// Here GetIPProperties runs inside the try, so any exception, even one caused
					// by an unset NIC or a missing IPv4 configuration, yields "N/A".
					IPInterfaceProperties ip = _nic.GetIPProperties();
					if (ip.GetIPv4Properties().IsDhcpEnabled)
						val = "Enabled";
					else
						val = "Disabled";
				}
				catch
				{
					val = "N/A";
				}
				return val;
			}
		}

		public ArrayList DhcpServers
		{
			get
			{
				IPInterfaceProperties ip = _nic.GetIPProperties();
				ArrayList val = new ArrayList();
				// If an exception occurs part-way through the loop, the servers already added are
				// kept and that partial list is returned; the list getters below work the same
				// way.
				try
				{
					IPAddressCollection col = ip.DhcpServerAddresses;
					foreach (IPAddress dhcp in col)
					{
						val.Add(dhcp.ToString());
					}
				}
				catch
				{
				}
				return val;
			}
		}

		public ArrayList DNS
		{
			get
			{
				IPInterfaceProperties ip = _nic.GetIPProperties();
				ArrayList val = new ArrayList();
				try
				{
					foreach (IPAddress dns in ip.DnsAddresses)
					{
						val.Add(dns.ToString());
					}
				}
				catch
				{
				}
				return val;
			}
		}

		public string DnsEnabled
		{
			get
			{
				IPInterfaceProperties ip = _nic.GetIPProperties();
				string val;
				try
				{
					// There are three outcomes: "Enabled", "Disabled", or "N/A" when reading the
					// flag throws. DynamicDnsEnabled follows the same pattern.
					if (ip.IsDnsEnabled)
						val = "Enabled";
					else
						val = "Disabled";
				}
				catch
				{
					val = "N/A";
				}
				return val;
			}
		}

		public string DnsSuffix
		{
			get
			{
				string _suff;
				IPInterfaceProperties ip = _nic.GetIPProperties();
				try
				{
					_suff = ip.DnsSuffix;
				}
				catch
				{
					_suff = "N/A";
				}
				return _suff;
			}
		}

		public string DynamicDnsEnabled
		{
			get
			{
				string val;
				IPInterfaceProperties ip = _nic.GetIPProperties();
				try
				{
					if (ip.IsDynamicDnsEnabled)
						val = "Enabled";
					else
						val = "Disabled";
				}
				catch
				{
					val = "N/A";
				}
				return val;
			}
		}

		public ArrayList Wins
		{
			get
			{
				IPInterfaceProperties ip = _nic.GetIPProperties();
				ArrayList val = new ArrayList();
				try
				{
					foreach (IPAddress wins in ip.WinsServersAddresses)
					{
						val.Add(wins.ToString());
					}
				}
				catch 
				{
				}
				return val;
			}
		}

		public ArrayList AnyCast
		{
			get
			{
				IPInterfaceProperties ip = _nic.GetIPProperties();
				ArrayList val = new ArrayList();
				try
				{
					foreach (IPAddressInformation cast in ip.AnycastAddresses)
					{
						val.Add(cast.Address.ToString());
					}
				}
				catch
				{
				}
				return val;
			}
		}

		public ArrayList MultiCast
		{
			get
			{
				IPInterfaceProperties ip = _nic.GetIPProperties();
				ArrayList val = new ArrayList();
				try
				{
					foreach (IPAddressInformation cast in ip.MulticastAddresses)
					{
						val.Add(cast.Address.ToString());
					}
				}
				catch
				{
				}
				return val;
			}
		}

		public ArrayList UniCast
		{
			get
			{
				IPInterfaceProperties ip = _nic.GetIPProperties();
				ArrayList val = new ArrayList();
				try
				{
					foreach (IPAddressInformation cast in ip.UnicastAddresses)
					{
						val.Add(cast.Address.ToString());
					}
				}
				catch
				{
				}
				return val;
			}
		}

		public string MTU
		{
			get
			{
				IPInterfaceProperties ip = _nic.GetIPProperties();
				string val;
				int m;
				try
				{
					// Whether GetIPv4Properties throws or returns null, the catch turns it into
					// "N/A"; otherwise the IPv4 MTU comes back as decimal text, e.g. 1500 gives
					// "1500".
					IPv4InterfaceProperties v4 = ip.GetIPv4Properties();
					m = v4.Mtu;
					val = m.ToString();
				}
				catch
				{
					val = "N/A";
				}
				return val;
			}
		}

		public string usesWins
		{
			get
			{
				IPInterfaceProperties ip = _nic.GetIPProperties();
				string val;
				try
				{
					// Both conditions must hold: DHCP on with two WINS servers gives "Yes", DHCP
					// on with none gives "No", and DHCP off gives "No" without reading the WINS
					// list because && short-circuits.
					if (ip.GetIPv4Properties().IsDhcpEnabled && ip.WinsServersAddresses.Count > 0)
					{
						val = "Yes";
					}
					else
					{
						val = "No";
					}
				}
				catch
				{
					val = "N/A";
				}
				return val;
			}
		}
	}
}
