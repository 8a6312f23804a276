using System;
using System.Drawing;
using System.Windows.Forms;

namespace Axiom_Host
{
    public partial class MainWindow : Form
    {
        //-----------------------------------------------------------------------
        public MainWindow()
        {
            InitializeComponent();

            //...set the title bar to include the program version number
            Text = "Axiom Diagnostics Terminal - V" + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version?.ToString();

            // The status is set before the module is created so the first UpdateCommsStatus call
            // shows "Not Connected" rather than waiting for the first tick.
            commsStatus = CommsStatusCodes.PortNotOpen;

            commsModule = new();

            // This fills the labels straight away, so the designer placeholder text is never left
            // on screen for the first second.
            UpdateCommsStatus();

            //...initialise the "One Second" timer that is used to update the display
            System.Windows.Forms.Timer loTimer = new() { Interval = 1000 };
            // A Windows Forms timer raises Tick on the UI thread, so the handler can write to
            // controls directly.
            loTimer.Tick += OneSecondTicker;
            loTimer.Start();
        }
        //-----------------------------------------------------------------------
        private void MainWindowSizeChanged(object sender, EventArgs e)
        {
            //...locate the gas reading panel with the same border as the status panel
            int iStatusBorder = 30;

            //...horizontal centre the gas reading panel
            int iPanelXPos = (Width / 2) - (panelGasReading.Width / 2);

            // For example, a width of 857 and a panel of 414 give x = 428 - 207 = 221.
            panelGasReading.Location = new Point(iPanelXPos, iStatusBorder);

            //...horizontal centre the status report panel
            iPanelXPos = (Width / 2) - (panelStatus.Width / 2);

            // The status panel sits 10 px below the gas panel: 30 + 158 + 10 = 198.
            panelStatus.Location = new Point(iPanelXPos, iStatusBorder + panelGasReading.Height + 10);
        }
        //-----------------------------------------------------------------------
        private void OnFormLoaded(object sender, EventArgs e)
        {
            // This is hooked to Shown so the panels are centred once the window has its real size.
            MainWindowSizeChanged(sender, e);
        }
        //-----------------------------------------------------------------------
        private void OneSecondTicker(object myObject, EventArgs myEventArgs)
        {
            // The module's status is copied here so that one tick renders a single consistent
            // state, even if the module changes it partway through.
            commsStatus = commsModule.CommsStatus;

            UpdateCommsStatus();
        }
        //-----------------------------------------------------------------------
        private void UpdateCommsStatus()
        {
            // PortOpened and Connected keep these defaults, so they show light grey just like
            // PortNotOpen.
            string loStatusMessage = "";
            Color loStatusColour = Color.LightGray, loTextColour = Color.Black;

            switch (commsStatus)
            {
                case CommsStatusCodes.PortNotOpen:
                    loStatusMessage = "Not Connected";
                    loStatusColour = Color.LightGray;
                    break;

                case CommsStatusCodes.PortOpened:
                    loStatusMessage = "Attempting to connect...";
                    break;

                case CommsStatusCodes.Connected:
                    loStatusMessage = "Connected";
                    break;

                case CommsStatusCodes.WarmingUp:
                    loStatusMessage = "Connected: Warming Up";
                    loStatusColour = Color.Orange;
                    break;

                case CommsStatusCodes.StatusFaults:
                    loStatusMessage = "Connected: Faults Detected";
                    loStatusColour = Color.Orange;
                    break;

                case CommsStatusCodes.ReadingsAvailable:
                    loStatusMessage = "Connected: Ready";
                    loStatusColour = Color.LightGreen;
                    break;
            }

            // Text colour is always black, because no case changes loTextColour.
            lblCommsStatus.Text = loStatusMessage;
            lblCommsStatus.ForeColor = loTextColour;
            lblCommsStatus.BackColor = loStatusColour;
            tbGasReading.BackColor = loStatusColour;
            tbGasReading.ForeColor = loTextColour;
            lblReadingUnits.BackColor = loStatusColour;
            lblReadingUnits.ForeColor = loTextColour;

            //...get the sensor details (if any new sensor has been connected, they will normally have been read when the connection was achieved,
            //   but this call can force a read if the sensor was disconnected and a new one connected quickly during which the status would
            //   not have changed and hence the module did not notice the swap)
            SensorDetails loSensor = commsModule.GetSensorDetails();

            if (loSensor.Valid)
            {
                lblBatchNumber.Text = loSensor.BatchNumber;
                lblSensorType.Text = loSensor.SensorType;
                lblSerialNumber.Text = loSensor.SerialNumber;
                // The date uses the current culture's long date format.
                lblFirmwareRev.Text = loSensor.FirmwareRevision + loSensor.FirmwareVariation + " (" + loSensor.FirmwareDate.ToLongDateString() + ")";
                lblModbusAddress.Text = loSensor.ModbusAddress.ToString();

                //...display the current alarm level bearing in mind if the master is working in %Vol or %LFL        
                if ((loSensor.AlarmOutputThreshold > 0) && (loSensor.SensorFSD > 0))
                {
                    if (Properties.Settings.Default.DisplayByLFL)
                    {
                        // The FSD > 0 guard above prevents a divide by zero. For example, a
                        // threshold of 2.2 with an FSD of 4.4 gives 50.00 %LFL.
                        float loLFL = (loSensor.AlarmOutputThreshold / loSensor.SensorFSD) * 100;
                        lblAlarmLevel.Text = loLFL.ToString("F2") + " %LFL";
                    }
                    else
                    {
                        lblAlarmLevel.Text = loSensor.AlarmOutputThreshold.ToString("F3") + " %Vol";
                    }
                }
                else
                    lblAlarmLevel.Text = "";
            }
            else
            {
                lblBatchNumber.Text = "";
                lblSensorType.Text = "";
                lblSerialNumber.Text = "";
                lblFirmwareRev.Text = "";
                lblModbusAddress.Text = "";
                lblAlarmLevel.Text = "";
            }

            lblComPort.Text = commsModule.ComPort;

            //...get latest sensor gas readings
            SensorReadings loReadings = commsModule.GetSensorReadings();

            if (loReadings.Valid)
            {
                //...if alarm is currently active change gas bargraph to red background
                if (loReadings.GasReading1 > loSensor.AlarmOutputThreshold)
                {
                    // This compares against the raw alarm threshold in whichever mode is shown, so
                    // the red background does not depend on the %LFL setting. If the sensor
                    // details are not valid, the threshold comes from that invalid record.
                    tbGasReading.BackColor = Color.OrangeRed;
                    lblReadingUnits.BackColor = Color.OrangeRed;
                }

                //...update display and set the gas units label to match the selected operating mode
                if ((commsStatus == CommsStatusCodes.StatusFaults) || (commsStatus == CommsStatusCodes.WarmingUp))
                {
                    //...dont show gas reading, when faults are present
                    tbGasReading.Text = "-----";
                }
                else if (Properties.Settings.Default.DisplayByLFL && loSensor.SensorFSD > 0)
                {
                    //...work out the gas reading as a %LFL
                    float loLFL = (loReadings.GasReading1 / loSensor.SensorFSD) * 100;

                    tbGasReading.Text = loLFL.ToString("F2");
                    lblReadingUnits.Text = " %LFL";
                }
                else
                {
                    //...show gas reading in percentage by volume
                    tbGasReading.Text = loReadings.GasReading1.ToString("F2");
                    lblReadingUnits.Text = " %Vol";
                }

                lblReadingUnits.Visible = true;
            }
            else
            {
                // The units label is hidden, not just emptied, so no coloured strip shows beside
                // "N/A".
                lblReadingUnits.Text = "";
                lblReadingUnits.Visible = false;
                tbGasReading.Text = "N/A";
            }

            //...only show configuration buttons if we are connected with a sensor
            butConfig.Enabled = (commsStatus >= CommsStatusCodes.Connected);
            butModbusAddSet.Enabled = (commsStatus >= CommsStatusCodes.Connected);
        }
        //-----------------------------------------------------------------------
        private void butViewStatusFlags_Click(object sender, EventArgs e)
        {
            //...open the individual flag state dialog
            using ViewStatusFlags loForm = new ViewStatusFlags(commsModule);
            loForm.ShowDialog();
        }
        //-----------------------------------------------------------------------
        private void butModbusAddSet_Click(object sender, EventArgs e)
        {
            //...only allow this if a sensor is connected
            if (commsModule.CommsStatus >= CommsStatusCodes.Connected)
            {
                //...open the Modbus address dialog
                using SetModbusAddress loForm = new(commsModule);
                loForm.ShowDialog();
            }
            else
                MessageBox.Show("No sensor connected.\n\nThe Modbus address cannot be set at this time", "Set Modbus Address", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        //-----------------------------------------------------------------------
        private void butSettings_Click(object sender, EventArgs e)
        {
            //...open the settings choices dialog
            using EditSettings loForm = new();
            // The port is reopened only when the dialog is confirmed, so Cancel leaves the link as
            // it was.
            if (loForm.ShowDialog() == DialogResult.OK)
            {
                //...update the settings through the modbus comms module
                commsModule.ChangeComPort();
            }
        }
        //-----------------------------------------------------------------------
        private void butConfig_Click(object sender, EventArgs e)
        {
            //...only allow this if a sensor is connected
            if (commsModule.CommsStatus >= CommsStatusCodes.Connected)
            {
                //...should we present the complex configuration options
                if (Properties.Settings.Default.OperatingMode == 131)
                {
                    //...open the full device configuration dialog
                    using ConfigDevice loForm1 = new ConfigDevice(commsModule);
                    loForm1.ShowDialog();
                }
                else
                {
                    //...open the customer specific version
                    using ConfigDeviceCustomerVersion loForm2 = new ConfigDeviceCustomerVersion(commsModule);
                    loForm2.ShowDialog();
                }
            }
            else
                MessageBox.Show("No sensor connected.\n\nThe device configuration options cannot be set at this time", "Configure Device", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        //-----------------------------------------------------------------------
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using AboutBox aboutBox = new();
            aboutBox.ShowDialog();
        }
        //-----------------------------------------------------------------------
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closing the main form ends the application's message loop.
            Close();
        }
    }
}
