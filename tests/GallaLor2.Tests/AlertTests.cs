/*
 * Tests alerts end to end on the loopback interface "lo". MakeAlert creates one alert file through
 * the Alerts window, and SetNode and Node read or edit single elements of that file, so a test can
 * push a window's start into the past or set a counter before it runs a check. Checks run when
 * Historia's SaveData is called through reflection, or when AlertChecker.CheckAlerts is called
 * directly. Popups are caught by clearing AlertChecker's static Popup event through reflection and
 * then subscribing a list. The tests share the Alerts folder and Settings.Default, so each test
 * sets what it needs first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using GallaLor2.Properties;
using Xunit;

namespace GallaLor2.Tests
{
    public class AlertTests
    {
        /// <summary>
        /// MakeAlert deletes and recreates this folder, so every alert in it is lost on each call.
        /// </summary>
        private static string AlertFolder
        {
            get { return Path.Combine(Application.StartupPath, "Alerts"); }
        }

        /// <summary>
        /// Makes one alert on lo through the Alerts window, in an emptied Alerts folder, and
        /// returns its file.
        /// </summary>
        private static string MakeAlert(string rtx, string amount, string unit, string time, bool popup, bool email)
        {
            // Emptying the folder first makes the single file returned below the one just made.
            if (Directory.Exists(AlertFolder))
            {
                Directory.Delete(AlertFolder, true);
            }
            Directory.CreateDirectory(AlertFolder);
            using (Alerts window = new Alerts())
            {
                window.Show();
                Support.Find<ComboBox>(window, "cbNic").SelectedItem = "lo";
                Support.Find<ComboBox>(window, "cbRTX").SelectedItem = rtx;
                Support.Find<TextBox>(window, "txtAmount").Text = amount;
                Support.Find<ComboBox>(window, "cbUnit").SelectedItem = unit;
                Support.Find<TextBox>(window, "txtTime").Text = time;
                Support.Find<ComboBox>(window, "cbTimeUnit").SelectedItem = "Minutes";
                Support.Find<CheckBox>(window, "chkPopup").Checked = popup;
                Support.Find<CheckBox>(window, "chkEmail").Checked = email;
                Support.Find<Button>(window, "btnAdd").PerformClick();
                // Exactly one listed alert shows that the window accepted the inputs.
                Assert.Equal(1, Support.Find<ListBox>(window, "lstAlerts").Items.Count);
            }
            // The folder was emptied above, so index 0 is the new alert.
            return Directory.GetFiles(AlertFolder, "*.xml")[0];
        }

        /// <summary>
        /// The path is relative to the root element, such as "Actions/Email", and the node must
        /// already exist.
        /// </summary>
        private static void SetNode(string file, string node, string value)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(file);
            doc.DocumentElement.SelectSingleNode(node).InnerText = value;
            doc.Save(file);
        }

        private static string Node(string file, string node)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(file);
            return doc.DocumentElement.SelectSingleNode(node).InnerText;
        }

        [Fact]
        public void AlertMadeInTheWindow_IsCountedByHistoria_AndFiresOnceItsWindowEnds()
        {
            // The amount is 1 KB, which is stored in ALSet as 1024 bytes, and the time unit is
            // minutes, so Mins holds 1.
            string file = MakeAlert("Received", "1", "KB", "1", true, false);
            Assert.Equal("lo", Node(file, "CID"));
            Assert.Equal("1024", Node(file, "ALSet"));
            Assert.Equal("1", Node(file, "Mins"));

            // Only this test's handler hears the popups; a Form1 of another test may still hold one.
            typeof(AlertChecker).GetField("Popup", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            // The list's Add method is the handler, so each popup's text is appended in order.
            List<string> popups = new List<string>();
            AlertChecker.Popup += popups.Add;

            Historia history = new Historia();
            history.StartHistoria();
            // 20000 bytes on lo take RX well past the 1024 limit before any check runs.
            Support.LoopbackTraffic(20000);
            Support.Call(history, "SaveData");
            Assert.True(long.Parse(Node(file, "RX")) >= 20000);
            // The limit is exceeded, but the alert's one-minute window has not ended, so nothing
            // pops up yet.
            Assert.Empty(popups);

            // The minute of the alert's window has passed.
            SetNode(file, "Start", DateTime.Now.AddMinutes(-2).ToString());
            // With Start two minutes back, the window has ended, so this save fires the popup and
            // resets RX.
            Support.Call(history, "SaveData");
            Assert.Single(popups);
            Assert.Contains("You have Received more than 1 KB on lo within the last 1 Minutes", popups[0]);
            Assert.Equal("0", Node(file, "RX"));

            // A window that ends below the limit starts the next one from zero.
            SetNode(file, "ALSet", "1000000000000");
            // 500 is far below the limit of 10^12, so this ended window must not fire.
            SetNode(file, "RX", "500");
            SetNode(file, "Start", DateTime.Now.AddMinutes(-2).ToString());
            Support.Call(history, "SaveData");
            // There is still a single popup, the one from before.
            Assert.Single(popups);
            Assert.Equal("0", Node(file, "RX"));
            // Start moves to the present, so a new window begins.
            Assert.True(DateTime.Parse(Node(file, "Start")) > DateTime.Now.AddMinutes(-1));
        }

        [Fact]
        public void FailedEmail_LeavesTheOtherAlertsAndTheHistoryGoingOn()
        {
            // Nothing listens on 127.0.0.1:25, so the mail of the first alert fails.
            string mailFile = MakeAlert("Received", "0", "Bytes", "1", false, true);
            // The copy keeps the same rule (Received, 0 Bytes, one minute) but switches Email off
            // and Popup on.
            string popupFile = Path.Combine(AlertFolder, "alert_popup.xml");
            File.Copy(mailFile, popupFile);
            SetNode(popupFile, "Actions/Email", "0");
            SetNode(popupFile, "Actions/Popup", "1");
            // The mail setting points at a local SMTP server, and no server is listening there.
            Settings.Default.Email = "watcher@localhost.test";
            Settings.Default.SMTP = "127.0.0.1";
            // Leaves only this test's list on the Popup event.
            typeof(AlertChecker).GetField("Popup", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            List<string> popups = new List<string>();
            AlertChecker.Popup += popups.Add;

            Historia history = new Historia();
            history.StartHistoria();
            // Both windows are already ended, so one SaveData checks both alerts.
            SetNode(mailFile, "Start", DateTime.Now.AddMinutes(-2).ToString());
            SetNode(popupFile, "Start", DateTime.Now.AddMinutes(-2).ToString());
            // Today's day log, named the way HistoryView reads it: the interface name and the
            // short date with slashes turned into underscores.
            string log = Path.Combine(Application.StartupPath, "Logs", "lo_" + DateTime.Now.ToShortDateString().Replace("/", "_") + ".xml");
            XmlDocument before = new XmlDocument();
            before.Load(log);
            // The RX of the current hour sits on the element H followed by the hour, such as H14.
            long logged = long.Parse(before.SelectSingleNode("//Transfers/H" + DateTime.Now.Hour).Attributes["RX"].Value);
            Support.LoopbackTraffic(30000);
            Support.Call(history, "SaveData");

            // The popup alert still fires even though the mail alert fails.
            Assert.Single(popups);
            XmlDocument after = new XmlDocument();
            after.Load(log);
            // At least the 30000 new bytes were logged, so SaveData kept running past the failed
            // mail.
            Assert.True(long.Parse(after.SelectSingleNode("//Transfers/H" + DateTime.Now.Hour).Attributes["RX"].Value) >= logged + 30000);
        }

        [Fact]
        public void EmailAction_SendsToTheSmtpServer()
        {
            // The test expects a mail for a "Transfered" alert with RX 6 and TX 5, so the two
            // count together: 6 + 5 = 11 passes 10, while neither one alone does.
            string file = MakeAlert("Transfered", "10", "Bytes", "1", false, true);
            SetNode(file, "RX", "6");
            SetNode(file, "TX", "5");
            SetNode(file, "Start", DateTime.Now.AddMinutes(-2).ToString());
            Settings.Default.Email = "watcher@localhost.test";
            Settings.Default.SMTP = "127.0.0.1";

            // This listener plays the SMTP server that the settings point at.
            TcpListener smtp = new TcpListener(IPAddress.Loopback, 25);
            smtp.Start();
            StringBuilder said = new StringBuilder();
            // A minimal SMTP dialogue. It greets with 220 and answers each command with 250. DATA
            // gets 354, and the lines that follow are taken as the message until a lone ".", which
            // gets 250. QUIT gets 221 and ends the loop. Every line received is kept in said.
            Thread server = new Thread(delegate ()
            {
                using (TcpClient c = smtp.AcceptTcpClient())
                {
                    StreamReader reader = new StreamReader(c.GetStream());
                    StreamWriter writer = new StreamWriter(c.GetStream());
                    writer.AutoFlush = true;
                    writer.Write("220 test\r\n");
                    string line;
                    bool data = false;
                    // ReadLine returns null once the client closes the connection.
                    while ((line = reader.ReadLine()) != null)
                    {
                        said.AppendLine(line);
                        if (data)
                        {
                            if (line == ".")
                            {
                                data = false;
                                writer.Write("250 queued\r\n");
                            }
                        }
                        else if (line.StartsWith("DATA"))
                        {
                            data = true;
                            writer.Write("354 go on\r\n");
                        }
                        else if (line.StartsWith("QUIT"))
                        {
                            writer.Write("221 bye\r\n");
                            break;
                        }
                        else
                        {
                            writer.Write("250 ok\r\n");
                        }
                    }
                }
            });
            server.Start();

            // The alert is checked directly, without Historia, on the lo interface.
            new AlertChecker().CheckAlerts(Array.Find(NetworkInterface.GetAllNetworkInterfaces(), n => n.Name == "lo"));
            // The server thread finishes only after QUIT or a closed connection, and it gets up to
            // 10 s.
            Assert.True(server.Join(10000));
            smtp.Stop();
            string mail = said.ToString();
            Assert.Contains("RCPT TO:<watcher@localhost.test>", mail);
            Assert.Contains("Subject: GallaLor Alert", mail);
            Assert.Contains("You have Transfered more than 10 Bytes on lo", mail);
        }

        [Fact]
        public void WatchedPort_AnnouncesAnAddressOnceWhileItStaysEstablished()
        {
            Support.BuildGeoDatabase();
            // Port 0 lets the system choose a free port.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            Settings.Default.WatchPorts = true;
            Settings.Default.VoicePort = false;
            // Each watched port is given as "port:name".
            Settings.Default.Ports = new ArrayList { port + ":Test service" };
            using (Form1 form = new Form1())
            {
                form.Show();
                // A private field of Form1 that holds the addresses already announced.
                List<string> announced = Support.Field<List<string>>(form, "announcedAddresses");
                TcpClient first = new TcpClient();
                first.Connect(IPAddress.Loopback, port);
                TcpClient firstServer = listener.AcceptTcpClient();
                // The first connection must put the loopback address on the list within 15 s.
                Assert.True(Support.Pump(() => announced.Contains("127.0.0.1"), 15000));

                TcpClient second = new TcpClient();
                second.Connect(IPAddress.Loopback, port);
                TcpClient secondServer = listener.AcceptTcpClient();
                // The condition never holds, so this call only lets 3 s pass, which gives the form
                // time to announce again if it were going to.
                Support.Pump(() => false, 3000);
                // A second connection from the same address adds no second entry.
                Assert.Equal(new List<string> { "127.0.0.1" }, announced);

                // Once the watched side leaves ESTAB, the address is forgotten.
                first.Close();
                second.Close();
                // The entry must go once the connections close.
                Assert.True(Support.Pump(() => announced.Count == 0, 15000));
                firstServer.Close();
                secondServer.Close();
            }
            listener.Stop();
            // These settings are reset so that later Form1 instances do not watch ports.
            Settings.Default.WatchPorts = false;
            Settings.Default.Ports = null;
        }
    }
}
