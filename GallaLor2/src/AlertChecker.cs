/*
 * Checks each alert stored as an XML file in the Alerts folder under the startup path against the
 * traffic counts kept in that file, and runs the notifications the file switches on once a limit
 * is reached. CheckAlerts loads the files in turn and, when an alert's window of Mins minutes from
 * Start has passed, compares RX, TX or their sum with ALSet according to RTX. On a hit it zeroes
 * the matching counters, moves Start to now, saves, then calls AlertUser; otherwise it zeroes both
 * counters and restarts the window. AlertUser builds one message and runs each action flagged
 * under Actions.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Threading;
using System.Media;
using System.Speech;
using System.Speech.Synthesis;
using System.Net;
using System.Net.Mail;
using System.Net.NetworkInformation;


namespace GallaLor2
{
    class AlertChecker
    {
        NetworkInterface nic;
       

        /// <summary>
        /// Popup is static, so a handler attached once receives the messages raised by every
        /// AlertChecker instance.
        /// </summary>
        public delegate void d_popup(string Msg);
        public static event d_popup Popup;
        /// <summary>
        /// Raises Popup only when a handler is attached; with none the message is dropped without
        /// error.
        /// </summary>
        private void onPopup(string Msg)
        {
            if (Popup != null)
            {
                Popup(Msg);
            }
        }

        /// <summary>
        /// The Alerts folder must exist, since Directory.GetFiles throws otherwise. A file that
        /// fails to load, or a missing or unparsable RX, Start or Mins value, throws outside the
        /// try below and ends the loop, so later files are not checked in that call.
        /// </summary>
        internal void CheckAlerts(NetworkInterface networkInterface)
        {
            nic = networkInterface;
            
            // One XmlDocument is reused; each Load replaces its whole content, so nothing carries
            // over from the previous file.
            XmlDocument xdoc = new XmlDocument();
            string[] files = Directory.GetFiles(Application.StartupPath + "\\Alerts", "*.xml");
            for (int x = 0; x < files.Length; x++)
            {
                string file = files[x];
                xdoc.Load(file);
                XmlNode node = xdoc.DocumentElement.SelectSingleNode("RX");
                string rx = node.InnerText;
                // end is read once per file, so the value written as Start matches the string
                // compared with Start after the switch.
                DateTime end = DateTime.Now;
                DateTime start = DateTime.Parse(xdoc.DocumentElement.SelectSingleNode("Start").InnerText);

                node = xdoc.DocumentElement.SelectSingleNode("Mins");
                // Mins is a double, so "1.5" gives a window of 90 seconds.
                double mins = double.Parse(node.InnerText);
                // Limits are only tested once the window has run out. For example, Start 10:00
                // with Mins 60 is first tested at 11:00. If the limit isn't reached, the counts and
                // Start are reset below, so the next window counts only its own traffic.
                if (start.AddMinutes(mins) <= end)
                {
                    node = xdoc.DocumentElement.SelectSingleNode("TX");
                    string tx = node.InnerText;

                    node = xdoc.DocumentElement.SelectSingleNode("ALSet");
                    string alset = node.InnerText;

                    node = xdoc.DocumentElement.SelectSingleNode("RTX");
                    string rtx = node.InnerText;

                    try
                    {
                        // Any RTX other than these three matches no case, so no alert is raised
                        // and the full reset below runs.
                        switch (rtx)
                        {
                            case "Received":
                                // Example: RX 5000 with ALSet 4000 raises the alert. A parse
                                // failure here is caught below and then leads to the full reset.
                                if (long.Parse(rx) >= long.Parse(alset))
                                {
                                    // Only RX is zeroed; TX keeps counting because Start now
                                    // equals end and the full reset below is skipped.
                                    xdoc.DocumentElement.SelectSingleNode("RX").InnerText = "0";
                                    xdoc.DocumentElement.SelectSingleNode("Start").InnerText = end.ToString();
                                    // The counter and Start are reset and saved before any
                                    // notification runs, so this alert is raised once for its
                                    // window even if an action below throws.
                                    xdoc.Save(files[x]);
                                    AlertUser(xdoc);
                                }
                                break;
                            case "Sent":
                                if (long.Parse(tx) >= long.Parse(alset))
                                {
                                    // Only TX is zeroed; RX keeps its count for the same reason as
                                    // in the Received case.
                                    xdoc.DocumentElement.SelectSingleNode("TX").InnerText = "0";
                                    xdoc.DocumentElement.SelectSingleNode("Start").InnerText = end.ToString();
                                    xdoc.Save(files[x]);
                                    AlertUser(xdoc);
                                }
                                break;
                            case "Transfered":
                                // Example: RX 300 plus TX 800 is 1100, which reaches ALSet 1000
                                // although neither count alone does.
                                if ((long.Parse(rx) + long.Parse(tx)) >= long.Parse(alset))
                                {
                                    xdoc.DocumentElement.SelectSingleNode("RX").InnerText = "0";
                                    xdoc.DocumentElement.SelectSingleNode("TX").InnerText = "0";
                                    xdoc.DocumentElement.SelectSingleNode("Start").InnerText = end.ToString();
                                    xdoc.Save(files[x]);
                                    AlertUser(xdoc);
                                }
                                break;
                        }
                    }
                    catch (Exception)
                    {
                        // A notification failed, for example when the mail server cannot be
                        // reached: the other alerts are still checked.
                    }
                    // Start is at end only where the alert was raised above.
                    if (xdoc.DocumentElement.SelectSingleNode("Start").InnerText != end.ToString())
                    {
                        // Reached when the limit was not met or a parse failed before Start was
                        // rewritten; both counters restart so the next window counts only its own
                        // traffic.
                        xdoc.DocumentElement.SelectSingleNode("RX").InnerText = "0";
                        xdoc.DocumentElement.SelectSingleNode("TX").InnerText = "0";
                        xdoc.DocumentElement.SelectSingleNode("Start").InnerText = end.ToString();
                        xdoc.Save(files[x]);
                    }
                }
            }
        }
        /// <summary>
        /// Every node read here and every Actions flag must exist, or a NullReferenceException goes
        /// back to the catch in CheckAlerts. The actions run in order, popup, email, voice and
        /// sound, so a failure in one skips all those after it.
        /// </summary>
        private void AlertUser(XmlDocument xdoc)
        {
            // The two leading spaces separate the greeting from this text when both are spoken
            // together below.
            string Msg = "  ";
            string unit = xdoc.DocumentElement.SelectSingleNode("BT").InnerText;
            string direction = xdoc.DocumentElement.SelectSingleNode("RTX").InnerText;
            string amount = xdoc.DocumentElement.SelectSingleNode("AFT").InnerText;
            string connection = xdoc.DocumentElement.SelectSingleNode("Conn").InnerText;
            string time = xdoc.DocumentElement.SelectSingleNode("TM").InnerText;
            string timeUnit = xdoc.DocumentElement.SelectSingleNode("TTY").InnerText;
            string hostname = Dns.GetHostName();

            // Example: Received, 500, MB, LAN, 1 and Hours give "  You have Received more than 500
            // MB on LAN within the last 1 Hours". These values are display text only; the test
            // itself used ALSet and Mins.
            Msg = Msg + "You have " + direction + " more than " + amount + " " + unit + " on " + connection + " within the last " + time + " " + timeUnit;

            XmlNode p = xdoc.DocumentElement.SelectSingleNode("Actions/Popup");
            if (p.InnerText == "1")
            {
                onPopup(Msg);
                // The calling thread, and with it the checking of any later alert files, waits
                // five seconds after the popup is raised.
                Thread.Sleep(5000);
            }
            p = xdoc.DocumentElement.SelectSingleNode("Actions/Email"); 
            if (p.InnerText == "1")
            {
                // The mail goes from and to the same configured address, through the host named in
                // the SMTP setting; a failed Send throws and ends this alert's remaining actions.
                string frommail = Properties.Settings.Default.Email;
                string smtp = Properties.Settings.Default.SMTP;
                // The mailed text adds the host name and the send time to the shared message.
                string message = Msg + " on Computer " + hostname + " at " + DateTime.Now.ToString();


                using (SmtpClient client = new SmtpClient(smtp))
                using (MailMessage mail = new MailMessage(frommail, frommail, "GallaLor Alert", message))
                {
                    client.Send(mail);
                }
            }
            p = xdoc.DocumentElement.SelectSingleNode("Actions/Voice");
            if (p.InnerText == "1")
            {
                using (SpeechSynthesizer speech = new SpeechSynthesizer())
                {
                    string username = SystemInformation.UserName;
                    string greet = "Good Day " + username;
                    // Hours 0 to 11 give morning, 12 to 18 give afternoon, so 18:59 is still
                    // afternoon, and 19 to 23 give evening; the initial Good Day is always
                    // replaced.
                    if (DateTime.Now.Hour < 12)
                    {
                        greet = "Good Morning " + username;
                    }
                    else if ((DateTime.Now.Hour >= 12) && (DateTime.Now.Hour <= 18))
                    {
                        greet = "Good Afternoon " + username;
                    }
                    else
                    {
                        greet = "Good Evening " + username;
                    }
                    PromptBuilder SpeechBuilder = new PromptBuilder();
                    SpeechBuilder.AppendText(greet + Msg, PromptEmphasis.Strong);
                    // Speak is synchronous, so this call waits until the whole prompt has been
                    // spoken.
                    speech.Speak(SpeechBuilder);
                }
            }
            p = xdoc.DocumentElement.SelectSingleNode("Actions/Agent");
            if (p.InnerText == "1")
            {

            }
            p = xdoc.DocumentElement.SelectSingleNode("Actions/Sound");
            if (p.InnerText == "1")
            {
                // Play starts the sound and returns without waiting for it to finish.
                if (Properties.Settings.Default.Sound != null)
                {
                    SoundPlayer snd = new SoundPlayer(Properties.Settings.Default.Sound);
                    snd.Play();
                }
            }

        }

    }
}
