/*
 * Lets the user change a connected device's output type, Modbus address and alarm threshold, and
 * force its analogue output level, all through the comms module passed in. Each setter sends a
 * request and records the value it asked for. A 500 ms timer then polls the comms module's
 * reported values, and when one matches the request it turns that panel light green for one tick
 * before restoring the default colour. The output type list starts empty and is filled by the
 * timer once the device reports a mode, with a flag so that this selection is not sent back as a
 * new request.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Axiom_Host
{
    public partial class ConfigDevice : Form
    {
        /// <summary>
        /// Every read from and write to the device in this dialog goes through this module.
        /// </summary>
        MODBUSMasterComms commsModule; 
        /// <summary>
        /// Set on the tick that turned the panel green; the next tick clears it and restores the
        /// colour, so the green lasts about one 500 ms interval.
        /// </summary>
        bool flashOutputPanel;
        /// <summary>
        /// Set by the timer just before it selects the reported mode, so the selection handler
        /// skips sending that mode back to the device.
        /// </summary>
        bool suppressOutputModeChange;

        /// <summary>
        /// Unknown means no output mode change is waiting to be confirmed.
        /// </summary>
        OutputTypes requestedOutputMode = OutputTypes.Unknown;

        /// <summary>
        /// 0 means no pending request; valid addresses are 1 to 247, so 0 never clashes with a real
        /// request.
        /// </summary>
        byte requestedModbusAddress;
        bool flashAddressPanel;

        /// <summary>
        /// Holds the value in the units the comms module reports (after any %LFL conversion); 0
        /// means no pending request. It is compared for exact equality with the reported threshold.
        /// </summary>
        float requestedAlarmLevel;
        bool flashAlarmLevelPanel;

        /// <summary>
        /// True while an override level has been sent and not cancelled; OnClose checks it.
        /// </summary>
        bool overrideAnalogOutput;

        public ConfigDevice(MODBUSMasterComms comms)
        {
            this.commsModule = comms; 
            InitializeComponent();
            // The timer is only held in this local, so it is disposed through the FormClosed
            // lambda below.
            System.Windows.Forms.Timer feedbackTimer = new System.Windows.Forms.Timer { Interval = 500 };
            feedbackTimer.Tick += new EventHandler(TickerRoutine);
            feedbackTimer.Start();
            FormClosed += (sender, e) => feedbackTimer.Dispose();
            // Leaves the list empty until TickerRoutine sees a mode other than Unknown from the
            // comms module.
            this.comboOutputType.SelectedIndex = -1;
            commsModule.GetOutputMode();

            // In %LFL mode the threshold is shown as a percentage of sensor full scale, e.g.
            // threshold 2.5 with FSD 5 gives "50.00".
            if (Properties.Settings.Default.DisplayByLFL)
            {
                this.labelAlarmLevel.Text = "Alarm Level (%LFL)";
                SensorDetails sd = commsModule.GetSensorDetails();
                float Threshold = (sd.AlarmOutputThreshold / sd.SensorFSD) * 100.0F;
                this.tbAlarmLevel.Text = Threshold.ToString("F2", CultureInfo.InvariantCulture);
            }
            else
            {
                this.labelAlarmLevel.Text = "Alarm Level (%Vol)";
                this.tbAlarmLevel.Text = commsModule.AlarmOutputThreshold.ToString("F3", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Cancels an active override so the output is not left forced once the dialog has gone.
        /// </summary>
        private void OnClose(object sender, FormClosingEventArgs e)
        {
            if (overrideAnalogOutput)
            {
                commsModule.OverrideAnalogueOutput(0xFFFF);
            }
        }
        /// <summary>
        /// Colours set on the previous tick are reset before new matches are checked, so a panel
        /// turned green here stays green for exactly one tick.
        /// </summary>
        void TickerRoutine(Object myObject, EventArgs myEventArgs)
        {
            if (flashOutputPanel)
            {
                panelOutputMode.BackColor = SystemColors.Control;
                flashOutputPanel = false;
            }

            if (flashAddressPanel)
            {
                panelModbusAddress.BackColor = SystemColors.Control;
                flashAddressPanel = false;
            }

            if (flashAlarmLevelPanel)
            {
                panelAlarmLevel.BackColor= SystemColors.Control;
                flashAlarmLevelPanel= false;
            }

            // Because this is an else-if, a pending output mode request is not checked on the tick
            // that fills the list.
            if (this.comboOutputType.SelectedIndex == -1 && commsModule.OutputMode != OutputTypes.Unknown)
            {
                suppressOutputModeChange = true;
                // The enum's integer value is used directly as the list index.
                this.comboOutputType.SelectedIndex = (int)commsModule.OutputMode;   
            }else if (requestedOutputMode != OutputTypes.Unknown)
            {
                if (requestedOutputMode == commsModule.OutputMode)
                {
                    requestedOutputMode = OutputTypes.Unknown;
                    panelOutputMode.BackColor = Color.LightGreen;
                    flashOutputPanel = true;
                }
            }

            if (requestedModbusAddress > 0)
            {
               if (commsModule.ModbusAddress == requestedModbusAddress)
               {
                    requestedModbusAddress = 0;
                    panelModbusAddress.BackColor = Color.LightGreen;
                    flashAddressPanel = true;
               }
            }

            if (requestedAlarmLevel > 0)
            {
                if (commsModule.AlarmOutputThreshold == requestedAlarmLevel)
                {
                    requestedAlarmLevel = 0;
                    panelAlarmLevel.BackColor = Color.LightGreen;
                    flashAlarmLevelPanel = true;
                }
            }
        }

        /// <summary>
        /// Sends the chosen mode only for user selections; programmatic selections are skipped
        /// through the suppress flag.
        /// </summary>
        private void comboOutputType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (suppressOutputModeChange)
            {
                suppressOutputModeChange = false;
                return;
            }

            // The four indices match the four list items; -1 (nothing selected) sends nothing.
            if ((comboOutputType.SelectedIndex >= 0) && (comboOutputType.SelectedIndex <= 3))
            {
                commsModule.SetOutputMode((OutputTypes)comboOutputType.SelectedIndex);
                requestedOutputMode = (OutputTypes)comboOutputType.SelectedIndex;
            }
        }

        private void butSetModbusAddress_Click(object sender, EventArgs e)
        {
            // These limits match the NumericUpDown's own minimum and maximum.
            if ((numModbusAddress.Value >= 1) && (numModbusAddress.Value <= 247))
            {
                requestedModbusAddress = (byte)numModbusAddress.Value;
                commsModule.SetModbusAddress(requestedModbusAddress);
            }
        }

        /// <summary>
        /// Acts as a Set/Cancel toggle button.
        /// </summary>
        private void checkSetAnalog_CheckedChanged(object sender, EventArgs e)
        {
            if (checkSetAnalog.Checked)
            {
                // The USB connection bit of StatusFlags2 is treated here as a direct USB
                // connection, where the analogue output is unavailable.
                if ((commsModule.GetSensorReadings().StatusFlags2 & RegisterMap.USBConnectionFlag) > 0)
                {
                    MessageBox.Show("The connected unit is connected directly by a USB cable and therefore the analogue output " +
                        "is not currently available", "Unable to set analogue output", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Unchecking raises CheckedChanged again, so the else branch runs, sends the
                    // cancel value and sets the text back to "Set".
                    checkSetAnalog.Checked = false;
                    return;
                }

                // The RS485 and RS232 output types are the serial (Modbus) outputs, which have no
                // analogue signal to override.
                if (commsModule.OutputMode >= OutputTypes.RS485)
                {
                    MessageBox.Show("The connected unit is configured for a communications output, so the analogue output is not connected",
                                    "Unable to set analogue output", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    checkSetAnalog.Checked = false;
                    return;
                }

                // The level is a percentage from 0 to 100, kept in that range by
                // OnAnalogOverrideChanged.
                UInt16 Level = (UInt16)numAnalogLevel.Value;
                commsModule.OverrideAnalogueOutput(Level);
                checkSetAnalog.Text = "Cancel";
                overrideAnalogOutput= true;
            }
            else
            {
                commsModule.OverrideAnalogueOutput(0xFFFF);
                checkSetAnalog.Text = "Set";
                overrideAnalogOutput= false;
            }
        }

        /// <summary>
        /// The control allows up to 247, so values above 100 are pulled back here. Assigning Value
        /// raises ValueChanged again, and that second call passes straight through.
        /// </summary>
        private void OnAnalogOverrideChanged(object sender, EventArgs e)
        {
            if (numAnalogLevel.Value > 100)
            {
                numAnalogLevel.Value = 100;
            }
            if (numAnalogLevel.Value < 0)
            {
                numAnalogLevel.Value = 0;
            }

            // If override is in progress, update the level whilst the value is changing
            // Only has an effect on analogue outputs
            if (checkSetAnalog.Checked)
            {
                UInt16 Level = (UInt16)numAnalogLevel.Value;
                commsModule.OverrideAnalogueOutput(Level);
                overrideAnalogOutput= true;
            }
        }

        /// <summary>
        /// Closing comes from the button's DialogResult of Cancel, not from this handler.
        /// </summary>
        private void butClose_Click(object sender, EventArgs e)
        {
        }


        private void butSetAlarmLevel_Click(object sender, EventArgs e)
        {
            if (this.tbAlarmLevel.Text.Length > 0)
            {
                float fAlarmLevel;
                try
                {
                    fAlarmLevel = float.Parse(this.tbAlarmLevel.Text, CultureInfo.InvariantCulture);
                }
                catch
                {
                    MessageBox.Show("Invalid text in alarm field", "Invalid value", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Accepts values above 0 and up to 100, the same range the Enter check in
                // tbAlarmLevel_KeyPress uses.
                if ((fAlarmLevel <= 0) || (fAlarmLevel > 100))
                {
                    MessageBox.Show("Invalid ", "Invalid value", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Converts the entered percentage back to the device value, the reverse of the
                // constructor; e.g. 20 with FSD 5 gives 1.0.
                if (Properties.Settings.Default.DisplayByLFL)
                {
                    SensorDetails sd = commsModule.GetSensorDetails();
                    requestedAlarmLevel = (fAlarmLevel * sd.SensorFSD) / 100.0F;
                }
                else
                {
                    requestedAlarmLevel = fAlarmLevel;
                }
                // The timer later compares the reported threshold with requestedAlarmLevel to turn
                // the panel green.
                commsModule.SetAlarmThreshold(requestedAlarmLevel);
            }
            else
            {
                MessageBox.Show("No value has been entered to set alarm level to", "Invalid value", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Filters keystrokes so the box can hold only a short positive number.
        /// </summary>
        private void tbAlarmLevel_KeyPress(object sender, KeyPressEventArgs e)
        {
            bool InvalidText = false;

            // Only allow digits, decimal point and control characters to be entered into the box
            
            TextBox t = (TextBox)sender;

            if ((Char.IsDigit(e.KeyChar)) || (e.KeyChar == '.') || (e.KeyChar == 8))
            {
                // A digit is refused once the text already has six characters, whatever is
                // selected.
                if (Char.IsDigit(e.KeyChar) && (t.Text.Length > 5))
                {
                    e.Handled = true;
                    return;
                }

                // Refuses a second decimal point.
                if ((e.KeyChar == '.') && t.Text.Contains('.'))
                {
                    e.Handled = true;
                    return;
                }

                e.Handled = false;
                return;
            }

            // If the key is a carriage return, check whether there is a valid number in the textbox and flag an error
            // if not, to prevent being able to set an invalid number

            if (e.KeyChar == '\r')
            {
                e.Handled = false;
                // Starting at -1 makes a failed parse also fail the range check below.
                float fMeasure = -1;
                try
                {
                    fMeasure = float.Parse(t.Text, CultureInfo.InvariantCulture);
                }
                catch (System.FormatException)
                {
                    InvalidText = true;
                }

                if ((fMeasure <= 0) || (fMeasure > 100))
                {
                    InvalidText = true;
                }

                if (InvalidText)
                {
                    MessageBox.Show("Alarm Level value is out of range or not valid", "Invalid Number", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    e.Handled = true;
                    return;
                }
            }
            else
            {
                // Every other key is swallowed, including control characters other than backspace
                // and Enter.
                e.Handled = true;
            }
        }
    }
}
