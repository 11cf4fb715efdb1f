/*
 * Renders the map project's controls and drives them with real local traffic. The RX/TX meter is
 * drawn to a bitmap, MapLocator's filled graph is fed loopback bytes on lo, and the Whois window
 * talks to a listener on the whois port of 127.0.0.1. Pixel checks treat near-black as background,
 * so they test only whether something was painted at a point, not its colour. Windows are shown
 * and the message loop is pumped so that timers and replies can run before results are read.
 */
using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using BV_Map_Locator;
using Xunit;

namespace GallaLor2.Tests
{
    public class MapControlTests
    {
        private static bool IsBlack(Color c)
        {
            // A pixel counts as black when every channel is below 20, which leaves a small margin
            // around pure black.
            return c.R < 20 && c.G < 20 && c.B < 20;
        }

        [Fact]
        public void Meter_FillsFromTheBottom_AndCapsAtTheTop()
        {
            using (RXTXMeter meter = new RXTXMeter())
            using (Bitmap bit = new Bitmap(20, 50))
            {
                meter.BackColor = Color.Black;
                meter.Size = new Size(20, 50);
                meter.RXorTX = "RX";
                // At 50% of a 50-pixel height the bar reaches about y=25. Rows 45 and 26 lie
                // inside the bar, and row 23 lies above it, where the black background shows.
                meter.Percent = 50;
                meter.DrawToBitmap(bit, new Rectangle(0, 0, 20, 50));
                Assert.False(IsBlack(bit.GetPixel(10, 45)));
                Assert.False(IsBlack(bit.GetPixel(10, 26)));
                Assert.True(IsBlack(bit.GetPixel(10, 23)));

                // A percentage over 100 must clamp to the full height, so both the top row 0 and
                // the bottom row 49 are painted.
                meter.Percent = 150;
                meter.DrawToBitmap(bit, new Rectangle(0, 0, 20, 50));
                Assert.False(IsBlack(bit.GetPixel(10, 0)));
                Assert.False(IsBlack(bit.GetPixel(10, 49)));
            }
        }

        [Fact]
        public void FilledGraph_FillsUnderTheCurve()
        {
            // Finds the loopback interface by name, which assumes a host whose loopback is called
            // lo.
            NetworkInterface lo = Array.Find(NetworkInterface.GetAllNetworkInterfaces(), n => n.Name == "lo");
            using (Form host = new Form())
            {
                MapLocator map = new MapLocator();
                map.Dock = DockStyle.Fill;
                host.ClientSize = new Size(721, 384);
                host.Controls.Add(map);
                host.Show();
                map.SetGraphType("Filled Graph");
                map.MonitorNic(lo);
                // 800 kbps is 100 KB/s, so 40 KB a tick each way reads about 40%.
                map.ChangeMaxSpeed(800000);
                // Four rounds of 40000 loopback bytes each. Every round is followed by a second of
                // pumping so the control can take samples in between.
                for (int i = 0; i < 4; i++)
                {
                    Support.LoopbackTraffic(40000);
                    Support.Pump(() => false, 1000);
                }
                PictureBox pic = Support.Find<PictureBox>(map, "picMap");
                // Read from the private field; it gives the y that the probed pixel is measured up
                // from.
                float top = Support.Field<float>(map, "fTopGraph");
                using (Bitmap bit = new Bitmap(pic.Width, pic.Height))
                {
                    pic.DrawToBitmap(bit, new Rectangle(0, 0, pic.Width, pic.Height));
                    // Just above the 0% line between the two newest samples, which a line
                    // graph would leave black.
                    Assert.False(IsBlack(bit.GetPixel(pic.Width - 7, (int)top - 15)));
                }
            }
        }

        [Fact]
        public void Whois_ShowsTheServersAnswer_OrItsError()
        {
            // Binds the standard whois port 43 on loopback. The process needs the right to bind a
            // port below 1024, and the bind fails if anything else already holds the port.
            TcpListener server = new TcpListener(IPAddress.Loopback, 43);
            server.Start();
            string asked = null;
            // Serves a single connection: it reads one query line into asked, then writes a
            // two-line reply. The second query below goes to another address and never reaches
            // this thread.
            Thread answer = new Thread(delegate ()
            {
                using (TcpClient c = server.AcceptTcpClient())
                {
                    StreamReader reader = new StreamReader(c.GetStream());
                    asked = reader.ReadLine();
                    byte[] reply = Encoding.ASCII.GetBytes("NetRange: 198.51.100.0 - 198.51.100.255\nOrgName: Test Net\n");
                    c.GetStream().Write(reply, 0, reply.Length);
                }
            });
            answer.Start();

            // The query line asserted below must be exactly this RemoteIP.
            MapLocator.TokenObj token = new MapLocator.TokenObj();
            token.RemoteIP = "198.51.100.7";
            using (Whois who = new Whois(token))
            {
                who.Show();
                TextBox text = Support.Find<TextBox>(who, "txtAnswer");
                Support.Find<TextBox>(who, "txtServer").Text = "127.0.0.1";
                Support.Find<Button>(who, "btnAsk").PerformClick();
                // The answer arrives after the click returns, so the text box is polled for up to
                // 10 s.
                Assert.True(Support.Pump(() => text.Text.Contains("OrgName: Test Net"), 10000));
                Assert.Equal("198.51.100.7", asked);

                // Nothing listens on 127.0.0.2, so the query is refused.
                Support.Find<TextBox>(who, "txtServer").Text = "127.0.0.2";
                Support.Find<Button>(who, "btnAsk").PerformClick();
                Assert.True(Support.Pump(() => text.Text.StartsWith("Whois query to 127.0.0.2 failed"), 10000));
            }
            server.Stop();
        }
    }
}
