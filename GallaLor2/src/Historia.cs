/*
 * Records per-adapter network traffic into XML log files under the startup folder's Logs directory
 * and feeds the same traffic into XML files under Alerts. StartHistoria takes each adapter's IPv4
 * byte counters as a baseline, starts a one-minute timer, saves once and then zeros the RX and TX
 * totals of every alert file. Each save, from the timer or at application exit, works out the
 * counter growth since the adapter's last baseline and moves the baseline on. It adds that growth
 * to matching alert files and asks AlertChecker to check them. It then adds the growth to the
 * current hour, month and day slots of the adapter's daily, yearly and monthly logs, first
 * creating any missing log with all slots at zero.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Net.NetworkInformation;
using System.Timers;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace GallaLor2
{
    /// <summary>
    /// Holds the adapter list and the last counter reading per adapter Id; StartHistoria fills both
    /// once, and every save reads them.
    /// </summary>
    public class Historia 
    {
        /// <summary>
        /// Interval is 60000 ms, so each tick adds about one minute of traffic to the logs; it only
        /// runs once StartHistoria has started it.
        /// </summary>
        private System.Timers.Timer tick = new System.Timers.Timer(60000);
        private AlertChecker alertCheck = new AlertChecker();

        /// <summary>
        /// Sized from the adapter count when the instance is built; every slot stays null until
        /// StartHistoria fills it.
        /// </summary>
        private NetworkInterface[] Nics = new NetworkInterface[NetworkInterface.GetAllNetworkInterfaces().Length];
        /// <summary>
        /// Keyed by NetworkInterface.Id and holding the RX/TX byte counters seen at the last
        /// baseline; SaveData looks up every adapter here, so an adapter missing from it makes the
        /// save throw.
        /// </summary>
        private Dictionary<string, HistoryTick> LastTick = new Dictionary<string, HistoryTick>();

        /// <summary>
        /// Call this only once per instance, because a second call makes LastTick.Add throw on an
        /// Id already present. The Alerts folder must exist: ResetAlerts lists it without exception
        /// handling, so a missing folder makes this method throw after the timer has already
        /// started.
        /// </summary>
        public void StartHistoria()
        {
            Application.ApplicationExit += new EventHandler(Application_ApplicationExit);
            for (int i = 0; i < Nics.Length; i++)
            {
                Nics[i] = NetworkInterface.GetAllNetworkInterfaces()[i];
                // The baseline is the adapter's current counters, not zero, so traffic from before
                // start-up is never logged; the first save only adds what arrived after this line.
                LastTick.Add(Nics[i].Id, new HistoryTick(Nics[i].GetIPv4Statistics().BytesReceived, Nics[i].GetIPv4Statistics().BytesSent, DateTime.Now.ToLongTimeString()));
                // Checked inside the loop, so with no adapters the Logs folder is not created
                // here, and SaveData then has nothing to write.
                if (!Directory.Exists(Application.StartupPath + "\\Logs\\"))
                {
                    Directory.CreateDirectory(Application.StartupPath + "\\Logs\\");
                }
            }
            tick.Elapsed += new ElapsedEventHandler(tick_Elapsed);
            tick.Start();
            // Runs right after the baselines were taken, so it mostly just creates any missing log
            // files for today, this month and this year.
            SaveData();
            // Runs after that first save, so whatever it added to the alert files is wiped, and
            // alert totals restart at 0 from this start-up.
            ResetAlerts();
        }
        /// <summary>
        /// Sets the RX and TX elements of each XML file in Alerts to "0" and saves the file in
        /// place, reusing one XmlDocument for all files. A file without an RX or TX element causes
        /// a NullReferenceException, which escapes this method.
        /// </summary>
        void ResetAlerts()
        {
            XmlDocument Doc = new XmlDocument();
            string[] AlertFiles = Directory.GetFiles(Application.StartupPath + "\\Alerts", "*.xml");
            foreach (string alertFile in AlertFiles)
            {
                Doc.Load(alertFile);
                Doc.DocumentElement.SelectSingleNode("RX").InnerText = "0";
                Doc.DocumentElement.SelectSingleNode("TX").InnerText = "0";
                Doc.Save(alertFile);
            }
        }

        /// <summary>
        /// Records the traffic since the last tick, which would otherwise never reach the logs.
        /// </summary>
        void Application_ApplicationExit(object sender, EventArgs e)
        {
            SaveData();
        }

        /// <summary>
        /// Raised on a thread-pool thread; AutoReset keeps its default value, so the timer keeps
        /// firing every 60 s.
        /// </summary>
        void tick_Elapsed(object sender, ElapsedEventArgs e)
        {
            
            SaveData();
        }

        /// <summary>
        /// Any failure in here is swallowed and ends this save for all remaining adapters. Their
        /// baselines were not moved on, so their traffic is counted on the next save. The timer's
        /// pool thread and the exit save on the UI thread take turns here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        void SaveData()
        {
            try
            {
                String DateString = DateTime.Now.ToShortDateString();
                // Takes the culture's short date and turns its slashes into underscores so it fits
                // in a file name; a culture with other separators keeps them unchanged.
                DateString = DateString.Replace("/", "_");

                for (int i = 0; i < Nics.Length; i++)
                {
                    // Daily log name: the Id with braces stripped, an underscore, the date string
                    // and ".xml". The file holds 24 hour slots, H0 to H23, matching DateTime.Hour.
                    string filename = Application.StartupPath + "\\Logs\\" + Nics[i].Id.Replace("{", "").Replace("}", "") + "_" + DateString + ".xml";
                    string doc = "";
                    if (!File.Exists(filename))
                    {
                        //file does not exist, we gotta make one!
                        FileStream fs = new FileStream(filename, FileMode.Create);
                        // Every slot starts as RX="0" TX="0". Later saves find a slot by its name
                        // and add to its attributes, so every slot has to exist before any update.
                        doc = "<Transfers><H0 RX=\"0\" TX=\"0\" />";
                        doc += "<H1 RX=\"0\" TX=\"0\" />";
                        doc += "<H2 RX=\"0\" TX=\"0\" />";
                        doc += "<H3 RX=\"0\" TX=\"0\" />";
                        doc += "<H4 RX=\"0\" TX=\"0\" />";
                        doc += "<H5 RX=\"0\" TX=\"0\" />";
                        doc += "<H6 RX=\"0\" TX=\"0\" />";
                        doc += "<H7 RX=\"0\" TX=\"0\" />";
                        doc += "<H8 RX=\"0\" TX=\"0\" />";
                        doc += "<H9 RX=\"0\" TX=\"0\" />";
                        doc += "<H10 RX=\"0\" TX=\"0\" />";
                        doc += "<H11 RX=\"0\" TX=\"0\" />";
                        doc += "<H12 RX=\"0\" TX=\"0\" />";
                        doc += "<H13 RX=\"0\" TX=\"0\" />";
                        doc += "<H14 RX=\"0\" TX=\"0\" />";
                        doc += "<H15 RX=\"0\" TX=\"0\" />";
                        doc += "<H16 RX=\"0\" TX=\"0\" />";
                        doc += "<H17 RX=\"0\" TX=\"0\" />";
                        doc += "<H18 RX=\"0\" TX=\"0\" />";
                        doc += "<H19 RX=\"0\" TX=\"0\" />";
                        doc += "<H20 RX=\"0\" TX=\"0\" />";
                        doc += "<H21 RX=\"0\" TX=\"0\" />";
                        doc += "<H22 RX=\"0\" TX=\"0\" />";
                        doc += "<H23 RX=\"0\" TX=\"0\" />";
                        doc += "</Transfers>";
                        // Written as ASCII text. FileMode.Create is reached only when the file is
                        // absent, and the finally block closes the stream even if Write throws.
                        byte[] info = new System.Text.ASCIIEncoding().GetBytes(doc);
                        try
                        {
                            fs.Write(info, 0, info.Length);
                        }
                        finally
                        {
                            fs.Close();
                        }
                    }

                    //create a yearly file too!
                    filename = Application.StartupPath + "\\Logs\\" + Nics[i].Id.Replace("{", "").Replace("}", "") + "_" + DateTime.Now.Year + ".xml";
                    // Yearly log, one per adapter per year, with slots M1 to M12 matching
                    // DateTime.Month.
                    if (!File.Exists(filename))
                    {
                        //file does not exist, we gotta make one!
                        FileStream fs = new FileStream(filename, FileMode.Create);
                        doc = "<Transfers>";
                        doc += "<M1 RX=\"0\" TX=\"0\" />";
                        doc += "<M2 RX=\"0\" TX=\"0\" />";
                        doc += "<M3 RX=\"0\" TX=\"0\" />";
                        doc += "<M4 RX=\"0\" TX=\"0\" />";
                        doc += "<M5 RX=\"0\" TX=\"0\" />";
                        doc += "<M6 RX=\"0\" TX=\"0\" />";
                        doc += "<M7 RX=\"0\" TX=\"0\" />";
                        doc += "<M8 RX=\"0\" TX=\"0\" />";
                        doc += "<M9 RX=\"0\" TX=\"0\" />";
                        doc += "<M10 RX=\"0\" TX=\"0\" />";
                        doc += "<M11 RX=\"0\" TX=\"0\" />";
                        doc += "<M12 RX=\"0\" TX=\"0\" />";
                        doc += "</Transfers>";
                        byte[] info = new System.Text.ASCIIEncoding().GetBytes(doc);
                        try
                        {
                            fs.Write(info, 0, info.Length);
                        }
                        finally
                        {
                            fs.Close();
                        }
                    }

                    DateTime Now = DateTime.Now;
                    // Monthly log named Id_Month_Year, with no leading zeros.
                    filename = Application.StartupPath + "\\Logs\\" + Nics[i].Id.Replace("{", "").Replace("}", "") + "_" + Now.Month + "_" + Now.Year + ".xml";
                    if (!File.Exists(filename))
                    {
                        //file does not exist, we gotta make one!
                        FileStream fs = new FileStream(filename, FileMode.Create);
                        doc = "<Transfers>";
                        // The day slots follow DaysInMonth, so a 30-day month gets D1 to D30 and
                        // DateTime.Day always finds its slot.
                        for (int j = 1; j <= DateTime.DaysInMonth(Now.Year, Now.Month); j++ )
                        {
                            doc += "<D" + j.ToString() + " RX=\"0\" TX=\"0\" />";
                        }
                        
                        doc += "</Transfers>";
                        byte[] info = new System.Text.ASCIIEncoding().GetBytes(doc);
                        try
                        {
                            fs.Write(info, 0, info.Length);
                        }
                        finally
                        {
                            fs.Close();
                        }
                    }

                    // RX and TX come from two separate GetIPv4Statistics calls, so each is its own
                    // snapshot.
                    long Rx = Nics[i].GetIPv4Statistics().BytesReceived;
                    long Tx = Nics[i].GetIPv4Statistics().BytesSent;

                    // Delta is the counter growth since the previous save for this adapter, so
                    // each save adds only the traffic of the last interval. A counter that went
                    // down was reset or wrapped (an adapter restart) and counts again from 0.
                    long CalcRx = Rx >= LastTick[Nics[i].Id].RX ? Rx - LastTick[Nics[i].Id].RX : Rx;
                    // With a TX baseline of 5000 and a reading of 7500 this gives 2500; a reading
                    // of 300 after a reset gives 300.
                    long CalcTx = Tx >= LastTick[Nics[i].Id].TX ? Tx - LastTick[Nics[i].Id].TX : Tx;

                    String LastTime = DateTime.Now.ToLongTimeString();

                    // The baseline moves on here, before any file is written. If a later step for
                    // this adapter throws, this interval's traffic is not recorded for it, and the
                    // next save counts from the new reading.
                    LastTick[Nics[i].Id] = new HistoryTick(Rx, Tx, LastTime);

                    XmlDocument AlertDoc = new XmlDocument();
                    // Each XML file in Alerts whose CID text equals this adapter's Id gets the
                    // delta added to its RX and TX totals. A file lacking CID, RX or TX, or
                    // holding a non-numeric total, throws and ends the save.
                    string[] AlertFiles = Directory.GetFiles(Application.StartupPath + "\\Alerts", "*.xml");
                    foreach (string alertFile in AlertFiles)
                    {
                        AlertDoc.Load(alertFile);
                        XmlNode thisNode = AlertDoc.DocumentElement.SelectSingleNode("CID");
                        if (thisNode.InnerText == Nics[i].Id)
                        {
                            //this is an id we have selected
                            long CurrentRx = long.Parse(AlertDoc.DocumentElement.SelectSingleNode("RX").InnerText);
                            CurrentRx += CalcRx;
                            long CurrentTx = long.Parse(AlertDoc.DocumentElement.SelectSingleNode("TX").InnerText);
                            CurrentTx += CalcTx;
                            AlertDoc.DocumentElement.SelectSingleNode("RX").InnerText = CurrentRx.ToString();
                            AlertDoc.DocumentElement.SelectSingleNode("TX").InnerText = CurrentTx.ToString();
                            AlertDoc.Save(alertFile);
                        }
                    }

                    // Called after this adapter's alert files were saved, so they already hold
                    // this interval's traffic when CheckAlerts runs.
                    alertCheck.CheckAlerts(Nics[i]);

                    XmlDocument Doc = new XmlDocument();
                    // Reopens the daily log under the same name built above, which exists by now.
                    Doc.Load(Application.StartupPath + "\\Logs\\" + Nics[i].Id.Replace("{", "").Replace("}", "") + "_" + DateString + ".xml");
                    //add the new DAILY file info
                    int Hour = DateTime.Now.Hour;
                    //update it with our new transfers
                    XmlAttribute nodeset;
                    long transferAmount;

                    // The slot attribute is added to in place: RX="1200" with a CalcRx of 300
                    // becomes RX="1500". A value that doesn't parse as a long is replaced by this
                    // interval's delta instead of throwing.
                    nodeset = Doc.SelectSingleNode("//Transfers/H" + Hour.ToString()).Attributes["RX"];
                    transferAmount = 0;
                    if (long.TryParse(nodeset.Value, out transferAmount))
                    {
                        transferAmount = transferAmount + CalcRx;
                        nodeset.Value = transferAmount.ToString();
                    }
                    else
                    {
                        nodeset.Value = CalcRx.ToString();
                    }

                    nodeset = Doc.SelectSingleNode("//Transfers/H" + Hour.ToString()).Attributes["TX"];
                    transferAmount = 0;
                    if (long.TryParse(nodeset.Value, out transferAmount))
                    {
                        transferAmount = transferAmount + CalcTx;
                        nodeset.Value = transferAmount.ToString();
                    }
                    else
                    {
                        nodeset.Value = CalcTx.ToString();
                    }
                    Doc.Save(Application.StartupPath + "\\Logs\\" + Nics[i].Id.Replace("{", "").Replace("}", "") + "_" + DateString + ".xml");

                    //add the new MONTHLY file info
                    //reload the doc, just incase
                    Doc = new XmlDocument();
                    // The same add-or-replace update, applied to the month slot of the yearly log.
                    Doc.Load(Application.StartupPath + "\\Logs\\" + Nics[i].Id.Replace("{", "").Replace("}", "") + "_" + DateTime.Now.Year + ".xml");
                    int Month = DateTime.Now.Month;
                    //update it with our new transfers

                    nodeset = Doc.SelectSingleNode("//Transfers/M" + Month.ToString()).Attributes["RX"];
                    transferAmount = 0;
                    if (long.TryParse(nodeset.Value, out transferAmount))
                    {
                        transferAmount = transferAmount + CalcRx;
                        nodeset.Value = transferAmount.ToString();
                    }
                    else
                    {
                        nodeset.Value = CalcRx.ToString();
                    }

                    nodeset = Doc.SelectSingleNode("//Transfers/M" + Month.ToString()).Attributes["TX"];
                    transferAmount = 0;
                    if (long.TryParse(nodeset.Value, out transferAmount))
                    {
                        transferAmount = transferAmount + CalcTx;
                        nodeset.Value = transferAmount.ToString();
                    }
                    else
                    {
                        nodeset.Value = CalcTx.ToString();
                    }
                    Doc.Save(Application.StartupPath + "\\Logs\\" + Nics[i].Id.Replace("{", "").Replace("}", "") + "_" + DateTime.Now.Year + ".xml");

                    //add the new DAY OF MONTH info
                    //reload the doc, just incase
                    Doc = new XmlDocument();
                    // The same update again, applied to the day slot of the monthly log.
                    Doc.Load(Application.StartupPath + "\\Logs\\" + Nics[i].Id.Replace("{", "").Replace("}", "") + "_" + DateTime.Now.Month + "_" + DateTime.Now.Year + ".xml");
                    int TheDay = DateTime.Now.Day;
                    //update it with our new transfers
                    nodeset = Doc.SelectSingleNode("//Transfers/D" + TheDay.ToString()).Attributes["RX"];
                    transferAmount = 0;
                    if (long.TryParse(nodeset.Value, out transferAmount))
                    {
                        transferAmount = transferAmount + CalcRx;
                        nodeset.Value = transferAmount.ToString();
                    }
                    else
                    {
                        nodeset.Value = CalcRx.ToString();
                    }

                    nodeset = Doc.SelectSingleNode("//Transfers/D" + TheDay.ToString()).Attributes["TX"];
                    transferAmount = 0;
                    if (long.TryParse(nodeset.Value, out transferAmount))
                    {
                        transferAmount = transferAmount + CalcTx;
                        nodeset.Value = transferAmount.ToString();
                    }
                    else
                    {
                        nodeset.Value = CalcTx.ToString();
                    }
                    // This is the last write for this adapter; the loop then repeats every step
                    // for the next adapter.
                    Doc.Save(Application.StartupPath + "\\Logs\\" + Nics[i].Id.Replace("{", "").Replace("}", "") + "_" + DateTime.Now.Month + "_" + DateTime.Now.Year + ".xml");
                }
            }
            catch (Exception)
            {

            }
        }
    }



}
