/*
 * Sends the token's remote address, followed by CRLF, to the whois server typed in the top box on
 * TCP port 43, then shows everything the server writes back. The constructor builds the three
 * controls and starts a first query at once. The Ask button and the Enter key start later queries.
 * Each query runs on a thread-pool thread and hands its answer, or an error line, to ShowAnswer,
 * which normalises line ends before the text box shows it.
 */
using System;
using System.Drawing;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace BV_Map_Locator
{
    /// <summary>
    /// Shows the whois answer for a connection's remote address, asked over TCP port 43 of the
    /// server named in the window.
    /// </summary>
    public class Whois : Form
    {
        /// <summary>
        /// BeginInvoke needs a delegate type to carry the answer text from the worker thread to
        /// ShowAnswer on the UI thread.
        /// </summary>
        private delegate void d_Answer(string text);

        private MapLocator.TokenObj token;
        private TextBox txtServer = new TextBox();
        private Button btnAsk = new Button();
        private TextBox txtAnswer = new TextBox();

        public Whois(MapLocator.TokenObj Token)
        {
            token = Token;
            Text = "Whois " + token.RemoteIP;
            Icon = Properties.Resources.globe;
            ClientSize = new Size(480, 360);
            StartPosition = FormStartPosition.CenterScreen;

            txtServer.Name = "txtServer";
            txtServer.Text = "whois.arin.net";
            txtServer.SetBounds(5, 5, 380, 20);
            btnAsk.Name = "btnAsk";
            btnAsk.Text = "Ask";
            btnAsk.SetBounds(395, 4, 80, 23);
            btnAsk.Click += new EventHandler(btnAsk_Click);
            txtAnswer.Name = "txtAnswer";
            txtAnswer.Multiline = true;
            txtAnswer.ReadOnly = true;
            txtAnswer.ScrollBars = ScrollBars.Both;
            txtAnswer.Font = new Font(FontFamily.GenericMonospace, 8.25F);
            txtAnswer.SetBounds(5, 32, 470, 323);
            txtAnswer.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            Controls.Add(txtServer);
            Controls.Add(btnAsk);
            Controls.Add(txtAnswer);
            // With AcceptButton set, Enter in the server box runs the same query as a click.
            AcceptButton = btnAsk;
            // This first query starts while the form is still being constructed, before its window
            // handle exists, which is the case the worker's IsHandleCreated check handles.
            Ask();
        }

        private void btnAsk_Click(object sender, EventArgs e)
        {
            Ask();
        }

        /// <summary>
        /// The query runs off the UI thread; its answer, or its error, replaces the text.
        /// </summary>
        private void Ask()
        {
            // Server and query are read here on the UI thread, so the worker uses only these
            // copies and never reads the controls.
            string server = txtServer.Text.Trim();
            string query = token.RemoteIP;
            txtAnswer.Text = "Asking " + server + " about " + query + "...";
            ThreadPool.QueueUserWorkItem(delegate
            {
                string answer;
                try
                {
                    // The TcpClient constructor resolves the name and connects; a name that does
                    // not resolve or a refused connection lands in the catch and becomes the shown
                    // text.
                    using (TcpClient client = new TcpClient(server, 43))
                    {
                        NetworkStream stream = client.GetStream();
                        byte[] ask = Encoding.ASCII.GetBytes(query + "\r\n");
                        stream.Write(ask, 0, ask.Length);
                        // ReadToEnd blocks until the server closes its side, and the answer is
                        // everything read until then, decoded as UTF-8.
                        answer = new StreamReader(stream, Encoding.UTF8).ReadToEnd();
                    }
                }
                catch (Exception ex)
                {
                    answer = "Whois query to " + server + " failed: " + ex.Message;
                }
                // BeginInvoke needs a window handle, so without one the text is set directly from
                // the worker.
                if (IsHandleCreated)
                {
                    BeginInvoke(new d_Answer(ShowAnswer), answer);
                }
                else
                {
                    ShowAnswer(answer);
                }
            });
        }

        private void ShowAnswer(string text)
        {
            // CRLF is first collapsed to LF so it is not doubled, then every LF becomes CRLF,
            // which a multiline TextBox needs to break lines: "a\r\nb\nc" becomes "a\nb\nc" and
            // then "a\r\nb\r\nc".
            txtAnswer.Text = text.Replace("\r\n", "\n").Replace("\n", "\r\n");
        }
    }
}
