/*
 * A settings dialog that loads the port, baud rate, auto-scan flag, display format and operating
 * mode from application settings and writes them back on Save. The port list always holds COM1 to
 * COM99 in order, and ports the system reports get a suffix. Because of that order, list index i
 * maps back to "COM" + (i + 1) whether or not the suffix is present. Save checks the operating
 * mode before storing anything, and a bad value aborts the whole save.
 */
namespace Axiom_Host
{
    using System;
    using System.IO.Ports;
    using System.Linq;
    using System.Windows.Forms;

    public partial class EditSettings : Form
    {
        /// <summary>
        /// Appended to the names of ports the system reports, so the stored port name must carry it
        /// too to match a list item.
        /// </summary>
        private const string ACTIVE_IDENT = " (Active)";

        /// <summary>
        /// The combo items are added in this order, so a combo index is also an index into this
        /// array when saving.
        /// </summary>
        int[] bauds = { 9600, 19200, 38400, 57600, 115200 };

        public EditSettings()
        {
            InitializeComponent();

            checkAutoScan.Checked = Properties.Settings.Default.AutoPortSelect;

            string[] theComPorts = SerialPort.GetPortNames();
            // Gives exactly 99 entries, with COM1 at index 0 and COM99 at index 98.
            for (int i = 1; i < 100; i++)
            {
                string thePortToTry = "COM" + i.ToString();
                if (theComPorts.Contains(thePortToTry))
                {
                    thePortToTry += ACTIVE_IDENT;
                }
                comboPort.Items.Add(thePortToTry);
            }

            // SelectedItem matches by text, so an active stored port must be looked up with the
            // suffix added.
            if (theComPorts.Contains(Properties.Settings.Default.ComPort))
            {
                comboPort.SelectedItem = Properties.Settings.Default.ComPort + ACTIVE_IDENT;
            }
            else
            {
                comboPort.SelectedItem = Properties.Settings.Default.ComPort;
            }

            // Setup the displayed options for baud rates
            foreach (int thisBaud in bauds)
            {
                comboBaud.Items.Add(thisBaud.ToString());
            }

            // Used when the stored rate is not in bauds. For example, a stored 4800 leaves the
            // index at 2 and shows 38400.
            int theIndex = 2; // 38400 as default
            for (int i = 0; i < bauds.Length; i++)
            {
                if (bauds[i] == Properties.Settings.Default.BaudRate)
                {
                    theIndex = i;
                }
            }
            comboBaud.SelectedIndex = theIndex;

            // Exactly one of the two radio buttons ends up checked.
            rbGasReadingByVol.Checked = !Properties.Settings.Default.DisplayByLFL;
            rbGasReadingByLFL.Checked = Properties.Settings.Default.DisplayByLFL;

            tbOperatingMode.Text = Properties.Settings.Default.OperatingMode.ToString();
        }

        private void butSave_Click(object sender, EventArgs e)
        {
            // Empty text leaves the stored operating mode unchanged. A parse failure becomes -2 so
            // the range check rejects it. "300" parses but fails the 0 to 255 check.
            if (tbOperatingMode.Text.Length > 0)
            {
                int newValue = -1;
                try
                {
                    newValue = Int32.Parse(tbOperatingMode.Text);
                }
                catch (Exception)
                {
                    newValue = -2;
                }

                if (newValue >= 0 && newValue <= 255)
                {
                    Properties.Settings.Default.OperatingMode = (byte)newValue;
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Invalid Operating Mode value", "Invalid Value", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            Properties.Settings.Default.AutoPortSelect = checkAutoScan.Checked;
            if (comboPort.SelectedIndex >= 0)
            {
                // Works from the position alone. Index 4, shown as "COM5 (Active)", stores "COM5".
                int thePortIndex = comboPort.SelectedIndex + 1;
                Properties.Settings.Default.ComPort = "COM" + thePortIndex.ToString();
            }
            if (comboBaud.SelectedIndex >= 0)
            {
                Properties.Settings.Default.BaudRate = bauds[comboBaud.SelectedIndex];
            }
            Properties.Settings.Default.DisplayByLFL = rbGasReadingByLFL.Checked;
            Properties.Settings.Default.Save();

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void butCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void checkAutoScan_CheckedChanged(object sender, EventArgs e)
        {
            lblPort.Enabled = !checkAutoScan.Checked;
            comboPort.Enabled = !checkAutoScan.Checked;
        }

        private void EditSettings_Load(object sender, EventArgs e)
        {
            // Setting Checked in the constructor raises CheckedChanged only when the value
            // changes. Calling the handler here applies the enabled state when the setting is
            // false as well.
            checkAutoScan_CheckedChanged(sender, e);
        }

        private void comboPort_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
    }
}
