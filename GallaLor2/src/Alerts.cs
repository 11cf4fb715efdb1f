/*
 * Edits two things: alert definitions, each saved as its own XML file in the Alerts folder under
 * the program's start folder, and the e-mail, SMTP, sound and port-watch values kept in Settings.
 * The constructor places all controls at fixed positions, fills the right-hand fields from
 * Settings and lists the existing alert files. Add Alert turns the chosen interface, direction,
 * amount, unit and time into a new file, and Delete Alert removes the selected one; each is
 * followed by a fresh listing. The port list and the other settings are written only when Save is
 * pressed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using System.Xml;
using GallaLor2.Properties;

namespace GallaLor2
{
    /// <summary>
    /// Makes and deletes the alert files of the Alerts folder that Historia counts and
    /// AlertChecker fires, and edits the e-mail, sound and port watch settings.
    /// </summary>
    class Alerts : Form
    {
        /// <summary>
        /// btnAdd_Click uses the selected index of a unit combo as a number, so the order of these
        /// arrays matters: ByteUnits index n means 1024 to the power n bytes, and TimeUnits index n
        /// is converted with MinutesPer at the same index.
        /// </summary>
        private static readonly string[] ByteUnits = { "Bytes", "KB", "MB", "GB" };
        private static readonly string[] TimeUnits = { "Minutes", "Hours", "Days" };
        /// <summary>
        /// Minutes in one minute, one hour and one day, in the order of TimeUnits.
        /// </summary>
        private static readonly double[] MinutesPer = { 1, 60, 1440 };

        /// <summary>
        /// Read once when the form opens; cbNic lists the names in this same order, so its selected
        /// index picks the interface in this array.
        /// </summary>
        private NetworkInterface[] nics = NetworkInterface.GetAllNetworkInterfaces();
        /// <summary>
        /// Path of each listed alert, kept at the same index as its line in lstAlerts so that
        /// Delete can find the file behind the selected line.
        /// </summary>
        private List<string> alertFiles = new List<string>();

        private ListBox lstAlerts = new ListBox();
        private ComboBox cbNic = new ComboBox();
        private ComboBox cbRTX = new ComboBox();
        private TextBox txtAmount = new TextBox();
        private ComboBox cbUnit = new ComboBox();
        private TextBox txtTime = new TextBox();
        private ComboBox cbTimeUnit = new ComboBox();
        private CheckBox chkPopup = new CheckBox();
        private CheckBox chkEmail = new CheckBox();
        private CheckBox chkVoice = new CheckBox();
        private CheckBox chkSound = new CheckBox();
        private TextBox txtEmail = new TextBox();
        private TextBox txtSMTP = new TextBox();
        private TextBox txtSound = new TextBox();
        private CheckBox chkWatchPorts = new CheckBox();
        private CheckBox chkVoicePort = new CheckBox();
        private ListBox lstPorts = new ListBox();
        private TextBox txtPort = new TextBox();
        private TextBox txtPortDesc = new TextBox();

        public Alerts()
        {
            Text = "Alerts";
            Icon = Resources.globe;
            ClientSize = new Size(560, 400);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;

            Place(lstAlerts, "lstAlerts", 5, 5, 270, 160);
            Place(cbNic, "cbNic", 5, 170, 270, 21);
            foreach (NetworkInterface nic in nics)
            {
                cbNic.Items.Add(nic.Name);
            }
            Place(cbRTX, "cbRTX", 5, 197, 100, 21);
            cbRTX.Items.AddRange(new object[] { "Received", "Sent", "Transfered" });
            AddLabel("more than", 110, 200);
            Place(txtAmount, "txtAmount", 170, 197, 40, 20);
            Place(cbUnit, "cbUnit", 215, 197, 60, 21);
            cbUnit.Items.AddRange(ByteUnits);
            AddLabel("within", 5, 227);
            Place(txtTime, "txtTime", 60, 224, 50, 20);
            Place(cbTimeUnit, "cbTimeUnit", 115, 224, 80, 21);
            cbTimeUnit.Items.AddRange(TimeUnits);
            AddCheck(chkPopup, "chkPopup", "Popup", 5, 250);
            AddCheck(chkEmail, "chkEmail", "Email", 75, 250);
            AddCheck(chkVoice, "chkVoice", "Voice", 145, 250);
            AddCheck(chkSound, "chkSound", "Sound", 215, 250);
            AddButton("btnAdd", "Add Alert", 5, 280, new EventHandler(btnAdd_Click));
            AddButton("btnDelete", "Delete Alert", 100, 280, new EventHandler(btnDelete_Click));
            // DropDownList allows no typed values, so each combo's Text is one of its items. Index
            // 0 is preselected so the unit and time indexes read in btnAdd_Click are valid from
            // the start; cbNic stays without a selection when there is no interface.
            foreach (ComboBox cb in new ComboBox[] { cbNic, cbRTX, cbUnit, cbTimeUnit })
            {
                cb.DropDownStyle = ComboBoxStyle.DropDownList;
                if (cb.Items.Count > 0)
                {
                    cb.SelectedIndex = 0;
                }
            }
            chkPopup.Checked = true;

            AddLabel("E-mail", 285, 8);
            Place(txtEmail, "txtEmail", 355, 5, 200, 20);
            AddLabel("SMTP server", 285, 33);
            Place(txtSMTP, "txtSMTP", 355, 30, 200, 20);
            AddLabel("Sound (.wav)", 285, 58);
            Place(txtSound, "txtSound", 355, 55, 170, 20);
            // AddButton returns the button so this one can be narrowed from the usual 90 pixels to
            // 25.
            AddButton("btnSound", "...", 530, 54, new EventHandler(btnSound_Click)).Width = 25;
            AddCheck(chkWatchPorts, "chkWatchPorts", "Watch ports", 285, 82);
            chkWatchPorts.Width = 95;
            AddCheck(chkVoicePort, "chkVoicePort", "Speak port connections", 385, 82);
            chkVoicePort.Width = 170;
            Place(lstPorts, "lstPorts", 285, 108, 270, 120);
            Place(txtPort, "txtPort", 285, 233, 50, 20);
            Place(txtPortDesc, "txtPortDesc", 340, 233, 215, 20);
            AddButton("btnAddPort", "Add Port", 285, 258, new EventHandler(btnAddPort_Click));
            AddButton("btnRemovePort", "Remove Port", 380, 258, new EventHandler(btnRemovePort_Click));
            AddButton("btnSave", "Save", 475, 370, new EventHandler(btnSave_Click));

            txtEmail.Text = Settings.Default.Email;
            txtSMTP.Text = Settings.Default.SMTP;
            txtSound.Text = Settings.Default.Sound;
            chkWatchPorts.Checked = Settings.Default.WatchPorts;
            chkVoicePort.Checked = Settings.Default.VoicePort;
            // A null Ports setting leaves the port list empty.
            if (Settings.Default.Ports != null)
            {
                foreach (string port in Settings.Default.Ports)
                {
                    lstPorts.Items.Add(port);
                }
            }
            LoadAlerts();
        }

        private static string AlertFolder
        {
            get { return Application.StartupPath + "\\Alerts"; }
        }

        private void Place(Control c, string name, int x, int y, int width, int height)
        {
            c.Name = name;
            c.SetBounds(x, y, width, height);
            Controls.Add(c);
        }

        private void AddLabel(string text, int x, int y)
        {
            Label label = new Label();
            label.Text = text;
            label.AutoSize = true;
            label.Location = new Point(x, y);
            Controls.Add(label);
        }

        private void AddCheck(CheckBox box, string name, string text, int x, int y)
        {
            box.Text = text;
            // Check boxes are 70 pixels wide here; the two port-watch boxes are widened after this
            // call.
            Place(box, name, x, y, 70, 20);
        }

        private Button AddButton(string name, string text, int x, int y, EventHandler click)
        {
            Button button = new Button();
            button.Text = text;
            button.Click += click;
            Place(button, name, x, y, 90, 23);
            return button;
        }

        /// <summary>
        /// Lists each alert file by what it watches.
        /// </summary>
        private void LoadAlerts()
        {
            // Both lists are cleared together and refilled in one loop so their indexes stay
            // paired.
            lstAlerts.Items.Clear();
            alertFiles.Clear();
            XmlDocument doc = new XmlDocument();
            // One XmlDocument is reused, and each Load replaces its content. Each file needs an
            // Alert root with RTX, AFT, BT, TM, TTY and Conn children, because a missing child
            // makes the indexer return null and the InnerText read throw.
            foreach (string file in Directory.GetFiles(AlertFolder, "*.xml"))
            {
                doc.Load(file);
                XmlElement a = doc.DocumentElement;
                alertFiles.Add(file);
                // For example, the values Received, 5, MB, 2, Hours and eth0 give the line
                // "Received 5 MB within 2 Hours on eth0".
                lstAlerts.Items.Add(a["RTX"].InnerText + " " + a["AFT"].InnerText + " " + a["BT"].InnerText + " within " + a["TM"].InnerText + " " + a["TTY"].InnerText + " on " + a["Conn"].InnerText);
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            double amount, time;
            // The numbers are checked before the interface, so a bad number shows a message, while
            // a missing interface only returns.
            if (!double.TryParse(txtAmount.Text, out amount) || !double.TryParse(txtTime.Text, out time))
            {
                MessageBox.Show(this, "The amount and the time must be numbers.", "Alerts");
                return;
            }
            if (cbNic.SelectedIndex < 0)
            {
                return;
            }
            NetworkInterface nic = nics[cbNic.SelectedIndex];
            // ALSet is the threshold in bytes and Mins the window in minutes; AFT, BT, TM and TTY
            // keep what was typed for the alert's message.
            XmlDocument doc = new XmlDocument();
            XmlElement alert = doc.CreateElement("Alert");
            doc.AppendChild(alert);
            AddNode(alert, "CID", nic.Id);
            AddNode(alert, "Conn", nic.Name);
            AddNode(alert, "RX", "0");
            AddNode(alert, "TX", "0");
            // Start is written in the current culture's date and time format.
            AddNode(alert, "Start", DateTime.Now.ToString());
            // For example, 2 with Hours (index 1) gives 2 × 60 = 120 for Mins.
            AddNode(alert, "Mins", (time * MinutesPer[cbTimeUnit.SelectedIndex]).ToString());
            // For example, 5 with MB (index 2) gives 5 × 1024² = 5242880 for ALSet; the cast to
            // long drops any fraction, so 1.5 Bytes is stored as 1.
            AddNode(alert, "ALSet", ((long)(amount * Math.Pow(1024, cbUnit.SelectedIndex))).ToString());
            AddNode(alert, "RTX", cbRTX.Text);
            AddNode(alert, "BT", cbUnit.Text);
            AddNode(alert, "AFT", txtAmount.Text);
            AddNode(alert, "TM", txtTime.Text);
            AddNode(alert, "TTY", cbTimeUnit.Text);
            XmlElement actions = doc.CreateElement("Actions");
            alert.AppendChild(actions);
            AddNode(actions, "Popup", chkPopup.Checked ? "1" : "0");
            AddNode(actions, "Email", chkEmail.Checked ? "1" : "0");
            AddNode(actions, "Voice", chkVoice.Checked ? "1" : "0");
            // Agent is always written as 0, since this form has no control for it.
            AddNode(actions, "Agent", "0");
            AddNode(actions, "Sound", chkSound.Checked ? "1" : "0");
            // The name takes DateTime.Now.Ticks, so alerts added at different moments get
            // different files.
            doc.Save(AlertFolder + "\\alert_" + DateTime.Now.Ticks + ".xml");
            LoadAlerts();
        }

        private static void AddNode(XmlElement parent, string name, string value)
        {
            XmlElement node = parent.OwnerDocument.CreateElement(name);
            node.InnerText = value;
            parent.AppendChild(node);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (lstAlerts.SelectedIndex >= 0)
            {
                // The selected line's index also indexes alertFiles, which LoadAlerts filled in
                // the same order, and the listing is rebuilt so the two stay paired.
                File.Delete(alertFiles[lstAlerts.SelectedIndex]);
                LoadAlerts();
            }
        }

        private void btnSound_Click(object sender, EventArgs e)
        {
            OpenFileDialog open = new OpenFileDialog();
            open.Filter = "Wave files (*.wav)|*.wav";
            if (open.ShowDialog(this) == DialogResult.OK)
            {
                txtSound.Text = open.FileName;
            }
        }

        /// <summary>
        /// The entry stores the port, a colon and the description with its own colons turned to
        /// spaces. For example, 8080 and "web:alt" give "8080:web alt", so the only colon follows
        /// the port.
        /// </summary>
        private void btnAddPort_Click(object sender, EventArgs e)
        {
            int port;
            if (!int.TryParse(txtPort.Text.Trim(), out port))
            {
                MessageBox.Show(this, "The port must be a number.", "Alerts");
                return;
            }
            // Form1 reads each entry as "port:description".
            lstPorts.Items.Add(port + ":" + txtPortDesc.Text.Replace(":", " "));
        }

        private void btnRemovePort_Click(object sender, EventArgs e)
        {
            if (lstPorts.SelectedIndex >= 0)
            {
                // Like adding, removing changes only the list, and Settings sees the change when
                // Save is pressed.
                lstPorts.Items.RemoveAt(lstPorts.SelectedIndex);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Settings.Default.Email = txtEmail.Text;
            Settings.Default.SMTP = txtSMTP.Text;
            Settings.Default.Sound = txtSound.Text;
            Settings.Default.WatchPorts = chkWatchPorts.Checked;
            Settings.Default.VoicePort = chkVoicePort.Checked;
            // The ArrayList constructor copies the items as they stand, so Settings does not hold
            // the ListBox's own collection.
            Settings.Default.Ports = new ArrayList(lstPorts.Items);
            Settings.Default.Save();
            // Reload reads the just-saved values back, so Settings.Default holds what was written.
            Settings.Default.Reload();
        }
    }
}
