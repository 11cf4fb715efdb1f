/*
 * Runs the main window of a network monitor: a toolbar above a map control (mapLocator1), a tray
 * icon redrawn every second from receive and transmit percentages, and menus whose choices are
 * stored in the application settings. The constructor prepares the alerts folder, hooks alert
 * popups and starts the history recorder on its own thread. Form1_Load then restores the chosen
 * interface, speed scale and graph type from settings. Connection lists raised by the map control
 * are matched against watched ports, and remote locations are announced by balloon and speech,
 * with announcedAddresses kept across calls. Closing only hides the window unless an exit item set
 * allowClose or Windows is shutting down, and a geo database update raises UpdateIsLive so
 * connection handling waits while the file is replaced.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.Net;
using GallaLor2.Properties;
using System.Runtime.InteropServices;
using BVHelper;
using BV_Map_Locator;

namespace GallaLor2
{
    public class Form1 : Form
    {
        /// <summary>
        /// Releases a native icon handle. tTray_Tick calls it on the previous tick's icon, because
        /// Icon.FromHandle does not take ownership of the handle that Bitmap.GetHicon creates.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        extern static bool DestroyIcon(IntPtr handle);
        /// <summary>
        /// Kept in a field so the recorder made by StartHistory stays referenced by the form.
        /// </summary>
        Historia history;

        System.Drawing.Drawing2D.LinearGradientBrush lgb;
        /// <summary>
        /// Toolbar background brush, used by toolStrip1_Paint. It is built in the constructor from
        /// toolStrip1's client rectangle at that moment, so its gradient spans that rectangle only.
        /// </summary>
        System.Drawing.Drawing2D.LinearGradientBrush tlgb;
        /// <summary>
        /// Host name from Dns.GetHostName, set in Form1_Load and shown as the interface button's
        /// text.
        /// </summary>
        string compName = "";
        /// <summary>
        /// Id of the monitored interface with its braces removed, for example "{1234}" becomes
        /// "1234". HistoryView and NetworkInfo receive it, and it stays empty until an interface is
        /// chosen or restored.
        /// </summary>
        string NicID = "";

        /// <summary>
        /// Runs on a thread of its own, started from the constructor, so creating and starting the
        /// history recorder does not hold up building the form.
        /// </summary>
        private void StartHistory()
        {
            history = new Historia();
            history.StartHistoria();
        }

        /// <summary>
        /// The gradient brushes must come after InitializeComponent, because toolStrip1 does not
        /// exist before it runs. The settings read afterwards override the designer's TopMost and
        /// pin state.
        /// </summary>
        public Form1()
        {
            // Test if alerts folder exist, if not, create it
            String alertsFolder = Application.StartupPath + @"\Alerts";
            if (!Directory.Exists(alertsFolder))
            {
                Directory.CreateDirectory(alertsFolder);
            }

            // AlertChecker.Popup is static, so this form stays subscribed for as long as the
            // process runs.
            AlertChecker.Popup += new AlertChecker.d_popup(AlertChecker_Popup);
            new System.Threading.Thread(StartHistory).Start();

            InitializeComponent();
            
            // lgb and tlgb differ only in angle: at 90 degrees the gradient runs top to bottom,
            // and at 170 degrees it runs nearly right to left.
            lgb = new System.Drawing.Drawing2D.LinearGradientBrush(toolStrip1.ClientRectangle, Color.DarkBlue, Color.Black, 90.0f);
            tlgb = new System.Drawing.Drawing2D.LinearGradientBrush(toolStrip1.ClientRectangle, Color.DarkBlue, Color.Black, 170.0f);

            if (Settings.Default.LOCATION != null)
                this.Location = Settings.Default.LOCATION;
           
            TopMost = Settings.Default.ONTOP;
            // OPACITY is stored as a percentage, so 80 gives an Opacity of 0.8.
            Opacity = Settings.Default.OPACITY / 100;
            // The switch compares the number's text, so only exactly 100, 80, 60 or 40 mark an
            // item with the arrow image. Any other stored value leaves all four unmarked.
            switch (Settings.Default.OPACITY.ToString())
            {
                case "100":
                    ts100per.Image = Resources.arrow;
                    break;
                case "80":
                    ts80per.Image = Resources.arrow;
                    break;
                case "60":
                    ts60per.Image = Resources.arrow;
                    break;
                case "40":
                    ts40per.Image = Resources.arrow;
                    break;
            }

            // Syncs the pin button with the stored setting, replacing the Checked state that the
            // designer sets to true.
            tsbStick.Checked = Settings.Default.ONTOP;
           
        }

        List<String> announcedAddresses = new List<string>();
        /// <summary>
        /// Set by max_NewGEODatabase while the geo file is being replaced.
        /// mapLocator1_NewConnection spins until it is false again before looking up any location.
        /// </summary>
        bool UpdateIsLive = false;

        /// <summary>
        /// Handles each batch of connections from mapLocator1. Each connection with a remote end is
        /// looked up by city, and if port watching or voice is on, its local port is compared with
        /// every watched port from settings. A match in state ESTAB announces the remote address
        /// once, and a match in any other state forgets the address so that the next ESTAB is
        /// announced again.
        /// </summary>
        void mapLocator1_NewConnection(List<TCPUDPConnection> Tokens)
        {
            // Holds the whole batch until max_NewGEODatabase clears UpdateIsLive, so no lookup
            // runs while ReplaceOldGEOFile is working.
            while (UpdateIsLive)
            { }

            foreach (TCPUDPConnection tok in Tokens)
            {
               
                BVCityMapper.CityMapper cm = new BVCityMapper.CityMapper();
                
                BVCityMapper.Location loc = null;
                if (tok.Remote != null)
                {

                    // When getCity returns null the connection is skipped entirely, port checks
                    // included.
                    loc = cm.getCity(tok.Remote.Address);
                    if (loc != null)
                    {

                        // Non-short-circuit OR: the port checks run when either the balloon
                        // setting or the voice setting is on.
                        if (Settings.Default.WatchPorts | Settings.Default.VoicePort)
                        {
                            // Grab port details
                            System.Collections.ArrayList ports = Settings.Default.Ports;

                            if (ports != null)
                            {
                                if (loc != null)
                                {
                                    // Each entry has the form port:description, so "3389:Remote
                                    // Desktop" gives port 3389 and desc "Remote Desktop". Only the
                                    // second part is kept, so "8080:Web:alt" gives "Web". A
                                    // non-numeric first part makes int.Parse throw, and an entry
                                    // without a colon makes split[1] throw.
                                    foreach (string wp in ports)
                                    {
                                        String[] split = wp.Split(':');
                                        int port = int.Parse(split[0].Trim());
                                        String desc = split[1];

                                        // Only tok.Local.Port is compared, and the remote port
                                        // plays no part in the match.
                                        if (((tok.Local.Port == port) & (tok.State == "ESTAB")))
                                        {
                                            // announcedAddresses holds the remote addresses that
                                            // have been announced. An address is announced once
                                            // while its connection stays ESTAB, however many
                                            // watched ports or connections share it.
                                            if (!announcedAddresses.Contains(tok.Remote.Address.ToString()))
                                            {
                                                // Notify user
                                                announcedAddresses.Add(tok.Remote.Address.ToString());
                                                // Mono shows a balloon only from the UI thread, and
                                                // this handler runs on the connection table's thread.
                                                if (Settings.Default.WatchPorts)
                                                    BeginInvoke((MethodInvoker)delegate { trayIco.ShowBalloonTip(1000, desc, desc + " has connected to " + loc.countryName + " (" + loc.city + ") " + "\r\nIP: " + tok.RemoteAddress, ToolTipIcon.Info); });
                                                if (Settings.Default.VoicePort)
                                                {
                                                    // Speak is synchronous, so the remaining ports and
                                                    // connections of this batch wait until the sentence
                                                    // has been spoken. A new synthesizer is created and
                                                    // disposed for each announcement.
                                                    using (System.Speech.Synthesis.SpeechSynthesizer speaker = new System.Speech.Synthesis.SpeechSynthesizer())
                                                    {
                                                        // The spoken text puts the city before the country,
                                                        // while the balloon text puts the country first.
                                                        String service = desc + " has connected to " + loc.city + " in " + loc.countryName;
                                                        System.Speech.Synthesis.PromptBuilder builder = new System.Speech.Synthesis.PromptBuilder();

                                                        builder.AppendText(service, System.Speech.Synthesis.PromptEmphasis.Moderate);

                                                        speaker.Speak(builder);
                                                    }
                                                    


                                                }
                                            }
                                        }
                                        else if (((tok.Local.Port == port) & (tok.State != "ESTAB")))
                                        {
                                            // Removing the address lets the same remote be
                                            // announced again the next time one of its connections
                                            // to a watched port reaches ESTAB.
                                            if (announcedAddresses.Contains(tok.Remote.Address.ToString()))
                                            {
                                                try
                                                {
                                                    announcedAddresses.Remove(tok.Remote.Address.ToString());
                                                }
                                                catch { }
                                            }
                                        }
                                    }
                                }
                            }
                        }//end port watch if
                    }// end loc null if
                }
            }//end for each token foreach

        }//end event


        void AlertChecker_Popup(string Msg)
        {
            // Alert balloons stay up for 5000 ms, longer than the 1000 ms port notices. Alerts
            // come from Historia's timer thread, and Mono shows a balloon only from the UI thread.
            BeginInvoke((MethodInvoker)delegate { trayIco.ShowBalloonTip(5000, "GallaLor Alert", Msg, ToolTipIcon.Info); });
        }

        /// <summary>
        /// Guards Form1_Load so that its body runs only once.
        /// </summary>
        bool loaded = false;

        /// <summary>
        /// Wires the map control's connection event, decides whether the form starts visible, fills
        /// the interface, speed and graph menus, then restores the saved interface. The restored
        /// interface's item is found by position. That works because tsNics starts with no items
        /// and both LoadNicNames and the loop below enumerate GetAllNetworkInterfaces, provided
        /// both calls list the interfaces in the same order.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // Mono raises Load again when setting ShowInTaskbar below recreates the handle.
            if (loaded)
                return;
            loaded = true;
            // The title is "GallaLor " followed by the full four-part assembly version.
            this.Text = "GallaLor " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            mapLocator1.NewConnection += new MapLocator.d_NewConnection(mapLocator1_NewConnection);

            // On the first run the flag is cleared and saved at once, and the form is made topmost
            // and shown in the taskbar whatever ONTOP says.
            if (Settings.Default.FIRSTUSE)
            {
                //It is indeed our first use!
                //Swtich off the first use flag
                Settings.Default.FIRSTUSE = false;
                Settings.Default.Save();
                Settings.Default.Reload();
                TopMost = true;
                StartPosition = FormStartPosition.CenterScreen;
                ShowInTaskbar = true;
            }
            else
            {
                // When VISIBLEONSTART is true, the form starts fully transparent and out of the
                // taskbar, leaving only the tray icon. gallaLorToolStripMenuItem_Click or a tray
                // double-click brings it back.
                if (mapLocator1.VISIBLEONSTART)
                {
                    Opacity = 0;
                    ShowInTaskbar = false;
                }
                else
                {
                    ShowInTaskbar = true;
                }
            }

            this.Icon = Resources.globe;
            compName = Dns.GetHostName();
            tsNics.Text = compName;
            LoadNicNames();
            LoadDSLSpeeds();
            LoadGraphTypes();
           
            int i = 0;
            // An empty NICNME leaves every interface item unmarked, so the next pick in tsi_Click
            // counts as the first.
            if (Settings.Default.NICNME != "")
            {
                foreach (System.Net.NetworkInformation.NetworkInterface se in System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces())
                {
                    if (se.Name == Settings.Default.NICNME)
                    {
                        // i counts the interfaces passed so far, so it indexes the same
                        // interface's item added by LoadNicNames.
                        tsNics.DropDownItems[i].Image = Resources.globe.ToBitmap();
                        mapLocator1.MonitorNic(se);
                        // The scale is set to 1 here. The Interface Speed item is marked only when
                        // the interface's reported Speed equals mapLocator1.MaxSpeed after this
                        // call.
                        mapLocator1.ChangeMaxSpeed(1);
                        NicID = se.Id.Replace("{", "").Replace("}", "");
                        if (se.Speed == mapLocator1.MaxSpeed)
                        {
                            tsMaxSpeed.DropDownItems[0].Image = Resources.arrow;
                        }
                        break;
                    }
                    i++;
                }
            }
        }



        /// <summary>
        /// Marks the stored graph type's item with the favicon image and passes the same text to
        /// the map control. Items sit at index 0 Scatter, 1 Filled and 2 Line, in the order added
        /// in InitializeComponent. An unrecognised stored value marks nothing but still reaches
        /// SetGraphType.
        /// </summary>
        private void LoadGraphTypes()
        {
            switch (Settings.Default.GRAPH_TYPE)
            {
                case "Filled Graph":
                    tsGraphType.DropDownItems[1].Image = Resources.favicon;
                    tsGraphType.DropDownItems[1].ImageTransparentColor = Color.White;
                    break;
                case "Scatter Graph":
                    tsGraphType.DropDownItems[0].Image = Resources.favicon;
                    tsGraphType.DropDownItems[0].ImageTransparentColor = Color.White;
                    break;
                case "Line Graph":
                    tsGraphType.DropDownItems[2].Image = Resources.favicon;
                    tsGraphType.DropDownItems[2].ImageTransparentColor = Color.White;
                    break;
            }
            mapLocator1.SetGraphType(Settings.Default.GRAPH_TYPE);
        }

  
        /// <summary>
        /// Marks the speed item whose value equals mapLocator1.MaxSpeed, with Interface Speed
        /// marked for a value of 1. Any other value, such as 3000000, is written as text into the
        /// custom box and no item is marked.
        /// </summary>
        private void LoadDSLSpeeds()
        {
            switch (mapLocator1.MaxSpeed)
            {
                case (1):
                    {
                        nsNetSpeed.Image = Resources.arrow;
                        break;
                    }
                case (56000):
                    {
                        kbpsDialUpToolStripMenuItem.Image = Resources.arrow;
                        break;
                    }
                case (64000):
                    {
                        txm64kb.Image = Resources.arrow;
                        break;
                    }
                case (512000):
                    {
                        aDSL512kbpsToolStripMenuItem.Image = Resources.arrow;
                        break;
                    }
                case (1000000):
                    {
                        dSL1024bpsToolStripMenuItem.Image = Resources.arrow;
                        break;
                    }
                case (2000000):
                    {
                        dSL2048ToolStripMenuItem.Image = Resources.arrow;
                        break;
                    }
                case (4000000):
                    {
                        dSL4096ToolStripMenuItem.Image = Resources.arrow;
                        break;
                    }
                case (8000000):
                    {
                        dSL8MbpsToolStripMenuItem.Image = Resources.arrow;
                        break;
                    }
                case (16000000):
                    {
                        dSL16MbpsToolStripMenuItem.Image = Resources.arrow;
                        break;
                    }
                case (24000000):
                    {
                        mbpsToolStripMenuItem.Image = Resources.arrow;
                        break;
                    }
                case (32000000):
                    {
                        dSL32MbpsToolStripMenuItem.Image = Resources.arrow;
                        break;
                    }
                default:
                    {
                        tsCustom.Text = mapLocator1.MaxSpeed.ToString();
                        break;
                    }
            }
        }

        /// <summary>
        /// Adds one item per interface and stores the NetworkInterface in Tag for tsi_Click. It
        /// runs once, from Form1_Load.
        /// </summary>
        private void LoadNicNames()
        {
            System.Net.NetworkInformation.NetworkInterface[] nics = System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces();
            
            foreach (System.Net.NetworkInformation.NetworkInterface net in nics)
            {
                ToolStripItem tsi = tsNics.DropDownItems.Add(net.Name);
                tsi.Tag = net;
                tsi.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
                tsi.ForeColor = Color.MidnightBlue;
                tsi.Click +=new EventHandler(tsi_Click);
            }
        }

        /// <summary>
        /// Switches monitoring to the clicked interface. It clears every marker, marks this item
        /// and tells mapLocator1 to monitor it. It also stores the brace-less Id in NicID and saves
        /// the name as NICNME, so Form1_Load restores it on the next run.
        /// </summary>
        void tsi_Click(object sender, EventArgs e)
        {
            // firstPick stays true only when no interface was marked yet. That happens when no
            // interface was saved at load and this is the first pick.
            bool firstPick = true;
            ToolStripItem tsi = (ToolStripItem)sender;
            foreach (ToolStripItem ts in tsNics.DropDownItems)
            {
                if (ts.Image != null)
                { firstPick = false; }
                ts.Image = null;
            }

            tsi.Image = Resources.globe.ToBitmap();
            
            System.Net.NetworkInformation.NetworkInterface net = (System.Net.NetworkInformation.NetworkInterface)tsi.Tag;
            mapLocator1.MonitorNic(net);
            NicID = net.Id.Replace("{", "").Replace("}", "");
            // On a first pick, the graph moves to item 1 (Filled Graph) and the scale to item 0
            // (Interface Speed), as if both were clicked, so their markers move with them.
            if (firstPick)
            {
                // These direct calls also save Filled Graph as GRAPH_TYPE and pass 0 to
                // ChangeMaxSpeed through the Interface Speed case.
                graphTypeItem_Click(tsGraphType.DropDownItems[1], e);
                ChangeNetSpeed(tsMaxSpeed.DropDownItems[0]);
            }

            Settings.Default.NICNME = net.Name;
            Settings.Default.Save();
            Settings.Default.Reload();
        }

        /// <summary>
        /// Fills the whole strip with the 170-degree gradient on every paint.
        /// </summary>
        private void toolStrip1_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.FillRectangle(tlgb, toolStrip1.ClientRectangle);
        }

        private void tsSocials_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Dispatches on the clicked item's Text, so renaming an item in InitializeComponent cuts
        /// its link unless the case label changes too. Texts with no case, such as Domain Search,
        /// do nothing, and the GallaLor Help case also does nothing.
        /// </summary>
        private void linkItem_Click(object sender, EventArgs e)
        {
            ToolStripItem tsi = (ToolStripItem)sender;
            switch (tsi.Text)
            {
                case "Maxmind": //maxmind
                    {
                        Browser.Open("http://www.maxmind.com");
                        break;
                    }
                case "About": // about
                    {
                        // About opens modally, so the form waits until it is closed.
                        AboutBox1 about = new AboutBox1();
                        about.ShowDialog();
                        break;
                    }
                case "Digg GallaLor": //diggit
                    {
                        Browser.Open("http://digg.com/submit?phase=2&url=http://www.kestrel-studio.example/software.php?id=106070&title=GallaLor");
                        break;
                    }
                case "Bookmark at del.icio.us": //delicious
                    {
                        Browser.Open("http://del.icio.us/post?url=http://www.kestrel-studio.example/software.php?id=106070&title=GallaLor");
                        break;
                    }
                case "Bookmark at Google": //google bookmark
                    {
                        Browser.Open("http://www.google.com/bookmarks/mark?op=edit&output=popup&bkmk=http://www.kestrel-studio.example/software.php?id=106070&title=GallaLor");
                        break;
                    }
                case "StumbleUpon GallaLor": // stumbleupon
                    {
                        Browser.Open("http://www.stumbleupon.com/submit?url=http://www.kestrel-studio.example/software.php?id=106070&title=GallaLor");
                        break;
                    }
                case "Like @ Facebook": //facebook
                    {
                        Browser.Open("http://www.facebook.com/sharer.php?u=www.kestrel-studio.example/software.php?id=106070");
                        break;
                    }
                case "Tweet on Twitter"://twitter
                    {
                        Browser.Open("http://twitter.com/home?status=RT+@KestrelStudio+www.kestrel-studio.example/software.php?id=106070");
                        break;
                    }
                case "GallaLor Help": // help
                    {
                        break;
                    }
                case "Contact Author": //contact author
                    {
                        Browser.Open("mailto:author@kestrel-studio.example");
                        break;
                    }
                case "GallaLor Home": // GallaLor Home
                    {
                        Browser.Open("http://www.kestrel-studio.example/software.php?id=106070");
                        break;
                    }
                case "Brightfield Labs":
                    {
                        Browser.Open("http://www.brightfield-labs.example");
                        break;
                    }
                case "Kestrel Studio":
                    {
                        Browser.Open("http://www.kestrel-studio.example");
                        break;
                    }
            }
        }

        private void mapLocator1_Click(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// New colours are applied only when the dialog closes with OK, and here on the UI thread.
        /// tsmSettings_Click does the same on a new thread.
        /// </summary>
        private void tsSettings_Click(object sender, EventArgs e)
        {
            BVSettings b = new BVSettings();
            if (b.ShowDialog() == DialogResult.OK)
            {
                mapLocator1.TCPColorChange();
            }
        }

        private void networkSpeedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangeNetSpeed(sender);
        }

        /// <summary>
        /// Shared by the speed items and by the first pick in tsi_Click. It clears every marker in
        /// the drop-down, the custom text box included, marks the sender, then maps its text to
        /// bits per second: "2 Mbps" gives 2000000 and Interface Speed gives 0. A text with no
        /// case, such as the custom box's own "Custom bps" when clicked, moves the marker but
        /// leaves the speed unchanged.
        /// </summary>
        private void ChangeNetSpeed(object sender)
        {
            ToolStripItem tsi = (ToolStripItem)sender;
            foreach (ToolStripItem ts in tsMaxSpeed.DropDownItems)
            {
                ts.Image = null;
            }
            tsi.Image = Resources.arrow;

            switch (tsi.Text)
            {
                case ("Interface Speed"):
                    {
                        mapLocator1.ChangeMaxSpeed(0);
                        break;
                    }
                case ("56 kbps"):
                    {
                        mapLocator1.ChangeMaxSpeed(56000);
                        break;
                    }
                case ("64 kbps"):
                    {
                        mapLocator1.ChangeMaxSpeed(64000);
                        break;
                    }
                case ("512 Kbps"):
                    {
                        mapLocator1.ChangeMaxSpeed(512000);
                        break;
                    }
                case ("1 Mbps"):
                    {
                        mapLocator1.ChangeMaxSpeed(1000000);
                        break;
                    }
                case ("2 Mbps"):
                    {
                        mapLocator1.ChangeMaxSpeed(2000000);
                        break;
                    }
                case ("4 Mbps"):
                    {
                        mapLocator1.ChangeMaxSpeed(4000000);
                        break;
                    }
                case ("8 Mbps"):
                    {
                        mapLocator1.ChangeMaxSpeed(8000000);
                        break;
                    }
                case ("16 Mbps"):
                    {
                        mapLocator1.ChangeMaxSpeed(16000000);
                        break;
                    }
                case ("24 Mbps"):
                    {
                        mapLocator1.ChangeMaxSpeed(24000000);
                        break;
                    }
                case ("32 Mbps"):
                    {
                        mapLocator1.ChangeMaxSpeed(32000000);
                        break;
                    }
               
            }
        }

        /// <summary>
        /// Clears every graph marker, marks the sender, saves its text as GRAPH_TYPE and passes
        /// that text to mapLocator1. The sender must be a ToolStripMenuItem or the cast throws. A
        /// text outside the three cases still reaches SetGraphType and leaves GRAPH_TYPE as it was,
        /// though settings are saved either way.
        /// </summary>
        private void graphTypeItem_Click(object sender, EventArgs e)
        {
            foreach (ToolStripItem ts in tsGraphType.DropDownItems)
            {
                ts.Image = null;
            }
            ToolStripMenuItem tsi = (ToolStripMenuItem)sender;
            tsi.Image = Resources.favicon;

            switch (tsi.Text)
            {
                case "Line Graph":
                    {
                        Settings.Default.GRAPH_TYPE = "Line Graph";
                        break;
                    }
                case "Scatter Graph":
                    {
                        Settings.Default.GRAPH_TYPE = "Scatter Graph";
                        break;
                    }
                case "Filled Graph":
                    {
                        Settings.Default.GRAPH_TYPE = "Filled Graph";
                        break;
                    }
               
            }
            Settings.Default.Save();
            Settings.Default.Reload();

            mapLocator1.SetGraphType(tsi.Text);
            
            }

        /// <summary>
        /// CheckOnClick flips Checked before Click is raised, so Checked already holds the new
        /// state here.
        /// </summary>
        private void tsbStick_Click(object sender, EventArgs e)
        {
            if (tsbStick.Checked)
            {
                TopMost = true;
                Settings.Default.ONTOP = true;
            }
            else
            {
                TopMost = false;
                Settings.Default.ONTOP = false;
            }
            Settings.Default.Save();
            Settings.Default.Reload();
        }

        /// <summary>
        /// Saves on every location change, so dragging the window writes settings for each position
        /// it passes through. The constructor reads LOCATION back at the next start.
        /// </summary>
        private void Form1_LocationChanged(object sender, EventArgs e)
        {
            Settings.Default.LOCATION = this.Location;
            Settings.Default.Save();
            Settings.Default.Reload();
        }

        private void Form1_Move(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each click opens a new non-modal history window for the current NicID, which is empty
        /// when no interface has been chosen.
        /// </summary>
        private void tsbHistory_Click(object sender, EventArgs e)
        {
            HistoryView hv = new HistoryView(NicID);
            hv.Show();
        }

        private void tsmHistory_Click(object sender, EventArgs e)
        {
            HistoryView hv = new HistoryView(NicID);
            hv.Show();
        }

        private void tsmSettings_Click(object sender, EventArgs e)
        {
            BVSettings b = new BVSettings();
            if (b.ShowDialog() == DialogResult.OK)
            {
                // TCPColorChange runs on a fresh thread here, while tsSettings_Click runs it on
                // the UI thread.
                new System.Threading.Thread(mapLocator1.TCPColorChange).Start();
            }
        }

        private void trayIco_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Turns any close into hiding. Unless allowClose is set or Windows is shutting down, the
        /// form goes fully transparent, leaves the taskbar and the close is cancelled, so the tray
        /// icon is the way back.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.WindowsShutDown)
                allowClose = true;

            if (!allowClose)
            {
                Opacity = 0;
                ShowInTaskbar = false;
                e.Cancel = true;
            }
        }

        /// <summary>
        /// allowClose is set before Close so that Form1_FormClosing lets this close through instead
        /// of hiding the form.
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            allowClose = true;
            // Mono's NotifyIcon removes a still visible tray icon again from its finalizer, after
            // the X connection is gone: the window freezes or the program crashes on its way out.
            trayIco.Visible = false;
            Close();
        }

        /// <summary>
        /// Undoes the hiding done by Form1_FormClosing or at load, restoring the stored opacity, so
        /// 60 gives 0.6.
        /// </summary>
        private void gallaLorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowInTaskbar = true;
            Opacity = Settings.Default.OPACITY / 100;
            ShowInTaskbar = true;
            this.BringToFront();
        }

        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Browser.Open("http://www.gallalor.example/help.htm");
        }

        /// <summary>
        /// Set only by the two exit handlers, and read by Form1_FormClosing.
        /// </summary>
        bool allowClose = false;
        /// <summary>
        /// Icon made on the previous tick, kept so its handle can be destroyed once the next icon
        /// replaces it.
        /// </summary>
        Icon OLDic;
        /// <summary>
        /// Fired every 1000 ms by tTray. It draws a 32 by 32 bitmap with a receive bar in the left
        /// half and a transmit bar in the right half, each as tall as its percentage capped at 100.
        /// For example, RXPercent 75 gives 0.32 * 75 = 24 pixels, which fills rows 8 to 31: rows 8
        /// to 15 take ColorRX1 and rows 16 to 31 take ColorRX2, so the first colour only shows
        /// above half height.
        /// </summary>
        private void tTray_Tick(object sender, EventArgs e)
        {
            if(mapLocator1 != null)
            {
            float r = mapLocator1.RXPercent;
            if (r > 100)
                r = 100;
            float t = mapLocator1.TXPercent;
            if (t > 100)
                t = 100;
            int length = 32;
            int height = 32;

            float pixelsPerPercent = (float)height / 100;
            float rxheight = pixelsPerPercent * r;
            float txheight = pixelsPerPercent * t;

            // A one-pixel floor keeps a bar visible at low traffic: 2% gives 0.64 pixels, which is
            // raised to 1.
            if (rxheight < 1f)
                rxheight = 1f;

            if (txheight < 1)
                txheight = 1f;

            Bitmap bit = new Bitmap(length, height);
            int half = length / 2;

            for (int column = 0; column < half; column++)
            {
                for (int row = height - (int)rxheight; row < height; row++)
                {
                    // The colour split compares the row with half the width, which equals half the
                    // height because both are 32.
                    if (row < half)
                    {
                        bit.SetPixel(column, row, mapLocator1.ColorRX1);
                    }
                    else
                    {
                        bit.SetPixel(column, row, mapLocator1.ColorRX2);
                    }
                }
            }


            for (int column = half; column < length; column++)
            {
                for (int row = height - (int)txheight; row < height; row++)
                {
                    if (row < half)
                    {
                        bit.SetPixel(column, row, mapLocator1.ColorTX1);
                    }
                    else
                    {
                        bit.SetPixel(column, row, mapLocator1.ColorTX2);
                    }
                }
            }

            // GetHicon creates a native handle that Icon.FromHandle does not own, which is why a
            // later tick destroys it.
            Icon icon = Icon.FromHandle(bit.GetHicon());

            if (icon != null)
            {
              
                trayIco.Icon = icon;
                this.Icon = icon;
            }

            // With no traffic at all the globe replaces the drawn icon. The drawn icon is still
            // kept in OLDic and destroyed on the next tick.
            if ((mapLocator1.RXPercent == 0) & (mapLocator1.TXPercent == 0))
            {
                this.Icon = Resources.globe;
                trayIco.Icon = Resources.globe;
            }
            bit.Dispose();
            // The previous tick's icon is no longer shown, so its handle is released now; this
            // tick's icon is kept until the next tick replaces it.
            if (OLDic != null)
            {
                DestroyIcon(OLDic.Handle);
            }
            OLDic = icon;
            // The tooltip shows the saved interface name and the raw, uncapped percentages.
            trayIco.Text = Settings.Default.NICNME + "\r\nRX: " + mapLocator1.RXPercent.ToString() + "%\r\nTX: " + mapLocator1.TXPercent.ToString() + "%";
        }
        }

            private void tsbExit_Click(object sender, EventArgs e)
            {
                allowClose = true;
                // Hidden first, as in exitToolStripMenuItem_Click.
                trayIco.Visible = false;
                Close();
            }

            /// <summary>
            /// Each click opens another Ping window.
            /// </summary>
            private void tsbPING_Click(object sender, EventArgs e)
            {
                Ping png = new Ping();
                png.Show();
            }

            private void pINGToolStripMenuItem_Click(object sender, EventArgs e)
            {
                Ping png = new Ping();
                png.Show();
            }

            /// <summary>
            /// TopMost is set true first so the restored window comes above other windows. It is
            /// dropped again unless ONTOP is on.
            /// </summary>
            private void trayIco_DoubleClick(object sender, EventArgs e)
            {
                TopMost = true;
                Opacity = Settings.Default.OPACITY / 100;
                ShowInTaskbar = true;
                if (!Settings.Default.ONTOP)
                {
                    TopMost = false;
                }
            }

            private void tsbAlerts_Click(object sender, EventArgs e)
            {
                Alerts alert = new Alerts();
                alert.Show();
            }

            private void alertsToolStripMenuItem_Click(object sender, EventArgs e)
            {
                Alerts alert = new Alerts();
                alert.Show();
            }

            private void donateToolStripMenuItem_Click(object sender, EventArgs e)
            {
                Browser.Open("https://www.paypal.com/cgi-bin/webscr?cmd=_xclick&business=owner%40brightfield-labs%2eexample&no_shipping=0&no_note=1&tax=0&currency_code=GBP&lc=GB&bn=PP%2dDonationsBF&charset=UTF%2d8");
            }

            /// <summary>
            /// Each item's Tag holds its percentage as text, so "40" gives Opacity 0.4 and saves 40
            /// as OPACITY for the constructor and the restore handlers.
            /// </summary>
            private void opacityItem_Click(object sender, EventArgs e)
            {
                foreach (ToolStripItem ts in tsbOpacity.DropDownItems)
                {
                    ts.Image = null;
                }
                ToolStripItem tsi = (ToolStripItem)sender;
                tsi.Image = Resources.arrow;
                double val = double.Parse(tsi.Tag.ToString());
                Opacity = val / 100;
                Settings.Default.OPACITY = val;
                Settings.Default.Save();
                Settings.Default.Reload();
            }

            private void tbInfo_Click(object sender, EventArgs e)
            {
                NetworkInfo nfo = new NetworkInfo(NicID);
                nfo.Show();
            }

            private void toolStripMenuItem4_Click(object sender, EventArgs e)
            {
                NetworkInfo nfo = new NetworkInfo(NicID);
                nfo.Show();
            }

            /// <summary>
            /// Wired to KeyUp. On Enter, a whole number in the custom box, such as 3000000, becomes
            /// the speed scale directly, and any other text is ignored. The speed markers are not
            /// moved.
            /// </summary>
            private void toolStripTextBox1_KeyDown(object sender, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Return)
                {
                    int val = 0;
                    if (int.TryParse(tsCustom.Text, out val))
                    {
                        mapLocator1.ChangeMaxSpeed(val);
                    }
                }

            }

            /// <summary>
            /// Kept in a field so max_NewGEODatabase can call ReplaceOldGEOFile on the instance
            /// that downloaded the file.
            /// </summary>
            MaxMind max;

            /// <summary>
            /// Each click creates a new MaxMind instance and overwrites max. The handler is
            /// attached before DownloadGEO starts.
            /// </summary>
            private void updateGEODatabaseToolStripMenuItem_Click(object sender, EventArgs e)
            {
                max = new MaxMind();
                max.NewGEODatabase += new MaxMind.d_GeoDownloaded(max_NewGEODatabase);
                max.DownloadGEO();
            }

            delegate void d_end();


            /// <summary>
            /// UpdateIsLive is raised only while ReplaceOldGEOFile runs, so
            /// mapLocator1_NewConnection waits that long and no longer.
            /// </summary>
            void max_NewGEODatabase()
            {
                this.UpdateIsLive = true;
                max.ReplaceOldGEOFile();
                this.UpdateIsLive = false;
            }

            private void hireMeToolStripMenuItem_Click(object sender, EventArgs e)
            {
                Browser.Open("http://developer.kestrel-studio.example");
            }

        /// <summary>
        /// Container owning the tray icon, its context menu, the timer and the tooltip created in
        /// InitializeComponent.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Disposing the container also disposes those components, which stops the timer and
        /// removes the tray icon.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar, its drop-downs, the tray icon with its context menu, the one-second
        /// tTray timer and the docked map control, and wires the clicks to the handlers above. The
        /// item texts set here are the keys that linkItem_Click, ChangeNetSpeed and
        /// graphTypeItem_Click switch on. The drop-down order fixes the indexes used by Form1_Load,
        /// LoadGraphTypes and tsi_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form1));
            this.toolStripButton1 = new ToolStripButton();
            this.toolStrip1 = new ToolStrip();
            this.tsNics = new ToolStripDropDownButton();
            this.tsSettings = new ToolStripButton();
            this.tsMaxSpeed = new ToolStripDropDownButton();
            this.nsNetSpeed = new ToolStripMenuItem();
            this.kbpsDialUpToolStripMenuItem = new ToolStripMenuItem();
            this.txm64kb = new ToolStripMenuItem();
            this.aDSL512kbpsToolStripMenuItem = new ToolStripMenuItem();
            this.dSL1024bpsToolStripMenuItem = new ToolStripMenuItem();
            this.dSL2048ToolStripMenuItem = new ToolStripMenuItem();
            this.dSL4096ToolStripMenuItem = new ToolStripMenuItem();
            this.dSL8MbpsToolStripMenuItem = new ToolStripMenuItem();
            this.dSL16MbpsToolStripMenuItem = new ToolStripMenuItem();
            this.mbpsToolStripMenuItem = new ToolStripMenuItem();
            this.dSL32MbpsToolStripMenuItem = new ToolStripMenuItem();
            this.tsCustom = new ToolStripTextBox();
            this.tsGraphType = new ToolStripDropDownButton();
            this.scatterGraphToolStripMenuItem = new ToolStripMenuItem();
            this.tsFilled = new ToolStripMenuItem();
            this.lineGraphToolStripMenuItem = new ToolStripMenuItem();
            this.tsbHistory = new ToolStripButton();
            this.tsbPING = new ToolStripButton();
            this.tsbAlerts = new ToolStripButton();
            this.tsbStopWatch = new ToolStripButton();
            this.tbInfo = new ToolStripButton();
            this.tsbStick = new ToolStripButton();
            this.tsbOpacity = new ToolStripDropDownButton();
            this.ts40per = new ToolStripMenuItem();
            this.ts60per = new ToolStripMenuItem();
            this.ts80per = new ToolStripMenuItem();
            this.ts100per = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.tsSocials = new ToolStripDropDownButton();
            this.diggGallaLorToolStripMenuItem = new ToolStripMenuItem();
            this.bookmarkAtDeliciousToolStripMenuItem = new ToolStripMenuItem();
            this.bookmarkAtGoogleToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem5 = new ToolStripMenuItem();
            this.likeFacebookToolStripMenuItem = new ToolStripMenuItem();
            this.tweetOnTwitterToolStripMenuItem = new ToolStripMenuItem();
            this.tsOnline = new ToolStripDropDownButton();
            this.toolStripMenuItem1 = new ToolStripMenuItem();
            this.domainSearchToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.toolStripMenuItem2 = new ToolStripMenuItem();
            this.toolStripMenuItem3 = new ToolStripMenuItem();
            this.maxmindToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.updateGEODatabaseToolStripMenuItem = new ToolStripMenuItem();
            this.tsbContactHelp = new ToolStripDropDownButton();
            this.gallaLorHelpToolStripMenuItem = new ToolStripMenuItem();
            this.contactTheAuthorToolStripMenuItem = new ToolStripMenuItem();
            this.aboutToolStripMenuItem = new ToolStripMenuItem();
            this.donateToolStripMenuItem = new ToolStripMenuItem();
            this.hireMeToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.tsbExit = new ToolStripButton();
            this.trayIco = new NotifyIcon(this.components);
            this.bvTips = new ContextMenuStrip(this.components);
            this.exitToolStripMenuItem = new ToolStripMenuItem();
            this.helpToolStripMenuItem = new ToolStripMenuItem();
            this.pINGToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem4 = new ToolStripMenuItem();
            this.stopWatchToolStripMenuItem = new ToolStripMenuItem();
            this.alertsToolStripMenuItem = new ToolStripMenuItem();
            this.tsmHistory = new ToolStripMenuItem();
            this.tsmSettings = new ToolStripMenuItem();
            this.gallaLorToolStripMenuItem = new ToolStripMenuItem();
            this.tTray = new System.Windows.Forms.Timer(this.components);
            this.ttipy = new ToolTip(this.components);
            this.mapLocator1 = new MapLocator();
            this.toolStrip1.SuspendLayout();
            this.bvTips.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new Size(23, 22);
            this.toolStripButton1.Text = "toolStripButton1";
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = Color.FromArgb(2, 5, 14);
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.tsNics,
            this.tsSettings,
            this.tsMaxSpeed,
            this.tsGraphType,
            this.tsbHistory,
            this.tsbPING,
            this.tsbAlerts,
            this.tsbStopWatch,
            this.tbInfo,
            this.tsbStick,
            this.tsbOpacity,
            this.toolStripSeparator1,
            this.tsSocials,
            this.tsOnline,
            this.tsbContactHelp,
            this.toolStripSeparator3,
            this.tsbExit});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(723, 25);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStrip1.Paint += new PaintEventHandler(this.toolStrip1_Paint);
            // 
            // tsNics
            // 
            this.tsNics.ForeColor = Color.White;
            this.tsNics.Image = Resources.anim_globe2;
            this.tsNics.ImageTransparentColor = Color.FromArgb(2, 5, 14);
            this.tsNics.Name = "tsNics";
            this.tsNics.Size = new Size(29, 22);
            this.tsNics.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.tsNics.ToolTipText = "Select Network Interface To Monitor";
            // 
            // tsSettings
            // 
            this.tsSettings.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsSettings.Image = Resources.Behaviors;
            this.tsSettings.ImageTransparentColor = Color.Magenta;
            this.tsSettings.Name = "tsSettings";
            this.tsSettings.Size = new Size(23, 22);
            this.tsSettings.Text = "Settings";
            this.tsSettings.Click += new EventHandler(this.tsSettings_Click);
            // 
            // tsMaxSpeed
            // 
            this.tsMaxSpeed.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsMaxSpeed.DropDownItems.AddRange(new ToolStripItem[] {
            this.nsNetSpeed,
            this.kbpsDialUpToolStripMenuItem,
            this.txm64kb,
            this.aDSL512kbpsToolStripMenuItem,
            this.dSL1024bpsToolStripMenuItem,
            this.dSL2048ToolStripMenuItem,
            this.dSL4096ToolStripMenuItem,
            this.dSL8MbpsToolStripMenuItem,
            this.dSL16MbpsToolStripMenuItem,
            this.mbpsToolStripMenuItem,
            this.dSL32MbpsToolStripMenuItem,
            this.tsCustom});
            this.tsMaxSpeed.Image = Resources.SINEWAVE;
            this.tsMaxSpeed.ImageTransparentColor = Color.White;
            this.tsMaxSpeed.Name = "tsMaxSpeed";
            this.tsMaxSpeed.Size = new Size(29, 22);
            this.tsMaxSpeed.Text = "Select Maximum Connection Speed For Graph RX/TX Percentages";
            // 
            // nsNetSpeed
            // 
            this.nsNetSpeed.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.nsNetSpeed.ForeColor = Color.MidnightBlue;
            this.nsNetSpeed.Name = "nsNetSpeed";
            this.nsNetSpeed.Size = new Size(165, 22);
            this.nsNetSpeed.Text = "Interface Speed";
            this.nsNetSpeed.Click += new EventHandler(this.networkSpeedToolStripMenuItem_Click);
            // 
            // kbpsDialUpToolStripMenuItem
            // 
            this.kbpsDialUpToolStripMenuItem.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.kbpsDialUpToolStripMenuItem.ForeColor = Color.MidnightBlue;
            this.kbpsDialUpToolStripMenuItem.Name = "kbpsDialUpToolStripMenuItem";
            this.kbpsDialUpToolStripMenuItem.Size = new Size(165, 22);
            this.kbpsDialUpToolStripMenuItem.Text = "56 kbps";
            this.kbpsDialUpToolStripMenuItem.Click += new EventHandler(this.networkSpeedToolStripMenuItem_Click);
            // 
            // txm64kb
            // 
            this.txm64kb.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.txm64kb.ForeColor = Color.MidnightBlue;
            this.txm64kb.Name = "txm64kb";
            this.txm64kb.Size = new Size(165, 22);
            this.txm64kb.Text = "64 kbps";
            this.txm64kb.Click += new EventHandler(this.networkSpeedToolStripMenuItem_Click);
            // 
            // aDSL512kbpsToolStripMenuItem
            // 
            this.aDSL512kbpsToolStripMenuItem.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.aDSL512kbpsToolStripMenuItem.ForeColor = Color.MidnightBlue;
            this.aDSL512kbpsToolStripMenuItem.Name = "aDSL512kbpsToolStripMenuItem";
            this.aDSL512kbpsToolStripMenuItem.Size = new Size(165, 22);
            this.aDSL512kbpsToolStripMenuItem.Text = "512 Kbps";
            this.aDSL512kbpsToolStripMenuItem.Click += new EventHandler(this.networkSpeedToolStripMenuItem_Click);
            // 
            // dSL1024bpsToolStripMenuItem
            // 
            this.dSL1024bpsToolStripMenuItem.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.dSL1024bpsToolStripMenuItem.ForeColor = Color.MidnightBlue;
            this.dSL1024bpsToolStripMenuItem.Name = "dSL1024bpsToolStripMenuItem";
            this.dSL1024bpsToolStripMenuItem.Size = new Size(165, 22);
            this.dSL1024bpsToolStripMenuItem.Text = "1 Mbps";
            this.dSL1024bpsToolStripMenuItem.Click += new EventHandler(this.networkSpeedToolStripMenuItem_Click);
            // 
            // dSL2048ToolStripMenuItem
            // 
            this.dSL2048ToolStripMenuItem.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.dSL2048ToolStripMenuItem.ForeColor = Color.MidnightBlue;
            this.dSL2048ToolStripMenuItem.Name = "dSL2048ToolStripMenuItem";
            this.dSL2048ToolStripMenuItem.Size = new Size(165, 22);
            this.dSL2048ToolStripMenuItem.Text = "2 Mbps";
            this.dSL2048ToolStripMenuItem.Click += new EventHandler(this.networkSpeedToolStripMenuItem_Click);
            // 
            // dSL4096ToolStripMenuItem
            // 
            this.dSL4096ToolStripMenuItem.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.dSL4096ToolStripMenuItem.ForeColor = Color.MidnightBlue;
            this.dSL4096ToolStripMenuItem.Name = "dSL4096ToolStripMenuItem";
            this.dSL4096ToolStripMenuItem.Size = new Size(165, 22);
            this.dSL4096ToolStripMenuItem.Text = "4 Mbps";
            this.dSL4096ToolStripMenuItem.Click += new EventHandler(this.networkSpeedToolStripMenuItem_Click);
            // 
            // dSL8MbpsToolStripMenuItem
            // 
            this.dSL8MbpsToolStripMenuItem.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.dSL8MbpsToolStripMenuItem.ForeColor = Color.MidnightBlue;
            this.dSL8MbpsToolStripMenuItem.Name = "dSL8MbpsToolStripMenuItem";
            this.dSL8MbpsToolStripMenuItem.Size = new Size(165, 22);
            this.dSL8MbpsToolStripMenuItem.Text = "8 Mbps";
            this.dSL8MbpsToolStripMenuItem.Click += new EventHandler(this.networkSpeedToolStripMenuItem_Click);
            // 
            // dSL16MbpsToolStripMenuItem
            // 
            this.dSL16MbpsToolStripMenuItem.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.dSL16MbpsToolStripMenuItem.ForeColor = Color.MidnightBlue;
            this.dSL16MbpsToolStripMenuItem.Name = "dSL16MbpsToolStripMenuItem";
            this.dSL16MbpsToolStripMenuItem.Size = new Size(165, 22);
            this.dSL16MbpsToolStripMenuItem.Text = "16 Mbps";
            this.dSL16MbpsToolStripMenuItem.Click += new EventHandler(this.networkSpeedToolStripMenuItem_Click);
            // 
            // mbpsToolStripMenuItem
            // 
            this.mbpsToolStripMenuItem.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.mbpsToolStripMenuItem.ForeColor = Color.MidnightBlue;
            this.mbpsToolStripMenuItem.Name = "mbpsToolStripMenuItem";
            this.mbpsToolStripMenuItem.Size = new Size(165, 22);
            this.mbpsToolStripMenuItem.Text = "24 Mbps";
            this.mbpsToolStripMenuItem.Click += new EventHandler(this.networkSpeedToolStripMenuItem_Click);
            // 
            // dSL32MbpsToolStripMenuItem
            // 
            this.dSL32MbpsToolStripMenuItem.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.dSL32MbpsToolStripMenuItem.ForeColor = Color.MidnightBlue;
            this.dSL32MbpsToolStripMenuItem.Name = "dSL32MbpsToolStripMenuItem";
            this.dSL32MbpsToolStripMenuItem.Size = new Size(165, 22);
            this.dSL32MbpsToolStripMenuItem.Text = "32 Mbps";
            this.dSL32MbpsToolStripMenuItem.Click += new EventHandler(this.networkSpeedToolStripMenuItem_Click);
            // 
            // tsCustom
            // 
            this.tsCustom.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.tsCustom.ForeColor = Color.Navy;
            this.tsCustom.Name = "tsCustom";
            this.tsCustom.Size = new Size(100, 23);
            this.tsCustom.Text = "Custom bps";
            this.tsCustom.ToolTipText = "Enter Value and Press Enter";
            // Mono raises no KeyDown for Enter in a ToolStripTextBox of a drop-down, only KeyUp.
            this.tsCustom.KeyUp += new KeyEventHandler(this.toolStripTextBox1_KeyDown);
            this.tsCustom.Click += new EventHandler(this.networkSpeedToolStripMenuItem_Click);
            // 
            // tsGraphType
            // 
            this.tsGraphType.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsGraphType.DropDownItems.AddRange(new ToolStripItem[] {
            this.scatterGraphToolStripMenuItem,
            this.tsFilled,
            this.lineGraphToolStripMenuItem});
            this.tsGraphType.Image = Resources.new_graph;
            this.tsGraphType.ImageTransparentColor = Color.White;
            this.tsGraphType.Name = "tsGraphType";
            this.tsGraphType.Size = new Size(29, 22);
            this.tsGraphType.Text = "Select Bandwidth Graph Type";
            // 
            // scatterGraphToolStripMenuItem
            // 
            this.scatterGraphToolStripMenuItem.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.scatterGraphToolStripMenuItem.ForeColor = Color.MidnightBlue;
            this.scatterGraphToolStripMenuItem.Name = "scatterGraphToolStripMenuItem";
            this.scatterGraphToolStripMenuItem.Size = new Size(153, 22);
            this.scatterGraphToolStripMenuItem.Text = "Scatter Graph";
            this.scatterGraphToolStripMenuItem.Click += new EventHandler(this.graphTypeItem_Click);
            // 
            // tsFilled
            // 
            this.tsFilled.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.tsFilled.ForeColor = Color.MidnightBlue;
            this.tsFilled.ImageTransparentColor = Color.White;
            this.tsFilled.Name = "tsFilled";
            this.tsFilled.Size = new Size(153, 22);
            this.tsFilled.Text = "Filled Graph";
            this.tsFilled.Click += new EventHandler(this.graphTypeItem_Click);
            // 
            // lineGraphToolStripMenuItem
            // 
            this.lineGraphToolStripMenuItem.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.lineGraphToolStripMenuItem.ForeColor = Color.MidnightBlue;
            this.lineGraphToolStripMenuItem.ImageTransparentColor = Color.White;
            this.lineGraphToolStripMenuItem.Name = "lineGraphToolStripMenuItem";
            this.lineGraphToolStripMenuItem.Size = new Size(153, 22);
            this.lineGraphToolStripMenuItem.Text = "Line Graph";
            this.lineGraphToolStripMenuItem.Click += new EventHandler(this.graphTypeItem_Click);
            // 
            // tsbHistory
            // 
            this.tsbHistory.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbHistory.Image = Resources.Script;
            this.tsbHistory.ImageTransparentColor = Color.White;
            this.tsbHistory.Name = "tsbHistory";
            this.tsbHistory.Size = new Size(23, 22);
            this.tsbHistory.Text = "View Bandwidth History";
            this.tsbHistory.Click += new EventHandler(this.tsbHistory_Click);
            // 
            // tsbPING
            // 
            this.tsbPING.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbPING.Image = Resources.pingto1;
            this.tsbPING.ImageTransparentColor = Color.Black;
            this.tsbPING.Name = "tsbPING";
            this.tsbPING.Size = new Size(23, 22);
            this.tsbPING.Text = "PING";
            this.tsbPING.Click += new EventHandler(this.tsbPING_Click);
            // 
            // tsbAlerts
            // 
            this.tsbAlerts.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbAlerts.Image = Resources.alert_lrg;
            this.tsbAlerts.ImageTransparentColor = Color.White;
            this.tsbAlerts.Name = "tsbAlerts";
            this.tsbAlerts.Size = new Size(23, 22);
            this.tsbAlerts.Text = "Alerts";
            this.tsbAlerts.Click += new EventHandler(this.tsbAlerts_Click);
            // 
            // tsbStopWatch
            // 
            this.tsbStopWatch.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbStopWatch.Image = Resources.stopwatch;
            this.tsbStopWatch.ImageTransparentColor = Color.White;
            this.tsbStopWatch.Name = "tsbStopWatch";
            this.tsbStopWatch.Size = new Size(23, 22);
            this.tsbStopWatch.Text = "Stop Watch";
            this.tsbStopWatch.Visible = false;
            // 
            // tbInfo
            // 
            this.tbInfo.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tbInfo.Image = Resources.Options;
            this.tbInfo.ImageTransparentColor = Color.Magenta;
            this.tbInfo.Name = "tbInfo";
            this.tbInfo.Size = new Size(23, 22);
            this.tbInfo.Text = "Network Info";
            this.tbInfo.Click += new EventHandler(this.tbInfo_Click);
            // 
            // tsbStick
            // 
            this.tsbStick.Checked = true;
            this.tsbStick.CheckOnClick = true;
            this.tsbStick.CheckState = CheckState.Checked;
            this.tsbStick.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbStick.Image = Resources.pinned;
            this.tsbStick.ImageTransparentColor = Color.White;
            this.tsbStick.Name = "tsbStick";
            this.tsbStick.Size = new Size(23, 22);
            this.tsbStick.Text = "Always On Top";
            this.tsbStick.Click += new EventHandler(this.tsbStick_Click);
            // 
            // tsbOpacity
            // 
            this.tsbOpacity.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbOpacity.DropDownItems.AddRange(new ToolStripItem[] {
            this.ts40per,
            this.ts60per,
            this.ts80per,
            this.ts100per});
            this.tsbOpacity.Image = Resources.opacity;
            this.tsbOpacity.Name = "tsbOpacity";
            this.tsbOpacity.Size = new Size(29, 22);
            this.tsbOpacity.Text = "Toggle Opcacity";
            // 
            // ts40per
            // 
            this.ts40per.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.ts40per.ForeColor = Color.MidnightBlue;
            this.ts40per.Name = "ts40per";
            this.ts40per.Size = new Size(112, 22);
            this.ts40per.Tag = "40";
            this.ts40per.Text = "40%";
            this.ts40per.Click += new EventHandler(this.opacityItem_Click);
            // 
            // ts60per
            // 
            this.ts60per.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.ts60per.ForeColor = Color.MidnightBlue;
            this.ts60per.Name = "ts60per";
            this.ts60per.Size = new Size(112, 22);
            this.ts60per.Tag = "60";
            this.ts60per.Text = "60%";
            this.ts60per.Click += new EventHandler(this.opacityItem_Click);
            // 
            // ts80per
            // 
            this.ts80per.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.ts80per.ForeColor = Color.MidnightBlue;
            this.ts80per.Name = "ts80per";
            this.ts80per.Size = new Size(112, 22);
            this.ts80per.Tag = "80";
            this.ts80per.Text = "80%";
            this.ts80per.Click += new EventHandler(this.opacityItem_Click);
            // 
            // ts100per
            // 
            this.ts100per.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.ts100per.ForeColor = Color.MidnightBlue;
            this.ts100per.Name = "ts100per";
            this.ts100per.Size = new Size(112, 22);
            this.ts100per.Tag = "100";
            this.ts100per.Text = "100%";
            this.ts100per.Click += new EventHandler(this.opacityItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 25);
            // 
            // tsSocials
            // 
            this.tsSocials.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsSocials.DropDownItems.AddRange(new ToolStripItem[] {
            this.diggGallaLorToolStripMenuItem,
            this.bookmarkAtDeliciousToolStripMenuItem,
            this.bookmarkAtGoogleToolStripMenuItem,
            this.toolStripMenuItem5,
            this.likeFacebookToolStripMenuItem,
            this.tweetOnTwitterToolStripMenuItem});
            this.tsSocials.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.tsSocials.ForeColor = Color.MidnightBlue;
            this.tsSocials.Image = Resources.group;
            this.tsSocials.ImageTransparentColor = Color.Magenta;
            this.tsSocials.Name = "tsSocials";
            this.tsSocials.Size = new Size(29, 22);
            this.tsSocials.ToolTipText = "Share GallaLor via Social Bookmarking. Thanks!";
            // 
            // diggGallaLorToolStripMenuItem
            // 
            this.diggGallaLorToolStripMenuItem.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.diggGallaLorToolStripMenuItem.ForeColor = Color.MidnightBlue;
            this.diggGallaLorToolStripMenuItem.Image = Resources.digg;
            this.diggGallaLorToolStripMenuItem.Name = "diggGallaLorToolStripMenuItem";
            this.diggGallaLorToolStripMenuItem.Size = new Size(243, 22);
            this.diggGallaLorToolStripMenuItem.Text = "Digg GallaLor";
            this.diggGallaLorToolStripMenuItem.Click += new EventHandler(this.linkItem_Click);
            // 
            // bookmarkAtDeliciousToolStripMenuItem
            // 
            this.bookmarkAtDeliciousToolStripMenuItem.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.bookmarkAtDeliciousToolStripMenuItem.ForeColor = Color.MidnightBlue;
            this.bookmarkAtDeliciousToolStripMenuItem.Image = Resources.delicious;
            this.bookmarkAtDeliciousToolStripMenuItem.Name = "bookmarkAtDeliciousToolStripMenuItem";
            this.bookmarkAtDeliciousToolStripMenuItem.Size = new Size(243, 22);
            this.bookmarkAtDeliciousToolStripMenuItem.Text = "Bookmark at del.icio.us";
            this.bookmarkAtDeliciousToolStripMenuItem.Click += new EventHandler(this.linkItem_Click);
            // 
            // bookmarkAtGoogleToolStripMenuItem
            // 
            this.bookmarkAtGoogleToolStripMenuItem.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.bookmarkAtGoogleToolStripMenuItem.ForeColor = Color.MidnightBlue;
            this.bookmarkAtGoogleToolStripMenuItem.Image = Resources.icon_google;
            this.bookmarkAtGoogleToolStripMenuItem.Name = "bookmarkAtGoogleToolStripMenuItem";
            this.bookmarkAtGoogleToolStripMenuItem.Size = new Size(243, 22);
            this.bookmarkAtGoogleToolStripMenuItem.Text = "Bookmark at Google";
            this.bookmarkAtGoogleToolStripMenuItem.Click += new EventHandler(this.linkItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.toolStripMenuItem5.ForeColor = Color.MidnightBlue;
            this.toolStripMenuItem5.Image = Resources.stumble;
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new Size(243, 22);
            this.toolStripMenuItem5.Text = "StumbleUpon GallaLor";
            this.toolStripMenuItem5.Click += new EventHandler(this.linkItem_Click);
            // 
            // likeFacebookToolStripMenuItem
            // 
            this.likeFacebookToolStripMenuItem.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.likeFacebookToolStripMenuItem.ForeColor = Color.MidnightBlue;
            this.likeFacebookToolStripMenuItem.Image = Resources.facebook;
            this.likeFacebookToolStripMenuItem.Name = "likeFacebookToolStripMenuItem";
            this.likeFacebookToolStripMenuItem.Size = new Size(243, 22);
            this.likeFacebookToolStripMenuItem.Text = "Like @ Facebook";
            this.likeFacebookToolStripMenuItem.Click += new EventHandler(this.linkItem_Click);
            // 
            // tweetOnTwitterToolStripMenuItem
            // 
            this.tweetOnTwitterToolStripMenuItem.ForeColor = Color.MidnightBlue;
            this.tweetOnTwitterToolStripMenuItem.Image = Resources.twitter;
            this.tweetOnTwitterToolStripMenuItem.Name = "tweetOnTwitterToolStripMenuItem";
            this.tweetOnTwitterToolStripMenuItem.Size = new Size(243, 22);
            this.tweetOnTwitterToolStripMenuItem.Text = "Tweet on Twitter";
            this.tweetOnTwitterToolStripMenuItem.Click += new EventHandler(this.linkItem_Click);
            // 
            // tsOnline
            // 
            this.tsOnline.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsOnline.DropDownItems.AddRange(new ToolStripItem[] {
            this.toolStripMenuItem1,
            this.domainSearchToolStripMenuItem,
            this.toolStripSeparator2,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.maxmindToolStripMenuItem,
            this.toolStripSeparator4,
            this.updateGEODatabaseToolStripMenuItem});
            this.tsOnline.Image = ((Image)(resources.GetObject("tsOnline.Image")));
            this.tsOnline.ImageTransparentColor = Color.Magenta;
            this.tsOnline.Name = "tsOnline";
            this.tsOnline.Size = new Size(29, 22);
            this.tsOnline.Text = "Online Resources";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.toolStripMenuItem1.ForeColor = Color.MidnightBlue;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new Size(200, 22);
            this.toolStripMenuItem1.Text = "GallaLor Home";
            this.toolStripMenuItem1.Click += new EventHandler(this.linkItem_Click);
            // 
            // domainSearchToolStripMenuItem
            // 
            this.domainSearchToolStripMenuItem.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.domainSearchToolStripMenuItem.ForeColor = Color.MidnightBlue;
            this.domainSearchToolStripMenuItem.Name = "domainSearchToolStripMenuItem";
            this.domainSearchToolStripMenuItem.Size = new Size(200, 22);
            this.domainSearchToolStripMenuItem.Text = "Domain Search";
            this.domainSearchToolStripMenuItem.Visible = false;
            this.domainSearchToolStripMenuItem.Click += new EventHandler(this.linkItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.ForeColor = Color.MidnightBlue;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(197, 6);
            this.toolStripSeparator2.Click += new EventHandler(this.linkItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.toolStripMenuItem2.ForeColor = Color.MidnightBlue;
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new Size(200, 22);
            this.toolStripMenuItem2.Text = "Brightfield Labs";
            this.toolStripMenuItem2.Click += new EventHandler(this.linkItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.toolStripMenuItem3.ForeColor = Color.MidnightBlue;
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new Size(200, 22);
            this.toolStripMenuItem3.Text = "Kestrel Studio";
            this.toolStripMenuItem3.Click += new EventHandler(this.linkItem_Click);
            // 
            // maxmindToolStripMenuItem
            // 
            this.maxmindToolStripMenuItem.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.maxmindToolStripMenuItem.ForeColor = Color.MidnightBlue;
            this.maxmindToolStripMenuItem.Name = "maxmindToolStripMenuItem";
            this.maxmindToolStripMenuItem.Size = new Size(200, 22);
            this.maxmindToolStripMenuItem.Text = "Maxmind";
            this.maxmindToolStripMenuItem.Click += new EventHandler(this.linkItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new Size(197, 6);
            // 
            // updateGEODatabaseToolStripMenuItem
            // 
            this.updateGEODatabaseToolStripMenuItem.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.updateGEODatabaseToolStripMenuItem.ForeColor = Color.MidnightBlue;
            this.updateGEODatabaseToolStripMenuItem.Name = "updateGEODatabaseToolStripMenuItem";
            this.updateGEODatabaseToolStripMenuItem.Size = new Size(200, 22);
            this.updateGEODatabaseToolStripMenuItem.Text = "Update GEO Database";
            this.updateGEODatabaseToolStripMenuItem.Click += new EventHandler(this.updateGEODatabaseToolStripMenuItem_Click);
            // 
            // tsbContactHelp
            // 
            this.tsbContactHelp.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbContactHelp.DropDownItems.AddRange(new ToolStripItem[] {
            this.gallaLorHelpToolStripMenuItem,
            this.contactTheAuthorToolStripMenuItem,
            this.aboutToolStripMenuItem,
            this.donateToolStripMenuItem,
            this.hireMeToolStripMenuItem});
            this.tsbContactHelp.Image = Resources.HelpIcon_solid;
            this.tsbContactHelp.ImageTransparentColor = Color.White;
            this.tsbContactHelp.Name = "tsbContactHelp";
            this.tsbContactHelp.Size = new Size(29, 22);
            this.tsbContactHelp.Text = "Help & Contact";
            // 
            // gallaLorHelpToolStripMenuItem
            // 
            this.gallaLorHelpToolStripMenuItem.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.gallaLorHelpToolStripMenuItem.ForeColor = Color.MidnightBlue;
            this.gallaLorHelpToolStripMenuItem.Name = "gallaLorHelpToolStripMenuItem";
            this.gallaLorHelpToolStripMenuItem.Size = new Size(192, 22);
            this.gallaLorHelpToolStripMenuItem.Text = "GallaLor Help";
            this.gallaLorHelpToolStripMenuItem.Visible = false;
            this.gallaLorHelpToolStripMenuItem.Click += new EventHandler(this.linkItem_Click);
            // 
            // contactTheAuthorToolStripMenuItem
            // 
            this.contactTheAuthorToolStripMenuItem.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.contactTheAuthorToolStripMenuItem.ForeColor = Color.MidnightBlue;
            this.contactTheAuthorToolStripMenuItem.Image = Resources.Cfmail;
            this.contactTheAuthorToolStripMenuItem.Name = "contactTheAuthorToolStripMenuItem";
            this.contactTheAuthorToolStripMenuItem.Size = new Size(192, 22);
            this.contactTheAuthorToolStripMenuItem.Text = "Contact Author";
            this.contactTheAuthorToolStripMenuItem.Click += new EventHandler(this.linkItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.aboutToolStripMenuItem.ForeColor = Color.MidnightBlue;
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new Size(192, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new EventHandler(this.linkItem_Click);
            // 
            // donateToolStripMenuItem
            // 
            this.donateToolStripMenuItem.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.donateToolStripMenuItem.ForeColor = Color.MidnightBlue;
            this.donateToolStripMenuItem.Name = "donateToolStripMenuItem";
            this.donateToolStripMenuItem.Size = new Size(192, 22);
            this.donateToolStripMenuItem.Text = "Please Donate";
            this.donateToolStripMenuItem.Click += new EventHandler(this.donateToolStripMenuItem_Click);
            // 
            // hireMeToolStripMenuItem
            // 
            this.hireMeToolStripMenuItem.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.hireMeToolStripMenuItem.ForeColor = Color.MidnightBlue;
            this.hireMeToolStripMenuItem.Name = "hireMeToolStripMenuItem";
            this.hireMeToolStripMenuItem.Size = new Size(192, 22);
            this.hireMeToolStripMenuItem.Text = "Hire Me! ;)";
            this.hireMeToolStripMenuItem.Click += new EventHandler(this.hireMeToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(6, 25);
            // 
            // tsbExit
            // 
            this.tsbExit.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbExit.Image = Resources.tsExit;
            this.tsbExit.ImageTransparentColor = Color.Magenta;
            this.tsbExit.Name = "tsbExit";
            this.tsbExit.Size = new Size(23, 22);
            this.tsbExit.Text = "Close GallaLor 2";
            this.tsbExit.Click += new EventHandler(this.tsbExit_Click);
            // 
            // trayIco
            // 
            this.trayIco.BalloonTipIcon = ToolTipIcon.Info;
            this.trayIco.BalloonTipText = "GallaLor 2";
            this.trayIco.BalloonTipTitle = "GallaLor 2";
            this.trayIco.ContextMenuStrip = this.bvTips;
            this.trayIco.Icon = ((Icon)(resources.GetObject("trayIco.Icon")));
            this.trayIco.Text = "GallaLor 2";
            this.trayIco.Visible = true;
            this.trayIco.Click += new EventHandler(this.trayIco_Click);
            this.trayIco.DoubleClick += new EventHandler(this.trayIco_DoubleClick);
            // 
            // bvTips
            // 
            this.bvTips.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.bvTips.Items.AddRange(new ToolStripItem[] {
            this.exitToolStripMenuItem,
            this.helpToolStripMenuItem,
            this.pINGToolStripMenuItem,
            this.toolStripMenuItem4,
            this.stopWatchToolStripMenuItem,
            this.alertsToolStripMenuItem,
            this.tsmHistory,
            this.tsmSettings,
            this.gallaLorToolStripMenuItem});
            this.bvTips.Name = "bvTips";
            this.bvTips.Size = new Size(165, 202);
            this.bvTips.Text = "GallaLor 2";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.ForeColor = Color.MidnightBlue;
            this.exitToolStripMenuItem.Image = Resources.tsExit;
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new Size(164, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.ForeColor = Color.MidnightBlue;
            this.helpToolStripMenuItem.Image = Resources.HelpIcon_solid;
            this.helpToolStripMenuItem.ImageTransparentColor = Color.White;
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new Size(164, 22);
            this.helpToolStripMenuItem.Text = "Help";
            this.helpToolStripMenuItem.Click += new EventHandler(this.helpToolStripMenuItem_Click);
            // 
            // pINGToolStripMenuItem
            // 
            this.pINGToolStripMenuItem.ForeColor = Color.MidnightBlue;
            this.pINGToolStripMenuItem.Image = Resources.pingto1;
            this.pINGToolStripMenuItem.ImageTransparentColor = Color.Black;
            this.pINGToolStripMenuItem.Name = "pINGToolStripMenuItem";
            this.pINGToolStripMenuItem.Size = new Size(164, 22);
            this.pINGToolStripMenuItem.Text = "PING";
            this.pINGToolStripMenuItem.Click += new EventHandler(this.pINGToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.ForeColor = Color.MidnightBlue;
            this.toolStripMenuItem4.Image = Resources.Options;
            this.toolStripMenuItem4.ImageTransparentColor = Color.Magenta;
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new Size(164, 22);
            this.toolStripMenuItem4.Text = "Network Info";
            this.toolStripMenuItem4.Click += new EventHandler(this.toolStripMenuItem4_Click);
            // 
            // stopWatchToolStripMenuItem
            // 
            this.stopWatchToolStripMenuItem.ForeColor = Color.MidnightBlue;
            this.stopWatchToolStripMenuItem.Image = Resources.stopwatch;
            this.stopWatchToolStripMenuItem.ImageTransparentColor = Color.White;
            this.stopWatchToolStripMenuItem.Name = "stopWatchToolStripMenuItem";
            this.stopWatchToolStripMenuItem.Size = new Size(164, 22);
            this.stopWatchToolStripMenuItem.Text = "Stop Watch";
            this.stopWatchToolStripMenuItem.Visible = false;
            // 
            // alertsToolStripMenuItem
            // 
            this.alertsToolStripMenuItem.ForeColor = Color.MidnightBlue;
            this.alertsToolStripMenuItem.Image = Resources.alert_lrg;
            this.alertsToolStripMenuItem.Name = "alertsToolStripMenuItem";
            this.alertsToolStripMenuItem.Size = new Size(164, 22);
            this.alertsToolStripMenuItem.Text = "Alerts";
            this.alertsToolStripMenuItem.Click += new EventHandler(this.alertsToolStripMenuItem_Click);
            // 
            // tsmHistory
            // 
            this.tsmHistory.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.tsmHistory.ForeColor = Color.MidnightBlue;
            this.tsmHistory.Image = Resources.Script;
            this.tsmHistory.Name = "tsmHistory";
            this.tsmHistory.Size = new Size(164, 22);
            this.tsmHistory.Text = "History";
            this.tsmHistory.Click += new EventHandler(this.tsmHistory_Click);
            // 
            // tsmSettings
            // 
            this.tsmSettings.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.tsmSettings.ForeColor = Color.MidnightBlue;
            this.tsmSettings.Image = Resources.Behaviors;
            this.tsmSettings.Name = "tsmSettings";
            this.tsmSettings.Size = new Size(164, 22);
            this.tsmSettings.Text = "Settings";
            this.tsmSettings.Click += new EventHandler(this.tsmSettings_Click);
            // 
            // gallaLorToolStripMenuItem
            // 
            this.gallaLorToolStripMenuItem.ForeColor = Color.MidnightBlue;
            this.gallaLorToolStripMenuItem.Image = Resources.new_graph;
            this.gallaLorToolStripMenuItem.ImageTransparentColor = Color.White;
            this.gallaLorToolStripMenuItem.Name = "gallaLorToolStripMenuItem";
            this.gallaLorToolStripMenuItem.Size = new Size(164, 22);
            this.gallaLorToolStripMenuItem.Text = "GallaLor";
            this.gallaLorToolStripMenuItem.Click += new EventHandler(this.gallaLorToolStripMenuItem_Click);
            // 
            // tTray
            // 
            this.tTray.Enabled = true;
            this.tTray.Interval = 1000;
            this.tTray.Tick += new EventHandler(this.tTray_Tick);
            // 
            // ttipy
            // 
            this.ttipy.IsBalloon = true;
            // 
            // mapLocator1
            // 
            this.mapLocator1.BackColor = Color.Black;
            this.mapLocator1.Dock = DockStyle.Fill;
            this.mapLocator1.Location = new Point(0, 25);
            this.mapLocator1.Name = "mapLocator1";
            this.mapLocator1.Size = new Size(723, 382);
            this.mapLocator1.TabIndex = 4;
            this.mapLocator1.Click += new EventHandler(this.mapLocator1_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Maroon;
            this.ClientSize = new Size(723, 407);
            this.Controls.Add(this.mapLocator1);
            this.Controls.Add(this.toolStrip1);
            this.DoubleBuffered = true;
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.MinimizeBox = false;
            this.MinimumSize = new Size(100, 100);
            this.Name = "Form1";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.FormClosing += new FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new EventHandler(this.Form1_Load);
            this.LocationChanged += new EventHandler(this.Form1_LocationChanged);
            this.Move += new EventHandler(this.Form1_Move);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.bvTips.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ToolStripButton toolStripButton1;
        private ToolStrip toolStrip1;
        /// <summary>
        /// Filled with one item per interface by LoadNicNames, and the selected item carries the
        /// globe image.
        /// </summary>
        private ToolStripDropDownButton tsNics;
        private ToolStripButton tsSettings;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripDropDownButton tsSocials;
        private ToolStripMenuItem diggGallaLorToolStripMenuItem;
        private ToolStripMenuItem bookmarkAtDeliciousToolStripMenuItem;
        private ToolStripMenuItem bookmarkAtGoogleToolStripMenuItem;
        private ToolStripDropDownButton tsOnline;
        private ToolStripMenuItem domainSearchToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripDropDownButton tsbContactHelp;
        private ToolStripMenuItem gallaLorHelpToolStripMenuItem;
        private ToolStripMenuItem contactTheAuthorToolStripMenuItem;
        /// <summary>
        /// Its drop-down order puts Interface Speed at index 0, which Form1_Load and tsi_Click rely
        /// on.
        /// </summary>
        private ToolStripDropDownButton tsMaxSpeed;
        private ToolStripMenuItem nsNetSpeed;
        private ToolStripMenuItem kbpsDialUpToolStripMenuItem;
        private ToolStripMenuItem aDSL512kbpsToolStripMenuItem;
        private ToolStripMenuItem dSL1024bpsToolStripMenuItem;
        private ToolStripMenuItem dSL2048ToolStripMenuItem;
        private ToolStripMenuItem dSL4096ToolStripMenuItem;
        private ToolStripMenuItem dSL8MbpsToolStripMenuItem;
        private ToolStripMenuItem dSL16MbpsToolStripMenuItem;
        private ToolStripMenuItem dSL32MbpsToolStripMenuItem;
        private ToolStripButton tsbStopWatch;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private ToolStripMenuItem maxmindToolStripMenuItem;
        /// <summary>
        /// Drop-down order Scatter, Filled, Line gives indexes 0, 1 and 2 for LoadGraphTypes and
        /// tsi_Click.
        /// </summary>
        private ToolStripDropDownButton tsGraphType;
        private ToolStripMenuItem scatterGraphToolStripMenuItem;
        private ToolStripMenuItem lineGraphToolStripMenuItem;
        private ToolStripButton tsbStick;
        private ToolStripButton tsbHistory;
        /// <summary>
        /// Uses bvTips as its context menu, and its icon and text are replaced on every tick.
        /// </summary>
        private NotifyIcon trayIco;
        private ContextMenuStrip bvTips;
        private ToolStripMenuItem tsmHistory;
        private ToolStripMenuItem tsmSettings;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripMenuItem gallaLorToolStripMenuItem;
        /// <summary>
        /// Enabled from the start at 1000 ms, so tTray_Tick runs as soon as the message loop
        /// starts.
        /// </summary>
        private System.Windows.Forms.Timer tTray;
        private ToolStripButton tsbExit;
        private ToolStripButton tsbPING;
        private ToolStripMenuItem pINGToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem txm64kb;
        private ToolStripMenuItem mbpsToolStripMenuItem;
        private ToolTip ttipy;
        private ToolStripButton tsbAlerts;
        private ToolStripMenuItem alertsToolStripMenuItem;
        private ToolStripMenuItem stopWatchToolStripMenuItem;
        private ToolStripMenuItem donateToolStripMenuItem;
        private ToolStripDropDownButton tsbOpacity;
        private ToolStripMenuItem ts40per;
        private ToolStripMenuItem ts60per;
        private ToolStripMenuItem ts80per;
        private ToolStripMenuItem ts100per;
        /// <summary>
        /// Docked to fill the form below the toolbar. It supplies the connection events, the
        /// traffic percentages and the bar colours.
        /// </summary>
        private MapLocator mapLocator1;
        private ToolStripButton tbInfo;
        private ToolStripMenuItem toolStripMenuItem4;
        /// <summary>
        /// Sits inside tsMaxSpeed's drop-down, so ChangeNetSpeed's clearing loop also clears its
        /// image.
        /// </summary>
        private ToolStripTextBox tsCustom;
        private ToolStripMenuItem tsFilled;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripMenuItem updateGEODatabaseToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem hireMeToolStripMenuItem;
        private ToolStripMenuItem likeFacebookToolStripMenuItem;
        private ToolStripMenuItem tweetOnTwitterToolStripMenuItem;

        }
        
    }
