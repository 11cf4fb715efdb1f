/*
 * Drives Form1 and its MapLocator through menu items, clicks and key events, then checks the
 * effects outside the window. Links are caught by pointing the BROWSER variable at a shell script
 * that appends each URL it receives to a log file, which the tests poll. Another test checks that
 * a custom scale typed in the tool strip reaches MapLocator.MaxSpeed and carries over into a new
 * MapLocator. The exit test checks that the tray icon is hidden and the form is disposed.
 */
using System;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BV_Map_Locator;
using Xunit;

namespace GallaLor2.Tests
{
    public class MenuTests
    {
        [Fact]
        public void Links_HandTheirUrlToTheBrowser()
        {
            // xdg-open hands a link to the program in BROWSER when the desktop names none.
            string log = Path.GetTempFileName();
            string script = log + ".sh";
            // The script appends its first argument, the URL, as one line of the log. chmod must
            // finish first so the script is executable before any link is opened.
            File.WriteAllText(script, "#!/bin/sh\necho \"$1\" >> \"" + log + "\"\n");
            using (System.Diagnostics.Process chmod = System.Diagnostics.Process.Start("chmod", "+x \"" + script + "\""))
            {
                chmod.WaitForExit();
            }
            Environment.SetEnvironmentVariable("BROWSER", script);
            using (Form1 form = new Form1())
            {
                form.Show();
                MapLocator mapLocator = Support.Field<MapLocator>(form, "mapLocator1");
                Label map = Support.Field<Label>(mapLocator, "lblMap");
                // OnClick is protected on Control, so it is called by reflection to raise Click on
                // controls that offer no public click.
                MethodInfo click = typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance);
                click.Invoke(map, new object[] { EventArgs.Empty });
                // With no dot picked yet, the map link carries latitude and longitude 0.
                Assert.True(Support.Pump(() => File.ReadAllText(log).Contains("online-map.php?lat=0&lng=0"), 10000));

                // A clicked dot's place goes with a decimal point, whatever the culture.
                Support.BuildGeoDatabase();
                // Monitoring lo lets MapLocator see the test's own loopback connection, which the
                // default database places in London.
                mapLocator.MonitorNic(Array.Find(NetworkInterface.GetAllNetworkInterfaces(), n => n.Name == "lo"));
                // Port 0 lets the system choose a free port. The connection made to it is what
                // becomes a token.
                TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
                listener.Start();
                using (TcpClient client = new TcpClient())
                {
                    client.Connect(IPAddress.Loopback, ((IPEndPoint)listener.LocalEndpoint).Port);
                    MapLocator.TokenObj dot = null;
                    // Polls for up to 15 s for a token that is established, placed in London and
                    // drawn with a non-empty Rect. The private tokens field can be null before the
                    // first refresh, hence the empty-array fallback.
                    Assert.True(Support.Pump(() => (dot = Array.Find(Support.Field<MapLocator.TokenObj[]>(mapLocator, "tokens") ?? new MapLocator.TokenObj[0], t => t.Connection.State == "ESTAB" && t.Location.city == "London" && !t.Rect.IsEmpty)) != null, 15000));
                    // Puts the private mousePoint on the dot's corner so the following picture-box
                    // click lands on that dot.
                    typeof(MapLocator).GetField("mousePoint", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(mapLocator, dot.Rect.Location);
                    click.Invoke(Support.Find<PictureBox>(mapLocator, "picMap"), new object[] { EventArgs.Empty });
                    CultureInfo culture = Thread.CurrentThread.CurrentCulture;
                    // German culture writes decimals with a comma, so a link formatted by culture
                    // would read 51,5142, while the assertion needs 51.5142. The old culture is
                    // restored right after the click.
                    Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                    click.Invoke(map, new object[] { EventArgs.Empty });
                    Thread.CurrentThread.CurrentCulture = culture;
                    Assert.True(Support.Pump(() => File.ReadAllText(log).Contains("online-map.php?lat=51.5142&lng=-0.0931"), 10000));
                }
                listener.Stop();
                // The remaining menu items are each checked by the start of the URL they hand
                // over.
                Support.Field<ToolStripMenuItem>(form, "maxmindToolStripMenuItem").PerformClick();
                Assert.True(Support.Pump(() => File.ReadAllText(log).Contains("http://www.maxmind.com"), 10000));
                Support.Field<ToolStripMenuItem>(form, "contactTheAuthorToolStripMenuItem").PerformClick();
                Assert.True(Support.Pump(() => File.ReadAllText(log).Contains("mailto:author@"), 10000));
            }
        }

        [Fact]
        public void EnterInCustomBps_SetsAndSavesTheGraphScale()
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                ToolStripTextBox custom = Support.Field<ToolStripTextBox>(form, "tsCustom");
                custom.Text = "4000000";
                // Mono raises only KeyUp for Enter in the drop-down's text box.
                typeof(Control).GetMethod("OnKeyUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(custom.TextBox, new object[] { new KeyEventArgs(Keys.Return) });
                Assert.Equal(4000000, Support.Field<MapLocator>(form, "mapLocator1").MaxSpeed);
            }
            // A fresh MapLocator can see 4000000 only if the first form saved it to settings.
            using (MapLocator next = new MapLocator())
            {
                // 1 takes the saved MAXSPEED.
                next.ChangeMaxSpeed(1);
                Assert.Equal(4000000, next.MaxSpeed);
            }
        }

        [Fact]
        public void Exit_HidesTheTrayIcon_AndClosesTheWindow()
        {
            // Not wrapped in using, because Exit is expected to dispose the form itself, which
            // IsDisposed then confirms.
            Form1 form = new Form1();
            form.Show();
            NotifyIcon tray = Support.Field<NotifyIcon>(form, "trayIco");
            Support.Field<ToolStripButton>(form, "tsbExit").PerformClick();
            Assert.False(tray.Visible);
            Assert.True(form.IsDisposed);
        }
    }
}
