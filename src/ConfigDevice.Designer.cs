using System.Drawing;
using System.Windows.Forms;

namespace Axiom_Host
{
    partial class ConfigDevice
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null; 

        private System.Windows.Forms.ComboBox comboOutputType;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button butClose;
        private System.Windows.Forms.Button butSetModbusAddress;
        private System.Windows.Forms.NumericUpDown numModbusAddress;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panelOutputMode;
        private System.Windows.Forms.Panel panelModbusAddress;
        private System.Windows.Forms.Panel panelAnalogOverride;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        internal System.Windows.Forms.NumericUpDown numAnalogLevel;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.CheckBox checkSetAnalog;
        private System.Windows.Forms.Panel panelAlarmLevel;
        private System.Windows.Forms.Button butSetAlarmLevel;
        private System.Windows.Forms.TextBox tbAlarmLevel;
        private System.Windows.Forms.Label labelAlarmLevel;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            comboOutputType = new ComboBox();
            label1 = new Label();
            butClose = new Button();
            butSetModbusAddress = new Button();
            numModbusAddress = new NumericUpDown();
            label2 = new Label();
            panelOutputMode = new Panel();
            panelModbusAddress = new Panel();
            panelAnalogOverride = new Panel();
            checkSetAnalog = new CheckBox();
            label4 = new Label();
            label3 = new Label();
            numAnalogLevel = new NumericUpDown();
            panelAlarmLevel = new Panel();
            butSetAlarmLevel = new Button();
            tbAlarmLevel = new TextBox();
            labelAlarmLevel = new Label();
            ((System.ComponentModel.ISupportInitialize)numModbusAddress).BeginInit();
            panelOutputMode.SuspendLayout();
            panelModbusAddress.SuspendLayout();
            panelAnalogOverride.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numAnalogLevel).BeginInit();
            panelAlarmLevel.SuspendLayout();
            SuspendLayout();
            // 
            // comboOutputType
            // 
            comboOutputType.DropDownStyle = ComboBoxStyle.DropDownList;
            comboOutputType.FormattingEnabled = true;
            comboOutputType.Items.AddRange(new object[] { "4-20mA Current Output", "0.2V to 4V Voltage Output", "RS485 Serial (Modbus)", "RS232 Serial (Modbus)" });
            comboOutputType.Location = new Point(9, 27);
            comboOutputType.Name = "comboOutputType";
            comboOutputType.Size = new Size(183, 28);
            comboOutputType.TabIndex = 0;
            comboOutputType.SelectedIndexChanged += comboOutputType_SelectedIndexChanged;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.ForeColor = Color.Blue;
            label1.Location = new Point(27, 2);
            label1.Name = "label1";
            label1.Size = new Size(139, 20);
            label1.TabIndex = 1;
            label1.Text = "Device Output Type";
            // 
            // butClose
            // 
            butClose.DialogResult = DialogResult.Cancel;
            butClose.Location = new Point(188, 275);
            butClose.Name = "butClose";
            butClose.Size = new Size(94, 29);
            butClose.TabIndex = 2;
            butClose.Text = "&Close";
            butClose.UseVisualStyleBackColor = true;
            butClose.Click += butClose_Click;
            // 
            // butSetModbusAddress
            // 
            butSetModbusAddress.Location = new Point(120, 40);
            butSetModbusAddress.Name = "butSetModbusAddress";
            butSetModbusAddress.Size = new Size(44, 29);
            butSetModbusAddress.TabIndex = 3;
            butSetModbusAddress.Text = "Set";
            butSetModbusAddress.UseVisualStyleBackColor = true;
            butSetModbusAddress.Click += butSetModbusAddress_Click;
            // 
            // numModbusAddress
            // 
            numModbusAddress.Location = new Point(11, 40);
            numModbusAddress.Maximum = new decimal(new int[] { 247, 0, 0, 0 });
            numModbusAddress.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            numModbusAddress.Name = "numModbusAddress";
            numModbusAddress.Size = new Size(80, 27);
            numModbusAddress.TabIndex = 4;
            numModbusAddress.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.ForeColor = Color.Blue;
            label2.Location = new Point(8, 3);
            label2.Name = "label2";
            label2.Size = new Size(180, 20);
            label2.TabIndex = 5;
            label2.Text = "Modbus Protocol Address";
            // 
            // panelOutputMode
            // 
            panelOutputMode.BorderStyle = BorderStyle.Fixed3D;
            panelOutputMode.Controls.Add(label1);
            panelOutputMode.Controls.Add(comboOutputType);
            panelOutputMode.Location = new Point(25, 12);
            panelOutputMode.Name = "panelOutputMode";
            panelOutputMode.Size = new Size(207, 69);
            panelOutputMode.TabIndex = 6;
            // 
            // panelModbusAddress
            // 
            panelModbusAddress.BorderStyle = BorderStyle.Fixed3D;
            panelModbusAddress.Controls.Add(label2);
            panelModbusAddress.Controls.Add(numModbusAddress);
            panelModbusAddress.Controls.Add(butSetModbusAddress);
            panelModbusAddress.Location = new Point(25, 101);
            panelModbusAddress.Name = "panelModbusAddress";
            panelModbusAddress.Size = new Size(207, 83);
            panelModbusAddress.TabIndex = 7;
            // 
            // panelAnalogOverride
            // 
            panelAnalogOverride.BorderStyle = BorderStyle.Fixed3D;
            panelAnalogOverride.Controls.Add(checkSetAnalog);
            panelAnalogOverride.Controls.Add(label4);
            panelAnalogOverride.Controls.Add(label3);
            panelAnalogOverride.Controls.Add(numAnalogLevel);
            panelAnalogOverride.Location = new Point(251, 12);
            panelAnalogOverride.Name = "panelAnalogOverride";
            panelAnalogOverride.Size = new Size(207, 172);
            panelAnalogOverride.TabIndex = 8;
            // 
            // checkSetAnalog
            // 
            checkSetAnalog.Appearance = Appearance.Button;
            checkSetAnalog.FlatAppearance.CheckedBackColor = Color.Lime;
            checkSetAnalog.FlatStyle = FlatStyle.Flat;
            checkSetAnalog.Location = new Point(9, 111);
            checkSetAnalog.Name = "checkSetAnalog";
            checkSetAnalog.Size = new Size(80, 30);
            checkSetAnalog.TabIndex = 12;
            checkSetAnalog.Text = "Set";
            checkSetAnalog.TextAlign = ContentAlignment.MiddleCenter;
            checkSetAnalog.UseVisualStyleBackColor = true;
            checkSetAnalog.CheckedChanged += checkSetAnalog_CheckedChanged;
            // 
            // label4
            // 
            label4.Location = new Point(19, 69);
            label4.Name = "label4";
            label4.Size = new Size(183, 43);
            label4.TabIndex = 6;
            label4.Text = "Percentage of full scale signal to set output to";
            // 
            // label3
            // 
            label3.ForeColor = Color.Blue;
            label3.ImageAlign = ContentAlignment.BottomLeft;
            label3.Location = new Point(30, 2);
            label3.Name = "label3";
            label3.Size = new Size(160, 40);
            label3.TabIndex = 5;
            label3.Text = "Override Analogue Output Signal";
            label3.TextAlign = ContentAlignment.TopCenter;
            // 
            // numAnalogLevel
            // 
            numAnalogLevel.Location = new Point(107, 114);
            numAnalogLevel.Maximum = new decimal(new int[] { 247, 0, 0, 0 });
            numAnalogLevel.Name = "numAnalogLevel";
            numAnalogLevel.Size = new Size(60, 27);
            numAnalogLevel.TabIndex = 4;
            numAnalogLevel.Value = new decimal(new int[] { 50, 0, 0, 0 });
            numAnalogLevel.ValueChanged += OnAnalogOverrideChanged;
            // 
            // panelAlarmLevel
            // 
            panelAlarmLevel.BorderStyle = BorderStyle.Fixed3D;
            panelAlarmLevel.Controls.Add(butSetAlarmLevel);
            panelAlarmLevel.Controls.Add(tbAlarmLevel);
            panelAlarmLevel.Controls.Add(labelAlarmLevel);
            panelAlarmLevel.Location = new Point(26, 194);
            panelAlarmLevel.Name = "panelAlarmLevel";
            panelAlarmLevel.Size = new Size(206, 75);
            panelAlarmLevel.TabIndex = 9;
            // 
            // butSetAlarmLevel
            // 
            butSetAlarmLevel.Location = new Point(121, 30);
            butSetAlarmLevel.Name = "butSetAlarmLevel";
            butSetAlarmLevel.Size = new Size(44, 29);
            butSetAlarmLevel.TabIndex = 8;
            butSetAlarmLevel.Text = "Set";
            butSetAlarmLevel.UseVisualStyleBackColor = true;
            butSetAlarmLevel.Click += butSetAlarmLevel_Click;
            // 
            // tbAlarmLevel
            // 
            tbAlarmLevel.Location = new Point(10, 30);
            tbAlarmLevel.Name = "tbAlarmLevel";
            tbAlarmLevel.Size = new Size(72, 27);
            tbAlarmLevel.TabIndex = 7;
            tbAlarmLevel.KeyPress += tbAlarmLevel_KeyPress;
            // 
            // labelAlarmLevel
            // 
            labelAlarmLevel.AutoSize = true;
            labelAlarmLevel.ForeColor = Color.Blue;
            labelAlarmLevel.Location = new Point(36, 6);
            labelAlarmLevel.Name = "labelAlarmLevel";
            labelAlarmLevel.Size = new Size(134, 20);
            labelAlarmLevel.TabIndex = 6;
            labelAlarmLevel.Text = "Alarm Level (%Vol)";
            // 
            // ConfigDevice
            // 
            AutoScaleDimensions = new SizeF(8F, 20F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(475, 315);
            Controls.Add(panelAlarmLevel);
            Controls.Add(panelAnalogOverride);
            Controls.Add(panelModbusAddress);
            Controls.Add(panelOutputMode);
            Controls.Add(butClose);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ConfigDevice";
            Text = "Configure Device";
            FormClosing += OnClose;
            ((System.ComponentModel.ISupportInitialize)numModbusAddress).EndInit();
            panelOutputMode.ResumeLayout(false);
            panelOutputMode.PerformLayout();
            panelModbusAddress.ResumeLayout(false);
            panelModbusAddress.PerformLayout();
            panelAnalogOverride.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)numAnalogLevel).EndInit();
            panelAlarmLevel.ResumeLayout(false);
            panelAlarmLevel.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
    }
}
