/*
 * A user control that watches one network interface and the machine's connection table, drawing
 * both on a world map picture. Once MonitorNic has set the interface and started the timer, each
 * tick reads the interface's IPv4 byte counters, turns the bytes moved since the last tick into a
 * percentage of the maximum speed, keeps the last 150 samples, builds graph geometry in
 * LoadPaintArgs and repaints. Separately, TcpUdpLinker hands over connection lists on its own
 * thread; each connection is geolocated through CityMapper, stored in a TokenObj snapshot array,
 * and drawn as a coloured dot whose rectangle is kept for hit testing. A click on a dot builds
 * tooltip text, loads a flag and starts a background icon lookup, and IconCollector's IconReady
 * callback finally shows the owner-drawn tooltip.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Net;
using System.Drawing.Drawing2D;
using System.Net.NetworkInformation;
using BVCityMapper;
using BVHelper;
using GallaLor2;
using System.ComponentModel;

using System.Diagnostics;

namespace BV_Map_Locator
{
    public partial class MapLocator : UserControl
    {
        #region Private Fields
        /// <summary>
        /// One connection as placed on the map: the linker's connection record, its looked-up
        /// location, its remote address as text and the rectangle that the last paint gave it.
        /// </summary>
        public class TokenObj
        {
            private Location l;
            private TCPUDPConnection t;
            private Rectangle r;
            private string remoteip;
            public string RemoteIP
            { 
                get
                {
                    return remoteip;
                }
                set
                {
                    remoteip = value; 
                }
            }
            /// <summary>
            /// Written by picMap_Paint on every paint and read by gatherConnectionInfo, so hit
            /// testing always uses the positions of the most recent paint.
            /// </summary>
            public Rectangle Rect
            {
                get { return r; }
                set { r = value; }
            }
            public Location Location
            {
                get { return l; }
                set { l = value; }
            }
            public TCPUDPConnection Connection
            {
                get { return t; }
                set { t = value; }
            }
        }
        #region Private Delegates
        private delegate void d_IconCollected(Icon ico);
        private delegate void d_Refresh();
        private delegate void d_SetFlag();
        private delegate void d_showRemote(string sip);
        #endregion Private Delegates
        public delegate void d_NewConnection(List<TCPUDPConnection> Tokens);
        /// <summary>
        /// Raised with each new connection table, on the thread that read it.
        /// </summary>
        public event d_NewConnection NewConnection;
        private Label lblWhois = new Label();
        /// <summary>
        /// Read from stored settings on each get, so a saved change shows without a restart.
        /// </summary>
        public bool VISIBLEONSTART
        {
            get
            {
                return Properties.Settings.Default.VISSTART;
            }
        }
        private Brush sbgreen = Brushes.LightGreen;
        private Brush sbwhite = Brushes.White;
        private Label lblMap = new Label();
        private TokenObj Showtoken;
        /// <summary>
        /// Country flag image for the selected connection; null means none is drawn in the tooltip.
        /// </summary>
        private Image flag;
        private TcpUdpLinker linker;
        /// <summary>
        /// Set on each timer tick and painted in the map's top-left corner; empty until the first
        /// tick.
        /// </summary>
        private string nicDescription = "";
        private IconCollector iconcollect = new IconCollector();
        private CityMapper cm = new CityMapper();
        /// <summary>
        /// Raw bytes moved per tick, oldest first, capped at 150 entries. The RX and TX lists are
        /// always added to, trimmed and cleared together, so they keep the same length.
        /// </summary>
        private List<long> byteListRX = new List<long>();
        private List<long> byteListTX = new List<long>();
        private List<TokenObj> tokenList = new List<TokenObj>();
        /// <summary>
        /// Rebuilt from the byte lists on every tick with the current BytesPercent, so a change of
        /// maximum speed rescales the whole visible history at the next tick.
        /// </summary>
        private List<float> bytePercentagesRX = new List<float>();
        private List<float> bytePercentagesTX = new List<float>();
        /// <summary>
        /// Snapshot read by painting and hit testing; null until the first connection event
        /// arrives.
        /// </summary>
        private TokenObj[] tokens;
        private long TotalbytesRec;
        private long TotalbytesSen;
        /// <summary>
        /// Counter values at the start of the session; session totals are the current counters
        /// minus these.
        /// </summary>
        private long SessStartbytesRec;
        private long SessStartbytesSen;
        private long SessCurrentbytesRec = 0;
        private long SessCurrentbytesSen = 0;
        /// <summary>
        /// Flipped on every paint in scatter mode to alternate between the two colour sets.
        /// </summary>
        private bool flashOn = true;
        private Font fnt = new Font("Tahoma", 7.0F, FontStyle.Italic);
        private Font fnt8 = new Font("Tahoma", 8.0F, FontStyle.Italic);
        /// <summary>
        /// Scatter-mode point shapes, rebuilt on every tick by LoadPaintArgs.
        /// </summary>
        private GraphicsPath gpRX;
        private GraphicsPath gpTX;
        private List<PointF> pntsRXCurves;
        private List<PointF> pntsTXCurves;
        /// <summary>
        /// Line and fill points, newest sample first; null until the first tick, which keeps
        /// picMap_Paint from drawing anything before then.
        /// </summary>
        private PointF[] pfRX;
        private PointF[] pfTX;
        /// <summary>
        /// Must match one of the three case labels in LoadPaintArgs and picMap_Paint exactly; any
        /// other value draws no graph.
        /// </summary>
        private string graphType = "Line Graph";
        /// <summary>
        /// Gate for tCountryTip: setDetails opens it and the Popup handler closes it again, so each
        /// selection lets exactly one tooltip through.
        /// </summary>
        private bool showBalloon = false;
        /// <summary>
        /// Bytes moved during the last tick, the difference of two successive counter readings.
        /// </summary>
        private long tickRX = 0;
        private long tickTX = 0;
        private long lasttickRX = 0;
        private long lasttickTX = 0;
        /// <summary>
        /// Tooltip body built by setDetails and shown by RefreshThis once the icon lookup reports
        /// back.
        /// </summary>
        private string ttiptext = "";
        private System.Net.NetworkInformation.IPv4InterfaceStatistics ipv4Stats;
        private Icon processIcon = Properties.Resources.globe;
        private NetworkInterface ThisNic;
        private LinearGradientBrush lgb;
        /// <summary>
        /// Percent per byte per tick: 100 divided by the speed in bytes, the speed in bits being
        /// divided by 8. For 8,000,000 bps that is 100 / 1,000,000 = 0.0001, so 250,000 bytes in
        /// one tick give 25%.
        /// </summary>
        private float BytesPercent;
        private float pcntRXTot = 0;
        private float pcntTXTot = 0;

        private float percentGraph;
        /// <summary>
        /// Y coordinate of the 0% line; 100% maps to y = 0. Set once in the constructor, so it does
        /// not follow later resizes.
        /// </summary>
        private float fTopGraph;
        private float graphX;

        /// <summary>
        /// Last mouse position over the map, used both for hit testing and as the place where the
        /// tooltip appears.
        /// </summary>
        private Point mousePoint = new Point(0, 0);

        /// <summary>
        /// Graph scale in bits per second, used for the axis labels; set from settings here and by
        /// ChangeMaxSpeed.
        /// </summary>
        private long maxspeed;
        /// <summary>
        /// Pixels per degree, recomputed for each token during paint.
        /// </summary>
        private double degreesX = 0d;
        private double degreesY = 0d;
        #endregion Private Fields

        /// <summary>
        /// The timer is not started here; nothing is measured or graphed until MonitorNic is
        /// called.
        /// </summary>
        public MapLocator()
        {
            InitializeComponent();
            if (Properties.Settings.Default.MAPIMAGE == "nsa_open")
            {
                picMap.BackgroundImage = Properties.Resources.nsa_open;
            }
            else
            {
                picMap.BackgroundImage = Properties.Resources.map_fade;
            }
            rxtxMeter1.RXorTX = "RX";
            rxtxMeter2.RXorTX = "TX";

            // The two meters are added to the details panel here, in addition to the designer's
            // layout.
            pnlDetails.Controls.Add(rxtxMeter1);
            pnlDetails.Controls.Add(rxtxMeter2);

            // The gradient is sized from the panel's rectangle at construction and is not rebuilt
            // afterwards.
            lgb = new LinearGradientBrush(pnlDetails.ClientRectangle, Color.Black, Color.DarkBlue, 170.0f);

            // fTopGraph leaves the lowest 60 pixels of the map below the 0% line; percentGraph is
            // one percent of that height.
            graphX = picMap.Width;
            fTopGraph = picMap.Height - 60;
            percentGraph = fTopGraph / 100.0f;

            maxspeed = Properties.Settings.Default.MAXSPEED;

            // Both sources call back on threads other than the UI thread, so their handlers
            // marshal with Invoke before touching controls.
            iconcollect.IconReady += new IconCollector.d_IconReady(iconcollect_IconReady);
            linker = new TcpUdpLinker();
            linker.ConnectionEvent += new TcpUdpLinker.d_ConnectionEvent(linker_ConnectionEvent);
            LoadCountryControls();
        }

        private void lblLocEnd_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// A null icon keeps the current processIcon, which is the globe after ClearDetails. The
        /// callback is marshalled to the UI thread before the tooltip is shown.
        /// </summary>
        private void iconcollect_IconReady(Icon ico)
        {
            if (ico != null)
            {
                processIcon = ico;
            }
            this.Invoke(new d_Refresh(RefreshThis));
        }

        /// <summary>
        /// Shows the tooltip for 30 seconds at the last mouse position; it appears only if
        /// showBalloon was set by setDetails, otherwise the Popup handler cancels it.
        /// </summary>
        private void RefreshThis()
        {
            tCountryTip.Show(ttiptext, picMap, mousePoint.X, mousePoint.Y,30000);
            this.Refresh();
        }

        /// <summary>
        /// Nothing happens until a connection has been selected by clicking its dot.
        /// </summary>
        private void lblWhois_Click(object sender, EventArgs e)
        {
            if (Showtoken != null)
            {
                Whois who = new Whois(Showtoken);
                who.Show();
            }
        }

        /// <summary>
        /// Builds two clickable underlined links and places them on top of the map picture at fixed
        /// positions near its bottom-left.
        /// </summary>
        private void LoadCountryControls()
        {
            lblWhois.Location = new System.Drawing.Point(40, 283);
            lblWhois.AutoSize = true;
            lblWhois.Cursor = System.Windows.Forms.Cursors.Hand;
            lblWhois.Font = new System.Drawing.Font(lblWhois.Font, FontStyle.Underline);
            lblWhois.ForeColor = System.Drawing.Color.White;
            lblWhois.Click += new System.EventHandler(this.lblWhois_Click);
            lblWhois.BackColor = Color.Transparent;
            lblWhois.Text = "Whois";

            lblMap.Location = new System.Drawing.Point(5, 283);
            lblMap.AutoSize = true;
            lblMap.Cursor = System.Windows.Forms.Cursors.Hand;
            lblMap.Font = new System.Drawing.Font(lblMap.Font, FontStyle.Underline);
            lblMap.ForeColor = System.Drawing.Color.White;
            lblMap.Click += new System.EventHandler(this.lblMap_Click);
            lblMap.BackColor = Color.Transparent;
            lblMap.Text = "Google Maps";

            picMap.Controls.Add(lblMap);
            picMap.Controls.Add(lblWhois);
        }

        /// <summary>
        /// Without a selected connection, latitude and longitude both stay "0".
        /// </summary>
        private void lblMap_Click(object sender, EventArgs e)
        {
            string lat = "0";
            string lon = "0";
            if (Showtoken != null)
            {
                // Invariant culture keeps a dot as the decimal separator whatever the user's
                // locale, so the query string stays parseable.
                lat = Showtoken.Location.latitude.ToString(System.Globalization.CultureInfo.InvariantCulture);
                lon = Showtoken.Location.longitude.ToString(System.Globalization.CultureInfo.InvariantCulture);
            }
            Browser.Open("http://www.map-viewer.example/online-map.php?lat="+lat+"&lng="+lon);
        }

        /// <summary>
        /// Get the Maximum Speed of the connection
        /// </summary>
        public long MaxSpeed
        {
            get
            {
                return maxspeed;
            }
        }



        /// <summary>
        /// Runs on the linker's thread with a List&lt;TCPUDPConnection&gt;. Subscribers get the raw
        /// list first, before any lookup; then each connection becomes a TokenObj. Any exception,
        /// including one from Invoke, is swallowed, so one bad event leaves the previous snapshot
        /// on screen.
        /// </summary>
        private void linker_ConnectionEvent(object o)
        {
           try
           {
               List<TCPUDPConnection> tcplist = (List<TCPUDPConnection>)o;
               if (NewConnection != null)
               {
                   NewConnection(tcplist);
               }
               // tokenList is only touched here, as a scratch list for building the next snapshot.
               tokenList.Clear();

               foreach (var t in tcplist)
               {
                   if (t.Remote != null)
                   {
                       if (t.Remote.Address.ToString() == System.Net.IPAddress.Any.ToString())
                       {
                           TokenObj o1 = new TokenObj();
                           o1.Location = new Location();
                           o1.Connection = t;
                           o1.RemoteIP = t.Remote.Address.ToString();
                           tokenList.Add(o1);
                           continue;
                       }
                       else
                       {
                           try
                           {
                               // A lookup that returns null or throws drops the connection from
                               // the snapshot, so it gets no dot and cannot be clicked.
                               Location loc = cm.getCity(t.Remote.Address);
                               if (loc != null)
                               {
                                   TokenObj o1 = new TokenObj();
                                   o1.Location = loc;
                                   o1.Connection = t;
                                   o1.RemoteIP = t.Remote.Address.ToString();
                                   tokenList.Add(o1);
                               }
                           }
                           catch (Exception)
                           {
                           }
                       }
                   }
                   else
                   {
                       // A connection with no remote endpoint is kept with an empty Location, but
                       // painting draws no dot for it.
                       TokenObj o1 = new TokenObj();
                       o1.Location = new Location();
                       o1.Connection = t;
                       tokenList.Add(o1);
                   }
               }
               // Paint and click handlers walk tokens, never tokenList. tokenList is cleared and
               // refilled here on each connection event, and the array copy gives them a snapshot
               // that is replaced, not changed in place.
               tokens = new TokenObj[tokenList.Count];
               tokenList.CopyTo(tokens);
               
               // Invoke blocks this thread until the UI thread has repainted the map and panel.
               this.Invoke(new d_Refresh(RefreshMap));
           }
           catch (Exception)
           {
           }
        }

        /// <summary>
        /// Skips the repaint once the control is being disposed, because connection events can
        /// still arrive during teardown.
        /// </summary>
        private void RefreshMap()
        {
            if (this.Disposing)
            {
                return;
            }
            picMap.Refresh();
            pnlDetails.Refresh();
        }

        /// <summary>
        /// Called From outside to change the color of the connections
        /// </summary>
        public void TCPColorChange()
        {
            // Reload pulls in settings saved elsewhere. Dot and graph colours are read from
            // settings at each paint, so they change at the next repaint; only the background
            // image needs setting here.
            Properties.Settings.Default.Reload();
            if (Properties.Settings.Default.MAPIMAGE == "map_fade")
            {
                picMap.BackgroundImage = Properties.Resources.map_fade;
            }
            else
            {
                picMap.BackgroundImage = Properties.Resources.nsa_open;
            }
             
        }

        /// <summary>
        /// Draws, in order, the traffic graph, the axis labels, the interface description and the
        /// connection dots. Everything returns early while pfRX is null, that is before the first
        /// timer tick.
        /// </summary>
        private void picMap_Paint(object sender, PaintEventArgs e)
        {
            if (pfRX == null)
            {
                return;
            }
            // DrawLines needs at least two points, so a single sample is not drawn as a graph.
            if (pfRX.Length > 1)
            {
                switch (graphType)
                {
                    case "Line Graph":
                        using (Pen rx = new Pen(Properties.Settings.Default.RX1), tx = new Pen(Properties.Settings.Default.TX1))
                        {
                            e.Graphics.DrawLines(rx, pfRX);
                            e.Graphics.DrawLines(tx, pfTX);
                        }
                        break;

                    case "Filled Graph":
                        FillUnder(e.Graphics, Properties.Settings.Default.RX1, pfRX);
                        FillUnder(e.Graphics, Properties.Settings.Default.TX1, pfTX);
                        break;

                    // Each paint alternates between the RX1/TX1 and RX2/TX2 colours, so the points
                    // flash at the repaint rate.
                    case "Scatter Graph":
                        if (flashOn)
                        {
                            flashOn = false;
                            using (Pen rx = new Pen(Properties.Settings.Default.RX1), tx = new Pen(Properties.Settings.Default.TX1))
                            {
                                e.Graphics.DrawPath(rx, gpRX);
                                e.Graphics.DrawPath(tx, gpTX);
                            }
                        }
                        else
                        {
                            flashOn = true;
                            using (Pen rx = new Pen(Properties.Settings.Default.RX2), tx = new Pen(Properties.Settings.Default.TX2))
                            {
                                e.Graphics.DrawPath(rx, gpRX);
                                e.Graphics.DrawPath(tx, gpTX);
                            }
                        }
                        break;

                }

            }
            // Axis labels sit at the right edge: 0 at the 0% line, the full maximum at the top and
            // 75%, 50% and 25% of it at quarter heights, each raised by 8 pixels.
            e.Graphics.DrawString("0bps", fnt, sbwhite, new PointF( this.Width - 25, fTopGraph - 8));

            // maxspeed is in bits per second; dividing by 1000 gives Kbps and a result of 1000 or
            // more is divided again into Mbps. With 100,000,000 the labels read 100Mbps, 75Mbps,
            // 50Mbps and 25Mbps.
            float fMax = Convert.ToSingle(maxspeed) / 1000f;
            if ((fMax) >= 1000)
            {
                fMax /= 1000;
                string str = fMax.ToString() + "Mbps";
                SizeF sf = e.Graphics.MeasureString(str, fnt);
                e.Graphics.DrawString(str, fnt, Brushes.Yellow,new PointF( this.Width - sf.Width, 1));
            }
            else
            {
                string str = fMax.ToString() + "Kbps";
                SizeF sf = e.Graphics.MeasureString(str, fnt);
                e.Graphics.DrawString(str, fnt, Brushes.Yellow,new PointF( this.Width - sf.Width, 1));
            }
            // The 75% label goes a quarter of the way down from the top.
            float qMax1 = fTopGraph/4 - 8;
            float fMax1 = Convert.ToSingle(maxspeed) / 1000f * 0.75f;
            if ((fMax1) >= 1000)
            {
                fMax1 /= 1000;
                string str = fMax1.ToString() + "Mbps";
                SizeF sf = e.Graphics.MeasureString(str, fnt);
                e.Graphics.DrawString(str, fnt, Brushes.DeepPink, new PointF(this.Width - sf.Width, qMax1));
            }
            else
            {
                string str = fMax1.ToString() + "Kbps";
                SizeF sf = e.Graphics.MeasureString(str, fnt);
                e.Graphics.DrawString(str, fnt, Brushes.DeepPink, new PointF(this.Width - sf.Width, qMax1));
            }

            float qMax = fTopGraph/2 - 8;
            float fMax2 = Convert.ToSingle(maxspeed) / 1000f / 2f;
            if ((fMax2) >= 1000)
            {
                fMax2 /= 1000;
                string str = fMax2.ToString() + "Mbps";
                SizeF sf = e.Graphics.MeasureString(str, fnt);
                e.Graphics.DrawString(str, fnt, sbwhite, new PointF(this.Width - sf.Width, qMax));
            }
            else
            {
                string str = fMax2.ToString() + "Kbps";
                SizeF sf = e.Graphics.MeasureString(str, fnt);
                e.Graphics.DrawString(str, fnt, sbwhite, new PointF(this.Width - sf.Width, qMax));
            }
            // The 25% label goes three quarters of the way down.
            qMax = fTopGraph-fTopGraph/4 - 8;
            float fMax3 = Convert.ToSingle(maxspeed) / 1000f / 4f;
            if ((fMax3) >= 1000)
            {
                fMax3 /= 1000;
                string str = fMax3.ToString() + "Mbps";
                SizeF sf = e.Graphics.MeasureString(str, fnt);
                e.Graphics.DrawString(str, fnt, sbgreen, new PointF(this.Width - sf.Width, qMax));

            }
            else
            {
                string str = fMax3.ToString() + "Kbps";
                SizeF sf = e.Graphics.MeasureString(str, fnt);
                e.Graphics.DrawString(str, fnt, sbgreen,new PointF( this.Width - sf.Width,qMax));
            }
            

            e.Graphics.DrawString(nicDescription, fnt8, sbwhite, new PointF(1, 1));

            // Listening dots are laid out from x = 10, just above the details panel, each 30
            // pixels to the right of the previous one.
            double pieX = 10d;
            double pieY = this.Height - pnlDetails.Height - 15d;

            if (tokens == null)
            {
                return;
            }
            foreach (TokenObj to in tokens)
            {
                // Longitude spans 360 degrees across the width; the height is divided by 175.
                degreesY = Convert.ToSingle(picMap.Height) / 175.0f;
                degreesX = Convert.ToSingle(picMap.Width) / 360.0f;

                double startX = picMap.Width / 2;
                double startY = picMap.Height / 2;
                // Both sign branches below come to pX = startX + longitude * degreesX and pY =
                // startY - latitude * degreesY. With a 720 by 350 box, longitude -74 and latitude
                // 40 give pX = 360 - 148 = 212 and pY = 175 - 80 = 95.
                double x = to.Location.longitude;
                double y = to.Location.latitude;

                double pX = 0.0d;
                double pY = 0.0d;

                //  Longitude is determined by X
                //  Latitude is determined by Y

                if (x < 0)
                {

                    pX = startX - (System.Math.Abs(x) * degreesX);
                    if (y > 0)
                    {
                        pY = startY - System.Math.Abs(y) * degreesY;
                    }
                    else
                    {
                        pY = startY + System.Math.Abs(y) * degreesY;
                    }

                }
                else
                {
                    pX = startX + System.Math.Abs(x) * degreesX;
                    if (y > 0)
                    {
                        pY = startY - System.Math.Abs(y) * degreesY;
                    }
                    else
                    {
                        pY = startY + System.Math.Abs(y) * degreesY;
                    }
                }
                // The hit rectangle starts at pX while the dot is drawn from pX - 5;
                // gatherConnectionInfo shifts the mouse 5 pixels right to line the two up.
                to.Rect = new System.Drawing.Rectangle((int)pX, (int)pY, 10, 10);
                // The state string picks a colour from settings; any state not listed, including
                // null, keeps TCP_DEFAULT.
                Color tcpC = Properties.Settings.Default.TCP_DEFAULT;
                switch (to.Connection.State)
                {
                    case "ESTAB":
                        tcpC = Properties.Settings.Default.TCP_ESTAB;
                        break;
                    case "CLOSE_WAIT":
                        tcpC = Properties.Settings.Default.TCP_CLOSE_WAIT;
                        break;
                    case "SYN_SENT":
                        tcpC = Properties.Settings.Default.TCP_SYN_SENT;
                        break;
                    case "TIME_WAIT":
                        tcpC = Properties.Settings.Default.TCP_TIME_WAIT;
                        break;
                    case "LISTEN":
                        tcpC = Properties.Settings.Default.TCP_LISTEN;
                        break;
                    case "LAST_ACK":
                        tcpC = Properties.Settings.Default.TCP_LAST_ACK;
                        break;
                    case "FIN_WAIT_1":
                        tcpC = Properties.Settings.Default.TCP_FIN_WAIT_1;
                        break;
                    case "FIN_WAIT_2":
                        tcpC = Properties.Settings.Default.TCP_FIN_WAIT_2;
                        break;
                    case "ACK":
                        tcpC = Properties.Settings.Default.TCP_ACK;
                        break;
                    case "SYN_RECEIVED":
                        tcpC = Properties.Settings.Default.TCP_SYN_RECEIVED;
                        break;
                    case "CLOSING":
                        tcpC = Properties.Settings.Default.TCP_CLOSING;
                        break;
                    default:
                        break;
                }
                using (SolidBrush sb = new SolidBrush(tcpC))
                {
                    // Connections with no remote endpoint are never drawn, though their Rect is
                    // still set above.
                    if (to.Connection.Remote != null)
                    {
                        if (to.Connection.Remote.Address.ToString() == System.Net.IPAddress.Any.ToString())
                        {
                            // Unspecified-address connections with a state get a row position and
                            // a 20 by 20 hit rectangle instead of their map position; those
                            // without a state are not drawn.
                            if (to.Connection.State != null && to.Connection.State != "")
                            {
                                to.Rect = new System.Drawing.Rectangle((int)pieX, (int)pieY, 20, 20);
                                e.Graphics.FillPie(sb, (int)pieX, (int)pieY, 10, 10, 0, 360);
                                pieX += 30;
                            }
                            continue;
                        }
                        else
                        {
                            e.Graphics.FillPie(sb, (int)pX - 5, (int)pY, 10, 10, 0, 360);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fills the area between a curve and the 0% line, half transparent so that both
        /// curves stay visible.
        /// </summary>
        private void FillUnder(Graphics g, Color c, PointF[] curve)
        {
            // The curve runs right to left, so the two added corners close the polygon down to the
            // 0% line under its last and first points. Alpha 160 of 255 keeps what lies underneath
            // visible.
            List<PointF> area = new List<PointF>(curve);
            area.Add(new PointF(curve[curve.Length - 1].X, fTopGraph));
            area.Add(new PointF(curve[0].X, fTopGraph));
            using (SolidBrush brush = new SolidBrush(Color.FromArgb(160, c)))
            {
                g.FillPolygon(brush, area.ToArray());
            }
        }

        /// <summary>
        /// Only records the position; showing details waits for a click.
        /// </summary>
        private void picMap_MouseMove(object sender, MouseEventArgs e)
        {
            mousePoint = new Point(e.X, e.Y);
        }

        /// <summary>
        /// Picks the first token whose rectangle contains the mouse point and fills in its details;
        /// a click that hits nothing leaves Showtoken as it was.
        /// </summary>
        private void gatherConnectionInfo()
        {
            // Plus 5 makes up for the dots being drawn 5 pixels left of their hit rectangles.
            int fixX = mousePoint.X + 5;
            int fixY = mousePoint.Y;
            Rectangle rt = new Rectangle(fixX, fixY, 1, 1);
            // The first matching rectangle in tokens order wins. Overlapping dots therefore always
            // select the earlier connection.
            foreach (TokenObj to in tokens)
            {
                if (to.Rect.IntersectsWith(rt))
                {
                    Showtoken = to;
                    setDetails();
                    break;
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread from a click. It builds the tooltip text, opens the showBalloon
        /// gate and loads the flag; the tooltip itself appears only when the background icon lookup
        /// calls back.
        /// </summary>
        private void setDetails()
        {
            showBalloon = true;

            string processName = Showtoken.Connection.ProcessName;

            // The two leading line breaks put the text below the flag and icon that
            // tCountryTip_Draw paints at y = 5.
            ttiptext = "\r\n\r\n";
            ttiptext += "Process: " + processName + " - PID: " + Showtoken.Connection.PID.ToString() + "\r\n";
            string country = Showtoken.Location.countryName;
            if (country != null)
            {
                ttiptext += "Country: " + country + "\r\n";
            }
            string city = "City: Not Found";
            if (Showtoken.Location.city != null)
            {
                city = "City: " + Showtoken.Location.city;
            }
            if (city != "" && city != null)
            {
                ttiptext += city + "\r\n";
            }
            else
            {
                ttiptext += "City: Not Found\r\n";
            }
            if (Showtoken.Location.region != null)
            {
                ttiptext += "Region: " + Showtoken.Location.region + "\r\n";
            }
            ttiptext += "Longtitude: " + Showtoken.Location.longitude.ToString() + "\r\n";
            ttiptext += "Latitude: " + Showtoken.Location.latitude.ToString() + "\r\n";
            if (Showtoken.Location.area_code != 0)
            {
                ttiptext += "Area Code: " + Showtoken.Location.area_code.ToString() + "\r\n";
            }
            ttiptext += "Protocol: " + Showtoken.Connection.Protocol + "\r\n";

            ttiptext += "Local: " + Showtoken.Connection.LocalAddress + "\r\n";
            lblWhois.Text = "Server Whois";
            // No country name means no flag, and flag stays null after ClearDetails.
            if(country != null)
            {
                this.Invoke(new d_SetFlag(setFlag));
            }
            if (Showtoken.RemoteIP != "")
            {
                ttiptext += "Remote IP: " + Showtoken.RemoteIP + "\r\n";
            }

            // The process scan and icon lookup run off the UI thread; their result comes back
            // through iconcollect_IconReady.
            new Thread(getAppIcon).Start();

        }

        /// <summary>
        /// Maps the selected country's code to a flag image from the project resources.
        /// </summary>
        private void setFlag()
        {
            // The codes "in", "as", "do" and "is" are C# keywords, and they are looked up under a
            // leading underscore; every other code is looked up as its lowercase form.
            string resourceName = Showtoken.Location.countryCode.ToLower();
            if (resourceName == "in")
            {
                resourceName = "_in";
            }
            else if (resourceName == "as")
            {
                resourceName = "_as";
            }
            else if (resourceName == "do")
            {
                resourceName = "_do";
            }
            else if (resourceName == "is")
            {
                resourceName = "_is";
            }
            // ResourceManager.GetObject returns null for an unknown name, which leaves flag null
            // and draws no flag.
            flag = (Image)Properties.Resources.ResourceManager.GetObject(resourceName);
        }

        /// <summary>
        /// Thread entry point: receives the executable path as an object and asks the collector for
        /// its icon; an empty path is passed on as is.
        /// </summary>
        private void iconCollected(object o)
        {
            string appname = (string)o;
            iconcollect.GetIcon(appname);
        }

        /// <summary>
        /// Finds the selected connection's process by PID and hands its executable path to a
        /// further thread. Every path ends with exactly one Start, so IconReady, and with it the
        /// tooltip, follows each selection.
        /// </summary>
        private void getAppIcon()
        {
            Thread grabicon = new Thread(iconCollected);
            string appname = "";
            Process pp = null;
            Process[] plist = Process.GetProcesses();
            // All processes are scanned; if two matched, the later one would win.
            for (int i = 0; i < plist.Length; i++)
            {
                if (plist[i].Id == Showtoken.Connection.PID)
                {
                    pp = plist[i];
                }
            }
            // Process not found or PID 0: an empty name is passed on and processIcon keeps the
            // globe.
            if (pp == null)
            {
                grabicon.Start(appname);
                return;
            }
            if (pp.Id == 0)
            {
                grabicon.Start(appname);

                return;
            }
            // Reading MainModule throws Win32Exception for processes whose modules cannot be read;
            // the name then stays empty.
            try
            {
                if (pp.MainModule != null)
                {
                    appname = pp.MainModule.FileName;
                }
            }
            catch (System.ComponentModel.Win32Exception)
            {
                ////  Unable to get Path
            }
            grabicon.Start(appname);
        }

        /// <summary>
        /// Forces a clear Details panel
        /// </summary>
        public void ClearDetails()
        {
            // Resetting to null and the globe means a selection without a country or icon shows no
            // leftovers from the previous one.
            flag = null;
            processIcon = Properties.Resources.globe;
        }

        /// <summary>
        /// The previous flag and icon are cleared before the hit test, so a click on empty map
        /// shows nothing stale. tokens stays null until the first connection event.
        /// </summary>
        private void picMap_Click(object sender, EventArgs e)
        {
            // Any open tooltip is hidden on each click, including clicks before the first
            // connection event.
            tCountryTip.Hide(picMap);
            if (tokens == null)
            {
                return;
            }
            ClearDetails();
            gatherConnectionInfo();
            
        }

        /// <summary>
        /// Change the Max Speed
        /// </summary>
        /// <param name="bps"></param>
        public void ChangeMaxSpeed(long bps)
        {
            // Special values: 0 takes the monitored interface's speed, which needs MonitorNic to
            // have run first; 1 reloads the stored MAXSPEED. Any other value is used as bits per
            // second.
            maxspeed = bps;
            if (maxspeed == 0)
            {
                maxspeed = ThisNic.Speed;

                // For a 100,000,000 bps interface, BytesPercent = 100 / 12,500,000 = 0.000008.
                BytesPercent = 100f / (Convert.ToSingle(ThisNic.Speed) / 8f);

                bps = maxspeed;
            }
            else if (maxspeed == 1)
            {
                bps = Properties.Settings.Default.MAXSPEED;
                maxspeed = bps;
                BytesPercent = 100f / (Convert.ToSingle(Properties.Settings.Default.MAXSPEED) / 8f);
            }
            else
            {
                BytesPercent = 100f / (Convert.ToSingle(maxspeed) / 8f);
            }
            
            
            // The chosen speed is saved, so MonitorNic and the next start use it.
            Properties.Settings.Default.MAXSPEED = bps;
            Properties.Settings.Default.Save();
            Properties.Settings.Default.Reload();
            
        }

        /// <summary>
        /// Monitor a NIC Instance
        /// </summary>
        /// <param name="nic"></param>
        public void MonitorNic(NetworkInterface nic)
        {
            // Histories are cleared so samples from a previous interface are not mixed into the
            // new graph.
            byteListRX.Clear();
            bytePercentagesRX.Clear();
            byteListTX.Clear();
            bytePercentagesTX.Clear();
            ThisNic = nic;
            // A stored maximum above 0 wins over the interface's own reported speed.
            if (Properties.Settings.Default.MAXSPEED > 0)
            {
                BytesPercent = 100f / (Convert.ToSingle(Properties.Settings.Default.MAXSPEED) / 8f);
            }
            else
            {
                BytesPercent = 100f / (Convert.ToSingle(nic.Speed) / 8f);
            }
            // Reading the counters now makes the first tick's delta cover one interval instead of
            // everything since startup, and makes session totals start at zero.
            ipv4Stats = ThisNic.GetIPv4Statistics();
            TotalbytesRec = ipv4Stats.BytesReceived;
            TotalbytesSen = ipv4Stats.BytesSent;
            SessStartbytesSen = TotalbytesSen;
            SessStartbytesRec = TotalbytesRec;
            // Ticks every 1000 ms, so each delta is roughly bytes per second.
            tMonitor.Start();
        }

        /// <summary>
        /// Gets the RX Percent of the connection
        /// </summary>
        public float RXPercent
        {
            get
            {
                return pcntRXTot;
            }
        }

        /// <summary>
        /// Gets the TX Percent of the Connection
        /// </summary>
        public float TXPercent
        {
            get
            {
                return pcntTXTot;
            }
        }

        /// <summary>
        /// Sets the Color to be closest to the end of the meter
        /// </summary>
        public Color ColorRX1
        {
            get
            {
                return Properties.Settings.Default.RX1;
            }
        }

        /// <summary>
        /// Sets the Color to be closes to the start of the meter
        /// </summary>
        public Color ColorRX2
        {
            get
            {
                return Properties.Settings.Default.RX2;
            }
        }

        /// <summary>
        /// Sets the Color to be closest to the end of the TX rod
        /// </summary>
        public Color ColorTX1
        {
            get
            {
                return Properties.Settings.Default.TX1;
            }
        }

        /// <summary>
        /// Sets the Color to be closes to the start of the TX Rod
        /// </summary>
        public Color ColorTX2
        {
            get
            {
                return Properties.Settings.Default.TX2;
            }
        }
      
        /// <summary>
        /// Reads the counters, derives the last tick's deltas and percentages, updates labels,
        /// meters and history, rebuilds the graph geometry and repaints.
        /// </summary>
        private void tMonitor_Tick(object sender, EventArgs e)
        {
            ipv4Stats = ThisNic.GetIPv4Statistics();
            // The division is done on the long speed before conversion, so the value is truncated
            // to whole Mbps: 54,000,000 gives 54.
            float fSpeed = ThisNic.Speed / 1000 / 1000;
            nicDescription = "Monitoring " + ThisNic.Description + " - Type: " + ThisNic.NetworkInterfaceType + " - Speed: " + fSpeed + "Mbps" + " - Status: " + ThisNic.OperationalStatus;
            // The previous totals are kept before being overwritten, since the delta is the new
            // reading minus the old one.
            lasttickRX = TotalbytesRec;
            lasttickTX = TotalbytesSen;

            TotalbytesRec = ipv4Stats.BytesReceived;
            TotalbytesSen = ipv4Stats.BytesSent;

            tickRX = TotalbytesRec - lasttickRX;
            tickTX = TotalbytesSen - lasttickTX;

            // Example: 250,000 bytes this tick with BytesPercent 0.0001 gives 25%.
            pcntRXTot = Convert.ToSingle(tickRX) * BytesPercent;
            // Negative infinity on the RX side is shown as 0.
            if (Single.IsNegativeInfinity(pcntRXTot))
            {
                pcntRXTot = 0;
            }
            lblRXPercent.Text = "RX " + pcntRXTot.ToString() + " % ";
            pcntTXTot = BytesPercent * Convert.ToSingle(tickTX);
            lblTXPercent.Text = "TX " + pcntTXTot.ToString() + " % ";

            rxtxMeter1.Percent = pcntRXTot;
            rxtxMeter2.Percent = pcntTXTot;

            // Adding the 151st sample triggers the trim below, which drops the oldest entry and
            // keeps 150.
            byteListRX.Add(tickRX);
            byteListTX.Add(tickTX);

            if (byteListRX.Count > 150)
            {
                byteListRX = byteListRX.GetRange(1, 150);
                byteListTX = byteListTX.GetRange(1, 150);
            }

            // Percentages are recomputed from all raw bytes every tick rather than appended, so
            // they always follow the current BytesPercent.
            bytePercentagesRX.Clear();
            bytePercentagesTX.Clear();

            foreach (long l in byteListRX)
            {
                bytePercentagesRX.Add(BytesPercent*Convert.ToSingle(l));
            }
            foreach (long l in byteListTX)
            {
                bytePercentagesTX.Add(BytesPercent * Convert.ToSingle(l));
            }

            // Update the counters
            float fRX = Convert.ToSingle(tickRX) / 1024.0f;
            float fTX = Convert.ToSingle(tickTX) / 1024.0f;

            // Rate labels show bytes; their tooltips show the same value divided by 1024 as KB.
            lblRXps.Text = "RX " + tickRX.ToString() + " B";
            tTips.SetToolTip(lblRXps, "RX " + fRX.ToString() + " KB");
            lblTXps.Text = "TX " + tickTX.ToString() + " B";
            tTips.SetToolTip(lblTXps, "TX " + fTX.ToString() + " KB");
            string totRX = "Total RX: ";
            string totTX = "Total TX: ";
            
            // Session values are counted from the last reset or from MonitorNic.
            SessCurrentbytesRec = TotalbytesRec - SessStartbytesRec;
            string sRX = "Session RX: ";
            SessCurrentbytesSen = TotalbytesSen - SessStartbytesSen;
            string sTX = "Session TX: ";

            float calc = 0;
            // Each step divides by 1024; 5,368,709,120 bytes in "GB" gives 5. An unknown setting
            // leaves the labels as their bare prefixes.
            switch (Properties.Settings.Default.DISPLAYBYTES)
            {
                case "Bytes":
                    totRX += TotalbytesRec.ToString() + " B";
                    totTX += TotalbytesSen.ToString() + " B";
                    sRX += SessCurrentbytesRec.ToString() + " B";
                    sTX += SessCurrentbytesSen.ToString() + " B";
                    break;
                case "KB":
                    calc = TotalbytesRec  / 1024f;
                    totRX += calc.ToString() + " KB";
                    calc = TotalbytesSen /1024f;
                    totTX += calc.ToString() + " KB";
                    calc = SessCurrentbytesRec  / 1024f;
                    sRX += calc.ToString() + " KB";
                    calc = SessCurrentbytesSen  / 1024f;
                    sTX += calc.ToString() + " KB";
                    break;
                case "MB":
                    calc = TotalbytesRec / 1024f / 1024f;
                    totRX += calc.ToString() + " MB";
                    calc = TotalbytesSen / 1024f / 1024f;
                    totTX += calc.ToString() + " MB";
                    calc = SessCurrentbytesRec / 1024f / 1024f;
                    sRX += calc.ToString() + " MB";
                    calc = SessCurrentbytesSen / 1024f / 1024f;
                    sTX += calc.ToString() + " MB";
                    break;
                case "GB":
                    calc = TotalbytesRec / 1024f / 1024f / 1024f;
                    totRX += calc.ToString() + " GB";
                    calc = TotalbytesSen / 1024f / 1024f / 1024f;
                    totTX += calc.ToString() + " GB";
                    calc = SessCurrentbytesRec / 1024f / 1024f / 1024f;
                    sRX += calc.ToString() + " GB";
                    calc = SessCurrentbytesSen / 1024f / 1024f / 1024f;
                    sTX += calc.ToString() + " GB";
                    break;
                case "TB":
                    calc = TotalbytesRec / 1024f / 1024f / 1024f / 1024f;
                    totRX += calc.ToString() + " TB";
                    calc = TotalbytesSen / 1024f / 1024f / 1024f / 1024f;
                    totTX += calc.ToString() + " TB";
                    calc = SessCurrentbytesRec / 1024f / 1024f / 1024f / 1024f;
                    sRX += calc.ToString() + " TB";
                    calc = SessCurrentbytesSen / 1024f / 1024f / 1024f / 1024f;
                    sTX += calc.ToString() + " TB";
                    break;
            }

            lblRXTotal.Text = totRX;
            lblTXTot.Text = totTX;

            lblSessRX.Text = sRX;
            lblSessTX.Text = sTX;
            
            // Geometry is rebuilt before the refresh because picMap_Paint only draws what
            // LoadPaintArgs prepared.
            LoadPaintArgs();
            pnlDetails.Refresh();
            this.Refresh();
        }

        /// <summary>
        /// Builds either point arrays (line and filled modes) or rectangle paths (scatter mode) for
        /// the current graphType, so a type change shows from the next tick.
        /// </summary>
        private void LoadPaintArgs()
        {
            gpRX = new GraphicsPath();
            gpTX = new GraphicsPath();
            graphX = picMap.Width;
            pntsRXCurves = new List<PointF>();
            pntsTXCurves = new List<PointF>();
            // Walks from newest to oldest, each step 5 pixels left of the last, so the newest
            // sample sits at width - 5 and 150 samples span 750 pixels.
            for (int i = bytePercentagesRX.Count; i > 0; i--)
            {
                graphX -= 5f;
                // y = fTopGraph - fTopGraph / 100 * percent. With fTopGraph 300, 25% gives 300 -
                // 75 = 225, and 0% lies on the baseline.
                PointF pr = new PointF(graphX, (fTopGraph - (fTopGraph / 100 * bytePercentagesRX[i - 1])));
                switch (graphType)
                {
                    case "Filled Graph":
                    case "Line Graph":
                        pr = new PointF(graphX, (fTopGraph - (fTopGraph / 100 * bytePercentagesRX[i - 1])));
                        pntsRXCurves.Add(pr);
                        pr = new PointF(graphX, (fTopGraph - (fTopGraph / 100 * bytePercentagesTX[i - 1])));
                        pntsTXCurves.Add(pr);
                        break;
                     
                    // RX points are 2.5 pixels wide and TX points 1.5, so overlapping points stay
                    // apart.
                    case "Scatter Graph":
                        gpRX.AddRectangle(new RectangleF(pr, new SizeF(2.5f, 2.5f)));
                        pr = new PointF(graphX, (fTopGraph - (fTopGraph / 100 * bytePercentagesTX[i - 1])));
                        gpTX.AddRectangle(new RectangleF(pr, new SizeF(1.5f, 2.5f)));
                        break;
                } 
            }
            // The arrays are sized from the sample count in every mode; in scatter mode the lists
            // stay empty, so the arrays hold default points that only the length check in
            // picMap_Paint reads.
            pfRX = new PointF[bytePercentagesRX.Count];
            pntsRXCurves.CopyTo(pfRX);
            pfTX = new PointF[bytePercentagesTX.Count];
            pntsTXCurves.CopyTo(pfTX);
        }

        /// <summary>
        /// Returns the Last RX bytes 
        /// </summary>
        public long LastRX
        {
            // Bytes received during the last tick, not a total.
            get
            {
                return tickRX;
            }
        }

        /// <summary>
        /// Returns the Last TX bytes
        /// </summary>
        public long LastTX
        {
            // Bytes sent during the last tick, not a total.
            get
            {
                return tickTX;
            }
        }

        /// <summary>
        /// Paints the panel background with the gradient built in the constructor.
        /// </summary>
        private void pnlDetails_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.FillRectangle(lgb, pnlDetails.ClientRectangle);
        }

        private void connectionInfo1_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Sets the Graph type
        /// </summary>
        /// <param name="p">Filled Graph, Line Graph,Scatter Graph</param>
        public void SetGraphType(string p)
        {
            // Takes effect at the next timer tick, when LoadPaintArgs builds geometry for the new
            // type.
            graphType = p;
        }
        
        /// <summary>
        /// Both session-reset menu items land here; moving the start to the current totals makes
        /// the session figures read zero at the next tick.
        /// </summary>
        private void tsResRX_Click(object sender, EventArgs e)
        {
            SessStartbytesSen = TotalbytesSen;
            SessStartbytesRec = TotalbytesRec;
        }

        /// <summary>
        /// Owner drawing puts the flag at (5, 5) and the process icon beside it at (25, 5); an icon
        /// with zero width or height is skipped.
        /// </summary>
        private void tCountryTip_Draw(object sender, DrawToolTipEventArgs e)
        {
            e.DrawBackground();
            e.DrawBorder();
            if (processIcon != null)
            {
                if (processIcon.Width != 0 && processIcon.Height != 0)
                {
                    e.Graphics.DrawIcon(processIcon, new Rectangle(25, 5, 16, 16));
                }
            }
            if (flag != null)
            {
                e.Graphics.DrawImage(flag, 5, 5);
            }

            // The text is drawn last, over the background, so the images sit in the space left by
            // the blank lines at its start.
            e.DrawText(TextFormatFlags.ModifyString);
        }

        /// <summary>
        /// Lets a popup through only right after setDetails and then closes the gate, so later Show
        /// calls with no new selection are cancelled.
        /// </summary>
        private void tCountryTip_Popup(object sender, PopupEventArgs e)
        {
            if (showBalloon == false)
            {
                e.Cancel = true;
            }
            showBalloon = false;
            
        }
    }
}
