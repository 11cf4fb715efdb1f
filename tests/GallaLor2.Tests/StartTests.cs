/*
 * Checks what Form1 does at start-up: it creates the Alerts folder, starts history logging that
 * creates Logs, and puts the assembly version in its title. A second test checks that an interface
 * picked from the tsNics drop-down is saved to NICNME and monitored again at the next start.
 */
using System.IO;
using System.Windows.Forms;
using GallaLor2.Properties;
using Xunit;

namespace GallaLor2.Tests
{
    public class StartTests
    {
        [Fact]
        public void Start_MakesAlertsFolder_StartsHistory_AndShowsVersion()
        {
            string alerts = Path.Combine(Application.StartupPath, "Alerts");
            // Removed first so that the folder's presence afterwards can only come from the form.
            if (Directory.Exists(alerts))
            {
                Directory.Delete(alerts, true);
            }
            using (Form1 form = new Form1())
            {
                form.Show();
                Assert.True(Directory.Exists(alerts));
                // Logs may appear after Show returns, so its folder is polled for up to 10 s.
                Assert.True(Support.Pump(() => Directory.Exists(Path.Combine(Application.StartupPath, "Logs")), 10000));
                Assert.Equal("GallaLor " + typeof(Form1).Assembly.GetName().Version, form.Text);
            }
        }

        [Fact]
        public void PickedInterface_IsSavedAndMonitoredAtNextStart()
        {
            // An empty NICNME makes the first form start with no saved choice.
            Settings.Default.NICNME = "";
            using (Form1 first = new Form1())
            {
                first.Show();
                ToolStripDropDownButton nics = Support.Field<ToolStripDropDownButton>(first, "tsNics");
                foreach (ToolStripItem item in nics.DropDownItems)
                {
                    if (item.Text == "lo")
                    {
                        // The click must both pick lo and write its name to NICNME, which is
                        // checked after the form is disposed.
                        item.PerformClick();
                    }
                }
            }
            Assert.Equal("lo", Settings.Default.NICNME);

            using (Form1 next = new Form1())
            {
                next.Show();
                ToolStripDropDownButton nics = Support.Field<ToolStripDropDownButton>(next, "tsNics");
                // Load lists each interface once and marks only the saved one.
                Assert.Equal(System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces().Length, nics.DropDownItems.Count);
                foreach (ToolStripItem item in nics.DropDownItems)
                {
                    // Only the saved interface's item carries an image, and that image marks the
                    // pick.
                    Assert.Equal(item.Text == "lo", item.Image != null);
                }
                Assert.Equal("lo", Support.Field<string>(next, "NicID"));
            }
        }
    }
}
