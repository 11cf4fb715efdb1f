/*
 * Runs the main window of a network monitor: a graph control fills the form, and toolbar and tray
 * menus drive it. The user picks a network interface, a graph speed ceiling, a graph type, the
 * opacity and always-on-top, and each choice is written to the user settings straight away with
 * Save then Reload. Construction restores the saved window state and starts the history recorder
 * on its own thread, and Load rebuilds the menus and reattaches the saved interface by name.
 * Closing only hides the window unless allowClose has been set. A one-second timer redraws the
 * tray icon as two bars for the receive and transmit percentages.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using BV_Map_Locator;
using BVHelper;
using System.Net.NetworkInformation;
using System.Net;
using System.Runtime.InteropServices;
using System.Media;
using System.Speech;
using System.Speech.Synthesis;
using System.Threading;
using System.Diagnostics;
using System.Net.Sockets;
using System.IO;

namespace GallaLor2
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Assigned on the background thread started by the constructor, not on the UI thread.
        /// </summary>
        private Historia history;
        private bool BalloonIsUp;
        private LinearGradientBrush lgb;
        /// <summary>
        /// Gradient at 170 degrees that toolStrip1_Paint uses to fill the toolbar; it is sized to
        /// the toolbar's client rectangle as it was just after InitializeComponent.
        /// </summary>
        private LinearGradientBrush tlgb;
        /// <summary>
        /// Gate read by Form1_FormClosing: while false a close request only hides the window. The
        /// exit items and a Windows shutdown set it to true.
        /// </summary>
        private bool allowClose;
        /// <summary>
        /// The icon shown by the previous timer tick, kept so its native handle can be destroyed
        /// once a newer icon replaces it.
        /// </summary>
        private Icon OLDic;

        private string ballText = "";
        /// <summary>
        /// Host name from Dns.GetHostName, shown as the caption of the interface drop-down.
        /// </summary>
        private string compName = "";
        /// <summary>
        /// Id of the monitored interface with its braces removed, for example "{AB-12}" becomes
        /// "AB-12"; it is passed to every HistoryView the form opens.
        /// </summary>
        private string NicID = "";

        private delegate void d_end();

        /// <summary>
        /// Releases the native icon handle made by Bitmap.GetHicon, because Icon.FromHandle wraps
        /// that handle without taking ownership of it.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "DestroyIcon", CharSet = CharSet.Auto)]
        private static extern bool DestroyIcon(IntPtr handle);

        /// <summary>
        /// Makes the Alerts folder under the startup path, subscribes to alert popups and starts
        /// history recording before InitializeComponent runs. Everything after InitializeComponent
        /// depends on the designer controls and restores the saved location, top-most state and
        /// opacity.
        /// </summary>
        public Form1()
        {
            string dPath = Application.StartupPath + @"\Alerts";
            if (!Directory.Exists(dPath))
            {
                Directory.CreateDirectory(dPath);
            }
            AlertChecker.Popup += new AlertChecker.d_popup(AlertChecker_Popup);
            ThreadStart ts = new ThreadStart(StartHistory);
            Thread myt = new Thread(ts);
            myt.Start();

            InitializeComponent();
            // The gradient brushes need toolStrip1, so they can only be built after
            // InitializeComponent.
            lgb = new LinearGradientBrush(toolStrip1.ClientRectangle, Color.DarkBlue, Color.Black, 90f);
            tlgb = new LinearGradientBrush(toolStrip1.ClientRectangle, Color.DarkBlue, Color.Black, 170f);

            if (Properties.Settings.Default.LOCATION != null)
                Location = Properties.Settings.Default.LOCATION;

            TopMost = Properties.Settings.Default.ONTOP;

            // OPACITY holds a percentage and Form.Opacity needs a fraction; the cast makes this a
            // floating-point division, so 80 gives 0.8 rather than integer 0.
            Opacity = ((double)Properties.Settings.Default.OPACITY/100);
            // Puts the arrow on the menu item that matches the saved percentage; any value other
            // than 40, 60, 80 or 100 leaves no item marked.
            switch (Properties.Settings.Default.OPACITY.ToString())
            {
                case "100":
                    ts100per.Image = Properties.Resources.arrow;
                    break;
                case "80":
                    ts80per.Image = Properties.Resources.arrow;
                    break;
                case "60":
                    ts60per.Image = Properties.Resources.arrow;
                    break;
                case "40":
                    ts40per.Image = Properties.Resources.arrow;
                    break;
            }

            tsbStick.Checked = Properties.Settings.Default.ONTOP;

        }

        /// <summary>
        /// Thread entry point that creates the history recorder and starts it off the UI thread.
        /// </summary>
        private void StartHistory()
        {
            history = new Historia();
            history.StartHistoria();
        }

        /// <summary>
        /// Called when AlertChecker raises Popup; the message appears as a tray balloon for 5000
        /// ms.
        /// </summary>
        void AlertChecker_Popup(string Msg)
        {
            trayIco.ShowBalloonTip(5000, "GallaLor Alert", Msg, ToolTipIcon.Info);
        }

        /// <summary>
        /// Chooses the start-up state, then builds the menus and reconnects the saved interface. On
        /// first use the flag is cleared and saved, and the window is put on top, centred and shown
        /// in the taskbar before the home page opens. When the graph control's VISIBLEONSTART is
        /// true, the form starts fully transparent and out of the taskbar, so it is reached from
        /// the tray; otherwise it shows in the taskbar.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.FIRSTUSE)
            {
                Properties.Settings.Default.FIRSTUSE = false;
                Properties.Settings.Default.Save();
                Properties.Settings.Default.Reload();

                TopMost = true;
                StartPosition = FormStartPosition.CenterScreen;
                ShowInTaskbar = true;
                Process.Start("http://www.monitor-home.example");
            }
            else if(mapLocator1.VISIBLEONSTART)
            {
                
                Opacity = 0.0;
                ShowInTaskbar = false;
   
            }
            else
            {
                ShowInTaskbar = true;
            }

            
            

            Icon = Properties.Resources.globe;
            compName = Dns.GetHostName();
            tsNics.Text = compName;
            // Must run before the loop below, which indexes the drop-down items it adds.
            LoadNicNames();

            // Runs before the saved interface is attached, so the arrow reflects the graph
            // control's MaxSpeed as it stands at this point.
            LoadDSLSpeeds();
            LoadGraphTypes();

            int nInd = 0;

            // Finds the saved interface by name. nInd counts interfaces in the same enumeration
            // order LoadNicNames used, so it points at that interface's menu item. The first match
            // is attached with a speed ceiling of 1, and if the interface's reported speed equals
            // the resulting MaxSpeed, the "Interface Speed" item gets the arrow.
            if (Properties.Settings.Default.NICNME != "")
            {
                foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
                {
                    if (ni.Name == Properties.Settings.Default.NICNME)
                    {
                        tsNics.DropDownItems[nInd].Image = Properties.Resources.globe.ToBitmap();
                        mapLocator1.MonitorNic(ni);
                        mapLocator1.ChangeMaxSpeed(1);
                        // Braces are removed from the Id before it is handed to HistoryView.
                        NicID = ni.Id.Replace("{", "").Replace("}", "");
                        if (ni.Speed == mapLocator1.MaxSpeed)
                        {
                            tsMaxSpeed.DropDownItems[0].Image = Properties.Resources.arrow;
                        }
                        break;
                    }
                    nInd++;
                }
            }
        }

        /// <summary>
        /// Marks the saved graph type with the favicon: index 1 is Line Graph and index 0 is
        /// Scatter Graph, matching the designer's order. The saved text goes to the graph control
        /// even when it matches neither case.
        /// </summary>
        private void LoadGraphTypes()
        {
            switch (Properties.Settings.Default.GRAPH_TYPE)
            {
                case "Line Graph":
                    tsGraphType.DropDownItems[1].Image = Properties.Resources.favicon;
                    tsGraphType.DropDownItems[1].ImageTransparentColor = Color.White;
                    break;
                case "Scatter Graph":
                    tsGraphType.DropDownItems[0].Image = Properties.Resources.favicon;
                    tsGraphType.DropDownItems[0].ImageTransparentColor = Color.White;
                    break;
                
            }

            mapLocator1.SetGraphType(Properties.Settings.Default.GRAPH_TYPE);
        }

        /// <summary>
        /// Marks the speed item whose value equals MaxSpeed. Values are decimal bits per second
        /// matching the menu text, so "1 Mbps" is 1000000, not 1048576. A value of 1 marks
        /// "Interface Speed", and any value not listed marks nothing.
        /// </summary>
        private void LoadDSLSpeeds()
        {
            switch ((mapLocator1.MaxSpeed))
            {
                case 1:
                    nsNetSpeed.Image = Properties.Resources.arrow;
                    break;

                case 56000:
                    kbpsDialUpToolStripMenuItem.Image = Properties.Resources.arrow;
                    break;

                case 64000:
                    txm64kb.Image = Properties.Resources.arrow;
                    break;

                case 512000:
                    aDSL512kbpsToolStripMenuItem.Image = Properties.Resources.arrow;
                    break;

                case 1000000:
                    dSL1024bpsToolStripMenuItem.Image = Properties.Resources.arrow;
                    break;

                case 2000000:
                    dSL2048ToolStripMenuItem.Image = Properties.Resources.arrow;
                    break;

                case 4000000:
                    dSL4096ToolStripMenuItem.Image = Properties.Resources.arrow;
                    break;

                case 8000000:
                    dSL8MbpsToolStripMenuItem.Image = Properties.Resources.arrow;
                    break;

                case 16000000:
                    dSL16MbpsToolStripMenuItem.Image = Properties.Resources.arrow;
                    break;

                case 24000000:
                    mbpsToolStripMenuItem.Image = Properties.Resources.arrow;
                    break;

                case 32000000:
                    dSL32MbpsToolStripMenuItem.Image = Properties.Resources.arrow;
                    break;

            }
        }

        /// <summary>
        /// Adds one drop-down item per network interface, in the order GetAllNetworkInterfaces
        /// returns them. Each item's Tag carries its NetworkInterface for tsi_Click, and Form1_Load
        /// relies on this order when it indexes the items.
        /// </summary>
        private void LoadNicNames()
        {

            NetworkInterface[] adapters = NetworkInterface.GetAllNetworkInterfaces();
            foreach (NetworkInterface ni in adapters)
            {
                ToolStripItem tsi = tsNics.DropDownItems.Add(ni.Name);
                tsi.Tag = ni;
                tsi.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
                tsi.ForeColor = Color.MidnightBlue;
                tsi.Click += new EventHandler(tsi_Click);
            }

        }

        /// <summary>
        /// Switches monitoring to the clicked interface and saves its name. blnFirst stays true
        /// only if no interface item had an image before the click, meaning none was marked yet.
        /// Only in that case are the graph type and the speed ceiling forced back to their
        /// defaults.
        /// </summary>
        void tsi_Click(object sender, EventArgs e)
        {
            bool blnFirst = true;
            ToolStripItem si = (ToolStripItem)sender;
            
            foreach (ToolStripItem t in tsNics.DropDownItems)
            {
                if (t.Image != null)
                {
                    blnFirst = false;
                }
                // Clears every mark after testing it, so exactly the clicked item ends up showing
                // the globe.
                t.Image = null;
            }

            si.Image = Properties.Resources.globe.ToBitmap();
            NetworkInterface ni = (NetworkInterface)si.Tag;
            
            mapLocator1.MonitorNic(ni);
            NicID = ni.Id.Replace("{", "").Replace("}", "");

            if (blnFirst==true)
            {
                //change max tx and rc graph speed back to interface speed
                graphTypeItem_Click(tsGraphType.DropDownItems[1], e);

                ChangeNetSpeed(tsMaxSpeed.DropDownItems[0]);
            }

            Properties.Settings.Default.NICNME = ni.Name;
            Properties.Settings.Default.Save();
            Properties.Settings.Default.Reload();
            
            
        }

        /// <summary>
        /// Paints the whole toolbar background with the 170-degree gradient.
        /// </summary>
        private void toolStrip1_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.FillRectangle(tlgb, toolStrip1.ClientRectangle);
        }

        private void tsSocials_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Dispatches on the clicked item's Text, so each case string must match the designer's
        /// menu text exactly. Every case except About opens a web page or a mail link through the
        /// shell, and About shows a modal about box. An item whose text matches no case, such as
        /// the separator wired to this handler, does nothing.
        /// </summary>
        private void linkItem_Click(object sender, EventArgs e)
        {
            ToolStripItem tbi = (ToolStripItem)sender;
            switch (tbi.Text)
            {
               
                case "Kaspersky Anti-Virus":
                    Process.Start("http://send.onenetworkdirect.net/z/5858/AFFILIATE_ID/");
                    break;
                
                case "PC-cillin Internet Security":
                    Process.Start("http://send.onenetworkdirect.net/z/317/AFFILIATE_ID/");
                    break;
               
                case "Maxmind":
                    Process.Start("http://www.maxmind.com");
                    break;
                
                case "Norton Symantec":
                    Process.Start("http://send.onenetworkdirect.net/z/1728/AFFILIATE_ID/");
                    break;

                case "About":
                    AboutBox1 abx = new AboutBox1();
                    abx.ShowDialog();
                    break;

                case "Digg GallaLor":
                    Process.Start("http://digg.com/submit?phase=2&url=http://www.monitor-home.example/&title=GallaLor");
                    break;

                case "Bookmark at del.icio.us":
                    Process.Start("http://del.icio.us/post?url=http://www.monitor-home.example/&title=GallaLor");
                    break;

                case "Bookmark at Google":
                    Process.Start("http://www.google.com/bookmarks/mark?op=edit&output=popup&bkmk=http://www.monitor-home.example/&title=GallaLor");
                    break;

                case "Bookmark at Simpy":
                    Process.Start("http://www.simpy.com/simpy/LinkAdd.do?href=http://www.monitor-home.example/&title=GallaLor");
                    break;

                case "Furl GallaLor":
                    Process.Start("http://www.furl.net/storeIt.jsp?t=&u=http://www.monitor-home.example/");
                    break;

                case "GallaLor Help":
                    Process.Start("http://www.monitor-home.example/help.htm");
                    break;

                case "Contact Author":
                    Process.Start("mailto:author@monitor-home.example");
                    break;



                case "GallaLor Home":
                    Process.Start("http://www.monitor-home.example");
                    break;

                case "Domain Search":

                    Process.Start("http://jam.uk2.net/id/AFFILIATE_ID_1_tlid_3");
                    break;

                case "Dedicated Servers":
                    Process.Start("http://jam.uk2.net/id/AFFILIATE_ID_1_tlid_2");
                    break;

                case "Web Hosting":
                    Process.Start("http://jam.uk2.net/id/AFFILIATE_ID_1_tlid_1");
                    break;

                case "Grisoft AVG":
                    Process.Start("https://secure.avguk.com/aff/doc/2/lng/uk/aid/AFFILIATE_ID/");
                    break;

                case "Fast UK Broadband":
                    Process.Start("http://www.eclipse.net.uk/index.cfm?id=referrerredirect&type=order&referrercode=REFERRER_CODE");
                    break;

                case "Maker Studio":
                    Process.Start("http://www.maker-studio.example");
                    break;

                case "Software Dungeon":
                    Process.Start("http://www.software-dungeon.co.uk");
                    break;
            }
        }

        private void mapLocator1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the settings dialog modally and refreshes the graph's TCP colours only when it
        /// returns OK; Cancel leaves the graph unchanged.
        /// </summary>
        private void tsSettings_Click(object sender, EventArgs e)
        {
            BVSettings bvs = new BVSettings();

            if (bvs.ShowDialog() == DialogResult.OK)
            {
                mapLocator1.TCPColorChange();
            }

        }


        private void networkSpeedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangeNetSpeed(sender);
        }

        /// <summary>
        /// Takes a plain object because it is called both from menu clicks and directly from
        /// tsi_Click with the first item. It moves the arrow to the chosen item, then maps the
        /// item's text to a ceiling in bits per second. "Interface Speed" maps to 0, and text that
        /// matches no case moves the arrow without changing the ceiling.
        /// </summary>
        private void ChangeNetSpeed(object sender)
        {
            ToolStripItem tsi = (ToolStripItem)sender;

            foreach (ToolStripItem t in tsMaxSpeed.DropDownItems)
            {
                t.Image = null;
            }

            tsi.Image = Properties.Resources.arrow;

            switch (tsi.Text)
            {
                case "Interface Speed":
                    mapLocator1.ChangeMaxSpeed(0);
                    break;
                case "56 kbps":
                    mapLocator1.ChangeMaxSpeed(56000);

                    //dial up at 56
                    break;

                case "64 kbps":
                    mapLocator1.ChangeMaxSpeed(64000);
                    break;

                // The case string has a capital K, as in the designer's item text; "512 kbps"
                // would not match.
                case "512 Kbps":
                    mapLocator1.ChangeMaxSpeed(512000);

                    //adsl 512
                    break;

                case "1 Mbps":
                    mapLocator1.ChangeMaxSpeed(1000000);
                    break;

                case "2 Mbps":
                    mapLocator1.ChangeMaxSpeed(2000000);
                    break;

                case "4 Mbps":
                    mapLocator1.ChangeMaxSpeed(4000000);
                    break;

                case "8 Mbps":
                    mapLocator1.ChangeMaxSpeed(8000000);
                    break;

                case "16 Mbps":
                    mapLocator1.ChangeMaxSpeed(16000000);
                    break;

                case "24 Mbps":
                    mapLocator1.ChangeMaxSpeed(24000000);
                    break;

                case "32 Mbps":
                    mapLocator1.ChangeMaxSpeed(32000000);
                    break;
            }
           
        }

        /// <summary>
        /// Moves the favicon mark to the chosen graph type, saves it as GRAPH_TYPE and passes the
        /// same text to the graph control. tsi_Click also calls it with a menu item as the sender.
        /// </summary>
        private void graphTypeItem_Click(object sender, EventArgs e)
        {
            foreach (ToolStripItem t in tsGraphType.DropDownItems)
            {
                t.Image = null;
            }

            ToolStripItem tsi = (ToolStripItem)sender;
            tsi.Image = Properties.Resources.favicon;
            switch (tsi.Text)
            {
                case "Line Graph":
                    //property of graph set to line
                    Properties.Settings.Default.GRAPH_TYPE="Line Graph";
                    break;
                case "Scatter Graph":
                    //set property of graph to scatter
                    Properties.Settings.Default.GRAPH_TYPE="Scatter Graph";
                    break;
  
            }

            Properties.Settings.Default.Save();
            Properties.Settings.Default.Reload();
            mapLocator1.SetGraphType(tsi.Text);
        }

        /// <summary>
        /// tsbStick has CheckOnClick set, so Checked already holds the new state when Click fires;
        /// TopMost and the ONTOP setting follow it.
        /// </summary>
        private void tsbStick_Click(object sender, EventArgs e)
        {
            if (tsbStick.Checked == true)
            {
                TopMost = true;
                Properties.Settings.Default.ONTOP = true;
            }
            else
            {
                TopMost = false;
                Properties.Settings.Default.ONTOP =false;
            }
            Properties.Settings.Default.Save();
            Properties.Settings.Default.Reload();
        }

        /// <summary>
        /// Saves the position on every location change, so a drag writes the settings many times;
        /// the constructor restores this value on the next start.
        /// </summary>
        private void Form1_LocationChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.LOCATION = this.Location;
            Properties.Settings.Default.Save();
            Properties.Settings.Default.Reload();
        }

        private void Form1_Move(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Each click opens a new non-modal history window for the interface chosen at that moment.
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
            BVSettings bvs = new BVSettings();

            if (bvs.ShowDialog() == DialogResult.OK)
            {
                mapLocator1.TCPColorChange();
            }
        }

        /// <summary>
        /// The only code shown that changes BalloonIsUp.
        /// </summary>
        private void trayIco_Click(object sender, EventArgs e)
        {
            BalloonIsUp = false;
        }

        /// <summary>
        /// Hides the window instead of closing it: opacity 0, taken out of the taskbar and the
        /// close cancelled. A Windows shutdown sets allowClose first, so shutdown is never held up.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.WindowsShutDown)
            {
                allowClose = true;
            }

            if (allowClose == false)
            {
                Opacity = 0;
                ShowInTaskbar = false;
                e.Cancel = true;
            }
        }

        /// <summary>
        /// allowClose must be set before Close, or Form1_FormClosing cancels the close and only
        /// hides the window.
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            allowClose = true;
            this.Close();
        }

        /// <summary>
        /// Brings the hidden window back by restoring the saved opacity fraction and its taskbar
        /// button.
        /// </summary>
        private void gallaLorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowInTaskbar = true;
            Opacity = ((double)Properties.Settings.Default.OPACITY / 100);
            ShowInTaskbar = true;
            this.BringToFront();
        }

        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.monitor-home.example/help.htm");
        }

        /// <summary>
        /// Runs every 1000 ms and draws a 32x32 icon: receive on the left half (columns 0 to 15)
        /// and transmit on the right (16 to 31). Each percentage is capped at 100 and scaled to a
        /// height of 32 pixels, with at least 1 pixel so a bar always shows. At 75 percent receive
        /// the height is 24, so rows 8 to 31 are filled: rows 8 to 15 in ColorRX1 and rows 16 to 31
        /// in ColorRX2.
        /// </summary>
        private void tTray_Tick(object sender, EventArgs e)
        {

            if (mapLocator1 != null)
                {

                    float nRXP = mapLocator1.RXPercent;
                    if (nRXP > 100)
                    {
                        nRXP = 100;
                    }
                    float nTXP = mapLocator1.TXPercent;
                    if (nTXP > 100)
                    {
                        nTXP = 100;
                    }

                    
                    Int32 nIW = 32;
                    Int32 nIH = 32;

                    float pRXR = ((float)nIH / 100) * nRXP;
                    float pTXT = ((float)nIH / 100) * nTXP;

                    if(pRXR<1)
                    {
                        pRXR = 1;
                    }
                    if(pTXT<1)
                    {
                        pTXT=1;
                    }

                    Bitmap tb = new Bitmap(nIW, nIH);

                    int Mid = (nIW/2);

                    for(int i =0; i<Mid; i++)
                    { 
                        for(int k=(nIH - (int)pRXR); k<nIH; k++)
                        {
                            // Mid is reused as the row split because the icon is square, so the
                            // top half of a bar takes the first colour.
                            if(k<Mid)
                            {
                                tb.SetPixel(i, k, mapLocator1.ColorRX1);
                            }
                            else
                            {
                                tb.SetPixel(i, k, mapLocator1.ColorRX2);
                            }
                        }
                    }

                    for (int i = Mid; i < nIW; i++)
                    {
                        for (int k = (nIH - (int)pTXT); k < nIH; k++)
                        {
                            if (k < Mid)
                            {
                                tb.SetPixel(i, k, mapLocator1.ColorTX1);
                            }
                            else
                            {
                                tb.SetPixel(i, k, mapLocator1.ColorTX2);
                            }
                        }
                    }

                    Icon newico = null;

                    // GetHicon creates an unmanaged icon handle that Bitmap.Dispose does not free.
                    // Disposing the bitmap is safe once the icon exists because the icon holds its
                    // own handle.
                    IntPtr OriginalIcon = tb.GetHicon();


                    newico = Icon.FromHandle(OriginalIcon);


                    

                    if (newico != null)
                    {
                        trayIco.Icon = newico;
                        this.Icon = newico;
                    }
                    

                    tb.Dispose();

                    // The previous tick's icon is no longer shown, so its handle is released
                    // now; this tick's icon is kept until the next tick replaces it.
                    if (OLDic != null)
                    {
                        DestroyIcon(OLDic.Handle);
                    }
                    OLDic = newico;

                    // Builds the tray tooltip from the saved interface name and the uncapped
                    // percentages. NotifyIcon.Text accepts at most 63 characters, and a longer
                    // value throws, so the text is cut there.
                    string trayText = Properties.Settings.Default.NICNME + "\r\nRX: " + mapLocator1.RXPercent.ToString() + "%" + "\r\nTX: " + mapLocator1.TXPercent.ToString() + "%";
                    if (trayText.Length > 63)
                    {
                        trayText = trayText.Substring(0, 63);
                    }
                    trayIco.Text = trayText;

                }
 
          
        }

        private void tsbExit_Click(object sender, EventArgs e)
        {
            allowClose = true;
            this.Close();
        }

        /// <summary>
        /// Ping is called with Show, so here it names a form rather than the
        /// System.Net.NetworkInformation class of the same name; each click opens a new non-modal
        /// window.
        /// </summary>
        private void tsbPING_Click(object sender, EventArgs e)
        {
            Ping p = new Ping();
            p.Show();
        }

        private void pINGToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Ping p = new Ping();
            p.Show();
        }

        private void tsbOpacity_Click(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Double-clicking the tray icon restores the window in the same way as the tray menu's
        /// GallaLor item.
        /// </summary>
        private void trayIco_DoubleClick(object sender, EventArgs e)
        {

            ShowInTaskbar = true;
            Opacity = ((double)Properties.Settings.Default.OPACITY / 100);
            ShowInTaskbar = true;
            this.BringToFront();

        }

        private void trayIco_MouseMove(object sender, MouseEventArgs e)
        {
           

        }

        private void trayIco_BalloonTipClosed(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Opens a new non-modal alerts window on every click.
        /// </summary>
        private void tsbAlerts_Click(object sender, EventArgs e)
        {
            Alerts alt = new Alerts();
            alt.Show();
        }

        private void alertsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Alerts alt = new Alerts();
            alt.Show();
        }

        /// <summary>
        /// Opens a donation page in the default browser through the shell.
        /// </summary>
        private void donateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("https://www.paypal.com/cgi-bin/webscr?cmd=_xclick&business=donations%40monitor-home%2eexample&no_shipping=0&no_note=1&tax=0&currency_code=GBP&lc=GB&bn=PP%2dDonationsBF&charset=UTF%2d8");
        }

        /// <summary>
        /// Each opacity item's Tag holds its percentage as text; for "60" the form gets 0.6 and the
        /// setting keeps 60. The constructor reads that percentage back on the next start.
        /// </summary>
        private void opacityItem_Click(object sender, EventArgs e)
        {
            foreach (ToolStripItem t in tsbOpacity.DropDownItems)
            {
                t.Image = null;
            }

            ToolStripItem tsi = (ToolStripItem)sender;
            tsi.Image = Properties.Resources.arrow;

            double dOP = double.Parse(tsi.Tag.ToString());
            double dOP1 = dOP /100;

            //first set new value for opacity
            this.Opacity = dOP1;

            Properties.Settings.Default.OPACITY = dOP;
            Properties.Settings.Default.Save();
            Properties.Settings.Default.Reload();
        }
    }

        
}
