/*
 * Loads and saves the user settings behind a small settings dialog. On construction it copies
 * stored colours, start-up flags, the statistics unit and the map choice into the controls, then
 * each control's handler writes a change back to Properties.Settings.Default and saves at once, so
 * nothing waits for the Done button. Fifteen colour swatches, eleven TCP/UDP state boxes and four
 * bandwidth graph boxes, share one click handler that picks the setting by the box's Name. The
 * start-with-Windows box also adds or removes a value under the current user's Run registry key.
 */
using System;
using System.Collections.Concurrent;
using System.Drawing;
using System.Windows.Forms;

namespace BV_Map_Locator
{
    public partial class BVSettings : Form
    {
        public BVSettings()
        {
            // InitializeComponent must run first because it creates the controls and wires their
            // CheckedChanged handlers that the lines below rely on.
            InitializeComponent();
            this.Icon = BV_Map_Locator.Properties.Resources.globe;
            // VISSTART is read from the in-memory settings before Reload re-reads stored values;
            // every read after Reload sees the stored copy. Setting Checked to true fires
            // cbStartMin_CheckedChanged, which saves the same value straight back.
            cbStartMin.Checked = Properties.Settings.Default.VISSTART;
            Properties.Settings.Default.Reload();
            LoadTCPStates();
            LoadRXTXColors();
            // CheckedChanged fires only when the value changes, so a stored true runs
            // ckStartWindows_CheckedChanged and rewrites the Run entry, while a stored false
            // leaves the registry alone.
            ckStartWindows.Checked = Properties.Settings.Default.STARTWINDOWS;
            cbDisplayBytes.Text = Properties.Settings.Default.DISPLAYBYTES;
            // Only the exact string "map_fade" checks the box; any other stored value leaves it
            // unchecked. Checking it here fires cbLightMap_CheckedChanged, which writes "map_fade"
            // again and saves.
            if (BV_Map_Locator.Properties.Settings.Default.MAPIMAGE == "map_fade")
            {
                cbLightMap.Checked = true;
            }
        }
        /// <summary>
        /// Paints each bandwidth graph swatch with its stored colour by matching the PictureBox
        /// name to one of the four RX/TX settings.
        /// </summary>
        private void LoadRXTXColors()
        {
            foreach (Control c in grbRXTX.Controls)
            {
                // The exact type test skips the labels in the group; a subclass of PictureBox
                // would be skipped as well.
                if (c.GetType() == typeof(PictureBox))
                {
                    PictureBox pb = (PictureBox)c;
                    // The names must stay in step with the cases in colorSwatch_Click and with the
                    // designer names. An unmatched box keeps its designer BackColor.
                    switch (pb.Name)
                    {
                        case "pbRX1":
                            pb.BackColor = Properties.Settings.Default.RX1;
                            break;
                        case "pbRX2":
                            pb.BackColor = Properties.Settings.Default.RX2;
                            break;
                        case "pbTX1":
                            pb.BackColor = Properties.Settings.Default.TX1;
                            break;
                        case "pbTX2":
                            pb.BackColor = Properties.Settings.Default.TX2;
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// Same pattern as LoadRXTXColors for the eleven TCP/UDP state swatches; the case names
        /// must match the designer names and the cases in colorSwatch_Click, or a box keeps its
        /// designer BackColor and edits go nowhere.
        /// </summary>
        private void LoadTCPStates()
        {
            foreach (Control c in grbTCPStates.Controls)
            {
                if (c.GetType() == typeof(PictureBox))
                {
                    PictureBox pb = (PictureBox)c;
                    switch (pb.Name)
                    {
                        case "pbEstab":
                            pb.BackColor = Properties.Settings.Default.TCP_ESTAB;
                            break;
                        case "pbCloseWait":
                            pb.BackColor = Properties.Settings.Default.TCP_CLOSE_WAIT;
                            break;
                        case "pbSynSent":
                            pb.BackColor = Properties.Settings.Default.TCP_SYN_SENT;
                            break;
                        case "pbTimeWait":
                            pb.BackColor = Properties.Settings.Default.TCP_TIME_WAIT;
                            break;
                        case "pbListen":
                            pb.BackColor = Properties.Settings.Default.TCP_LISTEN;
                            break;
                        case "pbLastAck":
                            pb.BackColor = Properties.Settings.Default.TCP_LAST_ACK;
                            break;
                        case "pbFin1":
                            pb.BackColor = Properties.Settings.Default.TCP_FIN_WAIT_1;
                            break;
                        case "pbFin2":
                            pb.BackColor = Properties.Settings.Default.TCP_FIN_WAIT_2;
                            break;
                        case "pbAck":
                            pb.BackColor = Properties.Settings.Default.TCP_ACK;
                            break;
                        case "pbClosing":
                            pb.BackColor = Properties.Settings.Default.TCP_CLOSING;
                            break;
                        case "pbSynRec":
                            pb.BackColor = Properties.Settings.Default.TCP_SYN_RECEIVED;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Wired to the Paint event of the eleven TCP state swatches only; with an empty body each
        /// swatch shows just its BackColor.
        /// </summary>
        private void pbEstab_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Shared click handler for all fifteen swatches: it seeds a colour dialog with the stored
        /// colour for the clicked box, and on OK updates both the box and the matching setting,
        /// saving immediately.
        /// </summary>
        private void colorSwatch_Click(object sender, EventArgs e)
        {
            // The cast holds because the designer wires this handler only to PictureBox Click
            // events.
            PictureBox pb = (PictureBox)sender;

            ColorDialog cd = new ColorDialog();
            // FullOpen shows the custom colour section up front, so any colour can be picked, not
            // only the basic palette.
            cd.FullOpen = true;

            // A box whose name matches no case leaves c as the default, empty Color, so the dialog
            // opens without a stored colour.
            Color c = new Color();
            switch (pb.Name)
            {
                case "pbRX1":
                    c = Properties.Settings.Default.RX1;
                    break;
                case "pbRX2":
                    c = Properties.Settings.Default.RX2;
                    break;
                case "pbTX1":
                    c = Properties.Settings.Default.TX1;
                    break;
                case "pbTX2":
                    c = Properties.Settings.Default.TX2;
                    break;
                case "pbEstab":
                    c = Properties.Settings.Default.TCP_ESTAB;
                    break;
                case "pbCloseWait":
                    c = Properties.Settings.Default.TCP_CLOSE_WAIT;
                    break;
                case "pbSynSent":
                    c = Properties.Settings.Default.TCP_SYN_SENT;
                    break;
                case "pbTimeWait":
                    c = Properties.Settings.Default.TCP_TIME_WAIT;
                    break;
                case "pbListen":
                    c = Properties.Settings.Default.TCP_LISTEN;
                    break;
                case "pbLastAck":
                    c = Properties.Settings.Default.TCP_LAST_ACK;
                    break;
                case "pbFin1":
                    c = Properties.Settings.Default.TCP_FIN_WAIT_1;
                    break;
                case "pbFin2":
                    c = Properties.Settings.Default.TCP_FIN_WAIT_2;
                    break;
                case "pbAck":
                    c = Properties.Settings.Default.TCP_ACK;
                    break;
                case "pbClosing":
                    c = Properties.Settings.Default.TCP_CLOSING;
                    break;
                case "pbSynRec":
                    c = Properties.Settings.Default.TCP_SYN_RECEIVED;
                    break;
            }

            cd.Color = c;
            // If the dialog is cancelled, neither the swatch nor the setting changes.
            if (System.Windows.Forms.DialogResult.OK == cd.ShowDialog())
            {
                // The swatch is recoloured before the setting is written, so the dialog shows the
                // new colour even for a name that matches no case below and is never saved.
                pb.BackColor = cd.Color;
                c = cd.Color;
                switch (pb.Name)
                {
                    case "pbRX1":
                        Properties.Settings.Default.RX1 = c;
                        Properties.Settings.Default.Save();
                        break;
                    case "pbRX2":
                        Properties.Settings.Default.RX2 = c;
                        Properties.Settings.Default.Save();
                        break;
                    case "pbTX1":
                        Properties.Settings.Default.TX1 = c;
                        Properties.Settings.Default.Save();
                        break;
                    case "pbTX2":
                        Properties.Settings.Default.TX2 = c;
                        Properties.Settings.Default.Save();
                        break;
                    case "pbEstab":
                        Properties.Settings.Default.TCP_ESTAB = c;
                        Properties.Settings.Default.Save();
                        break;
                    case "pbCloseWait":
                        Properties.Settings.Default.TCP_CLOSE_WAIT = c;
                        Properties.Settings.Default.Save();
                        break;
                    case "pbSynSent":
                        Properties.Settings.Default.TCP_SYN_SENT = c;
                        Properties.Settings.Default.Save();
                        break;
                    case "pbTimeWait":
                        Properties.Settings.Default.TCP_TIME_WAIT = c;
                        Properties.Settings.Default.Save();
                        break;
                    case "pbListen":
                        Properties.Settings.Default.TCP_LISTEN = c;
                        Properties.Settings.Default.Save();
                        break;
                    case "pbLastAck":
                        Properties.Settings.Default.TCP_LAST_ACK = c;
                        Properties.Settings.Default.Save();
                        break;
                    case "pbFin1":
                        Properties.Settings.Default.TCP_FIN_WAIT_1 = c;
                        Properties.Settings.Default.Save();
                        break;
                    case "pbFin2":
                        Properties.Settings.Default.TCP_FIN_WAIT_2 = c;
                        Properties.Settings.Default.Save();
                        break;
                    case "pbAck":
                        Properties.Settings.Default.TCP_ACK = c;
                        Properties.Settings.Default.Save();
                        break;
                    case "pbClosing":
                        Properties.Settings.Default.TCP_CLOSING = c;
                        Properties.Settings.Default.Save();
                        break;
                    case "pbSynRec":
                        Properties.Settings.Default.TCP_SYN_RECEIVED = c;
                        Properties.Settings.Default.Save();
                        break;
                }
            }

        }

        /// <summary>
        /// Persists the start-with-Windows flag and then mirrors it in the registry, so the setting
        /// and the Run entry stay in step.
        /// </summary>
        private void ckStartWindows_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.STARTWINDOWS = ckStartWindows.Checked;
            Properties.Settings.Default.Save();
            Properties.Settings.Default.Reload();
            if (ckStartWindows.Checked == true)
            {
                // CreateSubKey opens the Run key under HKEY_CURRENT_USER, creating it if absent,
                // with write access; the value points at gallalor2.exe in the application's
                // start-up folder.
                Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run\");
                // The value name "GallaLor 2" must be identical here and in DeleteValue
                // below, or the startup entry cannot be removed.
                rk.SetValue("GallaLor 2", Application.StartupPath + @"\gallalor2.exe");
                rk.Close();
            }
            else
            {
                Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run\");
                // Passing true makes DeleteValue throw if the "GallaLor 2" value does not exist.
                rk.DeleteValue("GallaLor 2", true);
                rk.Close();
            }
        }

        /// <summary>
        /// Stores whether the main window starts minimized; the value is saved on every toggle, not
        /// on Done.
        /// </summary>
        private void cbStartMin_CheckedChanged(object sender, EventArgs e)
        {
            BV_Map_Locator.Properties.Settings.Default.VISSTART = cbStartMin.Checked;
            Properties.Settings.Default.Save();
            Properties.Settings.Default.Reload();
        }

        /// <summary>
        /// Stores the chosen unit text, one of "Bytes", "KB", "MB", "GB" or "TB" from the designer
        /// list; Text is read, so the stored value is the item's label, not its index.
        /// </summary>
        private void cbDisplayBytes_SelectedIndexChanged(object sender, EventArgs e)
        {
            BV_Map_Locator.Properties.Settings.Default.DISPLAYBYTES = cbDisplayBytes.Text;
            Properties.Settings.Default.Save();
            Properties.Settings.Default.Reload();
        }

        /// <summary>
        /// Empty because every control has already saved its change; the button's DialogResult of
        /// OK closes the form when it is shown with ShowDialog.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {

        }

        private void cbTranPercentage_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Chooses between the two map image names; checked stores "map_fade", which the
        /// constructor tests for, unchecked stores "nsa_open".
        /// </summary>
        private void cbLightMap_CheckedChanged(object sender, EventArgs e)
        {
            if (cbLightMap.Checked)
            {
                Properties.Settings.Default.MAPIMAGE = "map_fade";
            }
            else
            {
                Properties.Settings.Default.MAPIMAGE = "nsa_open";
            }
            // Save writes the choice to the user settings store and Reload re-reads it, the same
            // Save-then-Reload pair every handler in this form uses.
            Properties.Settings.Default.Save();
            Properties.Settings.Default.Reload();
        }

    }
}
