using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace GallaLor2
{
    /// <summary>
    /// The bandwidth history that Historia logs for one interface: the hours of a chosen day,
    /// the days of its month and the months of its year, RX and TX each.
    /// </summary>
    class HistoryView : Form
    {
        private string nicID;
        private DateTimePicker dtpDay = new DateTimePicker();
        private ListView lvDay = new ListView();
        private ListView lvMonth = new ListView();
        private ListView lvYear = new ListView();

        /// <summary>
        /// NicID is the interface Id without braces, as Historia puts it in the log file names.
        /// </summary>
        public HistoryView(string NicID)
        {
            nicID = NicID;
            Text = "History";
            Icon = Properties.Resources.globe;
            ClientSize = new Size(420, 420);
            StartPosition = FormStartPosition.CenterScreen;

            dtpDay.Name = "dtpDay";
            dtpDay.Dock = DockStyle.Top;
            dtpDay.ValueChanged += new EventHandler(dtpDay_ValueChanged);

            TabControl tabs = new TabControl();
            tabs.Dock = DockStyle.Fill;
            AddTab(tabs, "Day", lvDay, "lvDay", "Hour");
            AddTab(tabs, "Month", lvMonth, "lvMonth", "Day");
            AddTab(tabs, "Year", lvYear, "lvYear", "Month");
            Controls.Add(tabs);
            Controls.Add(dtpDay);
            LoadHistory(dtpDay.Value);
        }

        private static void AddTab(TabControl tabs, string title, ListView lv, string name, string unit)
        {
            lv.Name = name;
            lv.View = View.Details;
            lv.FullRowSelect = true;
            lv.GridLines = true;
            lv.Dock = DockStyle.Fill;
            lv.Columns.Add(unit, 80);
            lv.Columns.Add("RX (bytes)", 150);
            lv.Columns.Add("TX (bytes)", 150);
            TabPage page = new TabPage(title);
            page.Controls.Add(lv);
            tabs.TabPages.Add(page);
        }

        private void dtpDay_ValueChanged(object sender, EventArgs e)
        {
            LoadHistory(dtpDay.Value);
        }

        /// <summary>
        /// Reads the day, month and year files under the names that Historia.SaveData gives
        /// them. A period with no log shows an empty list.
        /// </summary>
        private void LoadHistory(DateTime day)
        {
            string logs = Application.StartupPath + "\\Logs\\" + nicID + "_";
            Fill(lvDay, logs + day.ToShortDateString().Replace("/", "_") + ".xml", "H");
            Fill(lvMonth, logs + day.Month + "_" + day.Year + ".xml", "D");
            Fill(lvYear, logs + day.Year + ".xml", "M");
        }

        private static void Fill(ListView lv, string file, string prefix)
        {
            lv.Items.Clear();
            if (!File.Exists(file))
            {
                return;
            }
            XmlDocument doc = new XmlDocument();
            doc.Load(file);
            foreach (XmlNode node in doc.DocumentElement.ChildNodes)
            {
                ListViewItem li = lv.Items.Add(node.Name.Substring(prefix.Length));
                li.SubItems.Add(node.Attributes["RX"].Value);
                li.SubItems.Add(node.Attributes["TX"].Value);
            }
        }
    }
}
