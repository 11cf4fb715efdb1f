/*
 * Opens the smaller windows one by one and checks what they display. These are AboutBox1's version
 * and product labels, and Ping's reply list for a reachable and an unresolvable host. They also
 * include HistoryView's hour, day, month and year tables built from data Historia saved, and
 * NetworkInfo's rows for lo and each interface's MAC. Historia's private SaveData is invoked by
 * reflection so that saves happen exactly when the test needs them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using Xunit;

namespace GallaLor2.Tests
{
    public class WindowTests
    {
        [Fact]
        public void AboutBox_ShowsTheVersion()
        {
            using (AboutBox1 about = new AboutBox1())
            {
                // The version shown must come from Form1's assembly, the same value that goes into
                // the main window's title.
                Assert.Equal("Version " + typeof(Form1).Assembly.GetName().Version, Support.Find<Label>(about, "lblVersion").Text);
                Assert.Equal("GallaLor 2", Support.Find<Label>(about, "lblProduct").Text);
            }
        }

        [Fact]
        public void Ping_ListsFourReplies_OrTheFailureOfAnUnknownHost()
        {
            using (Ping ping = new Ping())
            {
                ping.Show();
                ListBox list = Support.Find<ListBox>(ping, "lstReplies");
                Support.Find<TextBox>(ping, "txtHost").Text = "127.0.0.1";
                Support.Find<Button>(ping, "btnPing").PerformClick();
                // Replies arrive one at a time, so the list is polled until it holds four, each
                // starting with the loopback reply text.
                Assert.True(Support.Pump(() => list.Items.Count == 4, 15000));
                foreach (string line in list.Items)
                {
                    Assert.StartsWith("Reply from 127.0.0.1: time=", line);
                }

                // The .invalid top-level domain never resolves, so this ping fails. A count of one
                // shows the list was cleared and holds only the failure line.
                Support.Find<TextBox>(ping, "txtHost").Text = "no-such-host.invalid";
                Support.Find<Button>(ping, "btnPing").PerformClick();
                Assert.True(Support.Pump(() => list.Items.Count == 1, 15000));
                Assert.StartsWith("Ping no-such-host.invalid failed", (string)list.Items[0]);
            }
        }

        [Fact]
        public void HistoryView_ShowsWhatHistoriaLogged()
        {
            // Created beforehand, as Form1 does at start, so that Historia has the folder.
            Directory.CreateDirectory(Path.Combine(Application.StartupPath, "Alerts"));
            Historia history = new Historia();
            history.StartHistoria();
            Support.LoopbackTraffic(50000);
            // SaveData is private, so Call invokes it by reflection after the 50000 loopback bytes
            // have been sent.
            Support.Call(history, "SaveData");
            // lo's counters restart below the last ones seen, as after an adapter restart.
            Support.Field<Dictionary<string, HistoryTick>>(history, "LastTick")["lo"] = new HistoryTick(1L << 40, 1L << 40, "");
            Support.Call(history, "SaveData");

            using (HistoryView view = new HistoryView("lo"))
            {
                ListView day = Support.Find<ListView>(view, "lvDay");
                // One row per hour, indexed by the hour, so the current hour's row holds today's
                // bytes. At 14:05, for example, the test reads row 14, whose text must be "14".
                Assert.Equal(24, day.Items.Count);
                ListViewItem hour = day.Items[DateTime.Now.Hour];
                Assert.Equal(DateTime.Now.Hour.ToString(), hour.Text);
                // The hour must show at least the 50000 bytes sent; other traffic on lo can only
                // add to it.
                Assert.True(long.Parse(hour.SubItems[1].Text) >= 50000);
                // The month list has one row per day of the current month, for example 29 in a
                // leap-year February.
                Assert.Equal(DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month), Support.Find<ListView>(view, "lvMonth").Items.Count);
                // Year rows are indexed by month minus one, so March is row 2.
                Assert.True(long.Parse(Support.Find<ListView>(view, "lvYear").Items[DateTime.Now.Month - 1].SubItems[2].Text) >= 50000);

                // A day with no log shows an empty list.
                Support.Find<DateTimePicker>(view, "dtpDay").Value = new DateTime(2001, 1, 1);
                Assert.Empty(day.Items);
            }
        }

        [Fact]
        public void NetworkInfo_ListsTheRowsOfTheInterface()
        {
            using (NetworkInfo info = new NetworkInfo("lo"))
            {
                ListView rows = Support.Find<ListView>(info, "lvNets");
                ListViewItem mtu = null, unicast = null;
                foreach (ListViewItem row in rows.Items)
                {
                    // A value, never the type name of an address object.
                    Assert.DoesNotContain("System.", row.SubItems[1].Text);
                    if (row.Text == "MTU") mtu = row;
                    if (row.Text == "UniCast IP Address") unicast = row;
                }
                // The expected MTU comes from the same NetworkInterface API, read from the IPv4
                // properties.
                int loMtu = Array.Find(NetworkInterface.GetAllNetworkInterfaces(), n => n.Name == "lo").GetIPProperties().GetIPv4Properties().Mtu;
                Assert.Equal(loMtu.ToString(), mtu.SubItems[1].Text);
                Assert.Equal("127.0.0.1", unicast.SubItems[1].Text);
            }

            // Each interface shows its own MAC, or none.
            foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
            {
                using (NetworkInfo info = new NetworkInfo(nic.Id))
                {
                    // BitConverter gives hyphenated hex pairs such as 00-1A-2B. An interface
                    // without a MAC gives an empty string, which matches a missing row.
                    string mac = BitConverter.ToString(nic.GetPhysicalAddress().GetAddressBytes());
                    string shown = "";
                    foreach (ListViewItem row in Support.Find<ListView>(info, "lvNets").Items)
                    {
                        if (row.Text == "Physical Address (MAC)") shown = row.SubItems[1].Text;
                    }
                    Assert.Equal(mac, shown);
                }
            }
        }
    }
}
