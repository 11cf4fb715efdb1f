/*
 * Shows the network settings of one interface as Property/Value rows in a list view, all filled in
 * once by the constructor. The constructor picks the interface whose Id matches NicID and hands it
 * to a NetInfo. It then appends rows in a fixed order: text values always get a row, list values
 * get a row showing only their first element, and empty lists are left out.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;

namespace GallaLor2
{
	public class NetworkInfo : Form
	{
		private NetworkInterface selectedNic;
		private System.Windows.Forms.ListView lvNets;
		private System.Windows.Forms.ColumnHeader chProp;
		private System.Windows.Forms.ColumnHeader chVal;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// NicID is given without braces and compared with the Id's braces dropped, so "ABC" matches
		/// Id "{ABC}" on Windows and "eth0" matches Id "eth0" on Linux.
		/// The loop does not stop early, so the last match wins.
		/// </summary>
		public NetworkInfo(string NicID)
		{
			InitializeComponent();
			NetInfo net = new NetInfo();
			NetworkInterface[] ints = NetworkInterface.GetAllNetworkInterfaces();
			foreach (NetworkInterface nic in ints)
			{
				if (nic.Id.Trim('{', '}') == NicID)
				{
					selectedNic = nic;
				}
			}
			// If no Id matched, NIC is null, and the first per-interface read below, MacAddress,
			// throws NullReferenceException out of the constructor.
			net.NIC = selectedNic;
			ListViewItem li;
			li = lvNets.Items.Add("Host Name");
			li.SubItems.Add(net.HostName);
			li = lvNets.Items.Add("Domain Name");
			li.SubItems.Add(net.Domain);
			li = lvNets.Items.Add("Node Type");
			li.SubItems.Add(net.NodeType);
			IPAddress[] ips = net.IPS;
			foreach (IPAddress i in ips)
			{
				if (i.AddressFamily != AddressFamily.InterNetworkV6)
				{
					li = lvNets.Items.Add("IP Address");
					li.SubItems.Add(i.ToString());
				}
			}
			ArrayList objs = net.MacAddress;
			// Only the first element is shown, so with two DNS servers only the first appears;
			// every list property below follows this pattern.
			if (objs.Count > 0)
			{
				li = lvNets.Items.Add("Physical Address (MAC)");
				li.SubItems.Add(objs[0].ToString());
			}
			objs = net.Gateway;
			if (objs.Count > 0)
			{
				li = lvNets.Items.Add("Gateway");
				li.SubItems.Add(objs[0].ToString());
			}
			// Text properties always get a row, holding "N/A" when NetInfo caught a failure.
			li = lvNets.Items.Add("DHCP Enabled");
			li.SubItems.Add(net.DHCPEnabled);
			objs = net.DhcpServers;
			if (objs.Count > 0)
			{
				li = lvNets.Items.Add("DHCP Server");
				li.SubItems.Add(objs[0].ToString());
			}
			objs = net.DNS;
			if (objs.Count > 0)
			{
				li = lvNets.Items.Add("DNS IP");
				li.SubItems.Add(objs[0].ToString());
			}
			li = lvNets.Items.Add("Dns Enabled");
			li.SubItems.Add(net.DnsEnabled);
			li = lvNets.Items.Add("Dns Suffix");
			li.SubItems.Add(net.DnsSuffix);
			li = lvNets.Items.Add("Dynamic Dns Enabled");
			li.SubItems.Add(net.DynamicDnsEnabled);
			objs = net.Wins;
			if (objs.Count > 0)
			{
				li = lvNets.Items.Add("Wins Server IP");
				li.SubItems.Add(objs[0].ToString());
			}
			objs = net.AnyCast;
			if (objs.Count > 0)
			{
				li = lvNets.Items.Add("Anycast IP Address");
				li.SubItems.Add(objs[0].ToString());
			}
			objs = net.MultiCast;
			if (objs.Count > 0)
			{
				li = lvNets.Items.Add("MultiCast IP Address");
				li.SubItems.Add(objs[0].ToString());
			}
			objs = net.UniCast;
			if (objs.Count > 0)
			{
				li = lvNets.Items.Add("UniCast IP Address");
				li.SubItems.Add(objs[0].ToString());
			}
			li = lvNets.Items.Add("MTU");
			li.SubItems.Add(net.MTU);
			li = lvNets.Items.Add("WINS");
			li.SubItems.Add(net.usesWins);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components are released only on explicit disposal, not on the finalizer path, while
			// base.Dispose runs in both cases.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NetworkInfo));
			this.lvNets = new System.Windows.Forms.ListView();
			this.chProp = new System.Windows.Forms.ColumnHeader();
			this.chVal = new System.Windows.Forms.ColumnHeader();
			this.SuspendLayout();
			// 
			// lvNets
			// 
			this.lvNets.AllowColumnReorder = true;
			this.lvNets.BackColor = System.Drawing.Color.DimGray;
			this.lvNets.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chProp,
            this.chVal});
			this.lvNets.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvNets.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.lvNets.FullRowSelect = true;
			this.lvNets.GridLines = true;
			this.lvNets.LabelEdit = true;
			this.lvNets.Location = new System.Drawing.Point(0, 0);
			this.lvNets.Name = "lvNets";
			this.lvNets.Size = new System.Drawing.Size(336, 320);
			this.lvNets.TabIndex = 3;
			this.lvNets.UseCompatibleStateImageBehavior = false;
			this.lvNets.View = System.Windows.Forms.View.Details;
			// 
			// chProp
			// 
			this.chProp.Text = "Property";
			this.chProp.Width = 162;
			// 
			// chVal
			// 
			this.chVal.Text = "Value";
			this.chVal.Width = 169;
			// 
			// NetworkInfo
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(336, 320);
			this.Controls.Add(this.lvNets);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "NetworkInfo";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Network Information";
			this.TopMost = true;
			this.ResumeLayout(false);

		}
		#endregion
	}
}
