/*
 * Pings the host typed in the box four times on a thread-pool thread and posts one line per echo
 * back to the list through BeginInvoke. A click clears the list and reads the host on the UI
 * thread, then hands all further work to the worker. Each echo waits up to 1000 ms. A success
 * shows the address, round-trip time and TTL, and any other status shows its name. An exception
 * ends the run after a single line.
 */
using System;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Threading;
using System.Windows.Forms;

namespace GallaLor2
{
    /// <summary>
    /// Pings a host, given by name or address, four times and lists each reply or failure.
    /// </summary>
    class Ping : Form
    {
        /// <summary>
        /// BeginInvoke needs a delegate type to carry the line string to AddLine on the UI thread.
        /// </summary>
        private delegate void d_AddLine(string line);

        private TextBox txtHost = new TextBox();
        private Button btnPing = new Button();
        private ListBox lstReplies = new ListBox();

        public Ping()
        {
            Text = "PING";
            Icon = Properties.Resources.globe;
            ClientSize = new Size(360, 200);
            StartPosition = FormStartPosition.CenterScreen;

            txtHost.Name = "txtHost";
            txtHost.SetBounds(5, 5, 260, 20);
            btnPing.Name = "btnPing";
            btnPing.Text = "Ping";
            btnPing.SetBounds(275, 4, 80, 23);
            btnPing.Click += new EventHandler(btnPing_Click);
            lstReplies.Name = "lstReplies";
            lstReplies.SetBounds(5, 32, 350, 163);
            lstReplies.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            Controls.Add(txtHost);
            Controls.Add(btnPing);
            Controls.Add(lstReplies);
            // Pressing Enter in the host box clicks Ping.
            AcceptButton = btnPing;
        }

        /// <summary>
        /// The echoes run off the UI thread, so the window stays live while a host times out.
        /// </summary>
        private void btnPing_Click(object sender, EventArgs e)
        {
            // The text is read here, on the UI thread, because the worker must not touch controls;
            // the anonymous method captures this copy.
            string host = txtHost.Text.Trim();
            lstReplies.Items.Clear();
            ThreadPool.QueueUserWorkItem(delegate
            {
                // The full name is needed because this form's own class name, Ping, hides the
                // library class.
                using (System.Net.NetworkInformation.Ping pinger = new System.Net.NetworkInformation.Ping())
                {
                    for (int i = 0; i < 4; i++)
                    {
                        string line;
                        try
                        {
                            // The 1000 is a timeout in milliseconds, so four unanswered echoes
                            // take about four seconds in all.
                            PingReply reply = pinger.Send(host, 1000);
                            if (reply.Status == IPStatus.Success)
                            {
                                // Options can be null, and then the TTL is printed as "?".
                                line = "Reply from " + reply.Address + ": time=" + reply.RoundtripTime + "ms TTL=" + (reply.Options == null ? "?" : reply.Options.Ttl.ToString());
                            }
                            else
                            {
                                line = "Failed: " + reply.Status;
                            }
                        }
                        catch (Exception ex)
                        {
                            // An unknown host fails every echo alike, so it is reported once.
                            Exception inner = ex.InnerException != null ? ex.InnerException : ex;
                            // BeginInvoke queues the line without blocking the worker, and the
                            // return leaves the using block, which disposes the pinger and skips
                            // the remaining echoes.
                            BeginInvoke(new d_AddLine(AddLine), "Ping " + host + " failed: " + inner.Message);
                            return;
                        }
                        // The next echo is sent straight after this one, so the only spacing
                        // between echoes is each Send's own wait.
                        BeginInvoke(new d_AddLine(AddLine), line);
                    }
                }
            });
        }

        private void AddLine(string line)
        {
            // Runs on the UI thread, because it is only ever called through BeginInvoke.
            lstReplies.Items.Add(line);
        }
    }
}
