/*
 * A fixed-size dialog that changes a connected device's output type and Modbus address through the
 * comms object and confirms each change by briefly turning the matching panel green. The
 * constructor asks the device for its output mode and starts a 500 ms timer. Each tick fills the
 * combo box once a known mode is reported, then compares any pending request with the value the
 * comms object now reports. A request is stored when it is sent and cleared when the reported
 * value matches it. The green colour is reset on the next tick, so a flash lasts about one tick.
 */
namespace Axiom_Host
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class ConfigDeviceCustomerVersion : Form
    {
        private OutputTypes requestedOutputMode = OutputTypes.Unknown;
        private MODBUSMasterComms commsModule;
        private bool flashOutputPanel;
        private bool suppressOutputModeChange;
        private byte requestedModbusAddress = 0;
        private bool flashAddressPanel;
        private float requestedAlarmLevel;
        private bool flashAlarmLevelPanel;

        private IContainer components = null;
        private ComboBox comboOutputType;
        private Label label1;
        private Button butClose;
        private Button butSetModbusAddress;
        private NumericUpDown numModbusAddress;
        private Label label2;
        private Panel panelOutputMode;
        private Panel panelModbusAddress;
        private Button button1;

        public ConfigDeviceCustomerVersion(MODBUSMasterComms comms)
        {
            commsModule = comms;

            InitializeComponent();

            // start a timer for feedback during polls etc.
            Timer feedbackTimer = new Timer() { Interval = 500 };
            feedbackTimer.Tick += TickerRoutine;
            feedbackTimer.Start();
            // Disposing the timer when the form closes stops ticks from touching controls that no
            // longer exist.
            FormClosed += (sender, e) => feedbackTimer.Dispose();

            // Starting with no selection lets TickerRoutine detect -1 and load the device's mode.
            // The reply is read from commsModule.OutputMode there, not here.
            comboOutputType.SelectedIndex = -1;
            commsModule.GetOutputMode();
        }

        private void OnClose(object sender, FormClosingEventArgs e)
        {
        }

        private void TickerRoutine(object myObject, EventArgs myEventArgs)
        {
            // Undoes the green flash set on the previous tick.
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

            // Setting SelectedIndex raises SelectedIndexChanged, so the flag is set first to keep
            // the handler from sending the device's own mode back to it. The int cast assumes the
            // OutputTypes values follow the combo item order 0 to 3.
            if (comboOutputType.SelectedIndex == -1 &&
               commsModule.OutputMode != OutputTypes.Unknown)
            {
                suppressOutputModeChange = true;
                comboOutputType.SelectedIndex = (int)commsModule.OutputMode;
            }
            else
            {
                // A pending mode request is confirmed only when the reported mode equals it. The
                // request is then reset to Unknown so the flash happens once.
                if (requestedOutputMode != OutputTypes.Unknown && requestedOutputMode == commsModule.OutputMode)
                {
                    requestedOutputMode = OutputTypes.Unknown;
                    panelOutputMode.BackColor = Color.LightGreen;
                    flashOutputPanel = true;
                }
            }

            // Zero means no address change is pending. Valid requests are 1 to 247, so zero never
            // clashes with a real request.
            if (requestedModbusAddress > 0 &&
              commsModule.ModbusAddress == requestedModbusAddress)
            {
                // flash a green panel to indicate that the request was successful
                requestedModbusAddress = 0;
                panelModbusAddress.BackColor = Color.LightGreen;
                flashAddressPanel = true;
            }
        }

        private void comboOutputType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The flag is consumed by the single programmatic change it was set for.
            if (suppressOutputModeChange)
            {
                suppressOutputModeChange = false;
                return;
            }

            // Indices 0 to 3 are the four listed output types. -1, meaning no selection, sends
            // nothing.
            if (comboOutputType.SelectedIndex >= 0 && comboOutputType.SelectedIndex <= 3)
            {
                commsModule.SetOutputMode((OutputTypes)comboOutputType.SelectedIndex);
                requestedOutputMode = (OutputTypes)comboOutputType.SelectedIndex;
            }
        }

        private void butSetModbusAddress_Click(object sender, EventArgs e)
        {
            // The range matches the up-down control's limits, and 247 or less always fits in a
            // byte.
            if (numModbusAddress.Value >= 1 && numModbusAddress.Value <= 247)
            {
                requestedModbusAddress = (byte)numModbusAddress.Value;
                commsModule.SetModbusAddress(requestedModbusAddress);
            }
        }       
        private void ConfigDeviceCustomerVersion_Load(object sender, EventArgs e)
        {

        }

        private void butClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.comboOutputType = new ComboBox();
            this.label1 = new Label();
            this.butClose = new Button();
            this.butSetModbusAddress = new Button();
            this.numModbusAddress = new NumericUpDown();
            this.label2 = new Label();
            this.panelOutputMode = new Panel();
            this.panelModbusAddress = new Panel();
            ((ISupportInitialize)(this.numModbusAddress)).BeginInit();
            this.panelOutputMode.SuspendLayout();
            this.panelModbusAddress.SuspendLayout();
            this.SuspendLayout();
            // 
            // comboOutputType
            // 
            this.comboOutputType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboOutputType.FormattingEnabled = true;
            this.comboOutputType.Items.AddRange(new object[] {
            "4-20mA Current Output",
            "0.2V to 4V Voltage Output",
            "RS485 Serial (Modbus)",
            "RS232 Serial (Modbus)"});
            this.comboOutputType.Location = new Point(9, 27);
            this.comboOutputType.Name = "comboOutputType";
            this.comboOutputType.Size = new Size(183, 28);
            this.comboOutputType.TabIndex = 0;
            this.comboOutputType.SelectedIndexChanged += new EventHandler(this.comboOutputType_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = Color.Blue;
            this.label1.Location = new Point(27, 2);
            this.label1.Name = "label1";
            this.label1.Size = new Size(139, 20);
            this.label1.TabIndex = 1;
            this.label1.Text = "Device Output Type";
            // 
            // butClose
            // 
            this.butClose.DialogResult = DialogResult.Cancel;
            this.butClose.Location = new Point(84, 205);
            this.butClose.Name = "butClose";
            this.butClose.Size = new Size(94, 29);
            this.butClose.TabIndex = 2;
            this.butClose.Text = "&Close";
            this.butClose.UseVisualStyleBackColor = true;
            this.butClose.Click += new EventHandler(this.butClose_Click);
            // 
            // butSetModbusAddress
            // 
            this.butSetModbusAddress.Location = new Point(120, 40);
            this.butSetModbusAddress.Name = "butSetModbusAddress";
            this.butSetModbusAddress.Size = new Size(44, 29);
            this.butSetModbusAddress.TabIndex = 3;
            this.butSetModbusAddress.Text = "Set";
            this.butSetModbusAddress.UseVisualStyleBackColor = true;
            this.butSetModbusAddress.Click += new EventHandler(this.butSetModbusAddress_Click);
            // 
            // numModbusAddress
            // 
            this.numModbusAddress.Location = new Point(11, 40);
            this.numModbusAddress.Maximum = new decimal(new int[] { 247, 0, 0, 0 });
            this.numModbusAddress.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numModbusAddress.Name = "numModbusAddress";
            this.numModbusAddress.Size = new Size(80, 27);
            this.numModbusAddress.TabIndex = 4;
            this.numModbusAddress.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = Color.Blue;
            this.label2.Location = new Point(8, 3);
            this.label2.Name = "label2";
            this.label2.Size = new Size(180, 20);
            this.label2.TabIndex = 5;
            this.label2.Text = "Modbus Protocol Address";
            // 
            // panelOutputMode
            // 
            this.panelOutputMode.BorderStyle = BorderStyle.Fixed3D;
            this.panelOutputMode.Controls.Add(this.label1);
            this.panelOutputMode.Controls.Add(this.comboOutputType);
            this.panelOutputMode.Location = new Point(25, 12);
            this.panelOutputMode.Name = "panelOutputMode";
            this.panelOutputMode.Size = new Size(207, 69);
            this.panelOutputMode.TabIndex = 6;
            // 
            // panelModbusAddress
            // 
            this.panelModbusAddress.BorderStyle = BorderStyle.Fixed3D;
            this.panelModbusAddress.Controls.Add(this.label2);
            this.panelModbusAddress.Controls.Add(this.numModbusAddress);
            this.panelModbusAddress.Controls.Add(this.butSetModbusAddress);
            this.panelModbusAddress.Location = new Point(25, 101);
            this.panelModbusAddress.Name = "panelModbusAddress";
            this.panelModbusAddress.Size = new Size(207, 83);
            this.panelModbusAddress.TabIndex = 7;
            // 
            // ConfigDeviceCustomerVersion
            // 
            this.AutoScaleDimensions = new SizeF(8F, 20F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(262, 246);
            this.Controls.Add(this.panelModbusAddress);
            this.Controls.Add(this.panelOutputMode);
            this.Controls.Add(this.butClose);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConfigDeviceCustomerVersion";
            this.Text = "Configure Device";
            this.FormClosing += new FormClosingEventHandler(this.OnClose);
            this.Load += new EventHandler(this.ConfigDeviceCustomerVersion_Load);
            ((ISupportInitialize)(this.numModbusAddress)).EndInit();
            this.panelOutputMode.ResumeLayout(false);
            this.panelOutputMode.PerformLayout();
            this.panelModbusAddress.ResumeLayout(false);
            this.panelModbusAddress.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
