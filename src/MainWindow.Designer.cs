using System.Drawing;
using System.Windows.Forms;

namespace Axiom_Host {
    partial class MainWindow {
        private CommsStatusCodes commsStatus;
        private MODBUSMasterComms commsModule;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Button butSettings;
        private PictureBox axiomPicture;
        private Button butConfig;
        private PictureBox pictureBox1;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label lblBatchNumber;
        private Label lblSerialNumber;
        private Label lblFirmwareRev;
        private Label lblSensorType;
        private Label lblModbusAddress;
        private Button butModbusAddSet;
        private Label lblCommsStatus;
        private Label label8;
        private Panel panelGasReading;
        private Panel panelStatus;
        private Button butViewStatusFlags;
        private Label lblComPort;
        private Label label7;
        private PictureBox pictureBox2;
        private Label label9;
        private Label lblAlarmLevel;
        private Label label11;
        protected TextBox tbGasReading;
        protected TextBox lblReadingUnits;
        protected TextBox textBox1;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem optionsToolStripMenuItem;
        private ToolStripMenuItem settingsToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem exitToolStripMenuItem;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainWindow));
            butSettings = new Button();
            axiomPicture = new PictureBox();
            butConfig = new Button();
            pictureBox1 = new PictureBox();
            label1 = new Label();
            tbGasReading = new TextBox();
            panelGasReading = new Panel();
            lblReadingUnits = new TextBox();
            textBox1 = new TextBox();
            label2 = new Label();
            label3 = new Label();
            label4 = new Label();
            label5 = new Label();
            label6 = new Label();
            lblBatchNumber = new Label();
            lblSerialNumber = new Label();
            lblFirmwareRev = new Label();
            lblSensorType = new Label();
            lblModbusAddress = new Label();
            butModbusAddSet = new Button();
            lblCommsStatus = new Label();
            label8 = new Label();
            panelStatus = new Panel();
            lblAlarmLevel = new Label();
            label11 = new Label();
            label7 = new Label();
            lblComPort = new Label();
            butViewStatusFlags = new Button();
            menuStrip1 = new MenuStrip();
            optionsToolStripMenuItem = new ToolStripMenuItem();
            settingsToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator1 = new ToolStripSeparator();
            aboutToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator2 = new ToolStripSeparator();
            exitToolStripMenuItem = new ToolStripMenuItem();
            pictureBox2 = new PictureBox();
            label9 = new Label();
            ((System.ComponentModel.ISupportInitialize)axiomPicture).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            panelGasReading.SuspendLayout();
            panelStatus.SuspendLayout();
            menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox2).BeginInit();
            SuspendLayout();
            // 
            // butSettings
            // 
            butSettings.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            butSettings.Location = new Point(741, 539);
            butSettings.Name = "butSettings";
            butSettings.Size = new Size(94, 29);
            butSettings.TabIndex = 0;
            butSettings.Text = "&Settings";
            butSettings.UseVisualStyleBackColor = true;
            butSettings.Visible = false;
            butSettings.Click += butSettings_Click;
            // 
            // axiomPicture
            // 
            axiomPicture.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            axiomPicture.BackgroundImageLayout = ImageLayout.None;
            axiomPicture.Image = (Image)resources.GetObject("axiomPicture.Image");
            axiomPicture.InitialImage = (Image)resources.GetObject("axiomPicture.InitialImage");
            axiomPicture.Location = new Point(3, 376);
            axiomPicture.Name = "axiomPicture";
            axiomPicture.Size = new Size(240, 215);
            axiomPicture.SizeMode = PictureBoxSizeMode.Zoom;
            axiomPicture.TabIndex = 2;
            axiomPicture.TabStop = false;
            // 
            // butConfig
            // 
            butConfig.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            butConfig.Location = new Point(236, 86);
            butConfig.Name = "butConfig";
            butConfig.Size = new Size(135, 29);
            butConfig.TabIndex = 3;
            butConfig.Text = "&Unit Config";
            butConfig.UseVisualStyleBackColor = true;
            butConfig.Click += butConfig_Click;
            // 
            // pictureBox1
            // 
            pictureBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            pictureBox1.Image = Properties.Resources.ZALLELOR_Logo_Opaque__Small_;
            pictureBox1.Location = new Point(675, 44);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(182, 81);
            pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBox1.TabIndex = 4;
            pictureBox1.TabStop = false;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Segoe UI", 16.2F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label1.Location = new Point(131, 6);
            label1.Name = "label1";
            label1.Size = new Size(170, 38);
            label1.TabIndex = 5;
            label1.Text = "Gas Reading";
            // 
            // tbGasReading
            // 
            tbGasReading.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            tbGasReading.BackColor = Color.FromArgb(128, 255, 128);
            tbGasReading.Font = new Font("Segoe UI", 28.2F, FontStyle.Regular, GraphicsUnit.Point, 0);
            tbGasReading.ImeMode = ImeMode.On;
            tbGasReading.Location = new Point(18, 50);
            tbGasReading.Name = "tbGasReading";
            tbGasReading.ReadOnly = true;
            tbGasReading.Size = new Size(378, 70);
            tbGasReading.TabIndex = 1;
            tbGasReading.TabStop = false;
            tbGasReading.Text = "-250.00";
            tbGasReading.TextAlign = HorizontalAlignment.Center;
            // 
            // panelGasReading
            // 
            panelGasReading.BackColor = Color.DarkGray;
            panelGasReading.BorderStyle = BorderStyle.Fixed3D;
            panelGasReading.Controls.Add(lblReadingUnits);
            panelGasReading.Controls.Add(textBox1);
            panelGasReading.Controls.Add(tbGasReading);
            panelGasReading.Controls.Add(label1);
            panelGasReading.Location = new Point(237, 44);
            panelGasReading.Name = "panelGasReading";
            panelGasReading.Size = new Size(414, 158);
            panelGasReading.TabIndex = 6;
            // 
            // lblReadingUnits
            // 
            lblReadingUnits.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            lblReadingUnits.BackColor = Color.FromArgb(128, 255, 128);
            lblReadingUnits.BorderStyle = BorderStyle.None;
            lblReadingUnits.Font = new Font("Segoe UI", 13.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblReadingUnits.ImeMode = ImeMode.On;
            lblReadingUnits.Location = new Point(321, 86);
            lblReadingUnits.Name = "lblReadingUnits";
            lblReadingUnits.ReadOnly = true;
            lblReadingUnits.Size = new Size(65, 31);
            lblReadingUnits.TabIndex = 7;
            lblReadingUnits.TabStop = false;
            lblReadingUnits.Text = "%Vol";
            lblReadingUnits.TextAlign = HorizontalAlignment.Right;
            // 
            // textBox1
            // 
            textBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            textBox1.BackColor = Color.FromArgb(128, 255, 128);
            textBox1.Font = new Font("Segoe UI", 28.2F, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBox1.ImeMode = ImeMode.On;
            textBox1.Location = new Point(12, 42);
            textBox1.Name = "textBox1";
            textBox1.ReadOnly = true;
            textBox1.Size = new Size(0, 70);
            textBox1.TabIndex = 6;
            textBox1.TabStop = false;
            textBox1.Text = "-250.00";
            textBox1.TextAlign = HorizontalAlignment.Center;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(26, 179);
            label2.Name = "label2";
            label2.Size = new Size(104, 20);
            label2.TabIndex = 7;
            label2.Text = "Serial Number";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(26, 146);
            label3.Name = "label3";
            label3.Size = new Size(104, 20);
            label3.TabIndex = 8;
            label3.Text = "Batch Number";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(26, 211);
            label4.Name = "label4";
            label4.Size = new Size(133, 20);
            label4.TabIndex = 9;
            label4.Text = "Firmware Revision ";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(26, 245);
            label5.Name = "label5";
            label5.Size = new Size(88, 20);
            label5.TabIndex = 10;
            label5.Text = "Sensor Type";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(26, 314);
            label6.Name = "label6";
            label6.Size = new Size(128, 20);
            label6.TabIndex = 11;
            label6.Text = "MODBUS Address";
            // 
            // lblBatchNumber
            // 
            lblBatchNumber.BackColor = Color.WhiteSmoke;
            lblBatchNumber.BorderStyle = BorderStyle.Fixed3D;
            lblBatchNumber.Location = new Point(162, 141);
            lblBatchNumber.Name = "lblBatchNumber";
            lblBatchNumber.Size = new Size(126, 25);
            lblBatchNumber.TabIndex = 12;
            lblBatchNumber.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblSerialNumber
            // 
            lblSerialNumber.BackColor = Color.WhiteSmoke;
            lblSerialNumber.BorderStyle = BorderStyle.Fixed3D;
            lblSerialNumber.Location = new Point(162, 175);
            lblSerialNumber.Name = "lblSerialNumber";
            lblSerialNumber.Size = new Size(126, 25);
            lblSerialNumber.TabIndex = 13;
            lblSerialNumber.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblFirmwareRev
            // 
            lblFirmwareRev.BackColor = Color.WhiteSmoke;
            lblFirmwareRev.BorderStyle = BorderStyle.Fixed3D;
            lblFirmwareRev.Location = new Point(162, 208);
            lblFirmwareRev.Name = "lblFirmwareRev";
            lblFirmwareRev.Size = new Size(234, 25);
            lblFirmwareRev.TabIndex = 14;
            lblFirmwareRev.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblSensorType
            // 
            lblSensorType.BackColor = Color.WhiteSmoke;
            lblSensorType.BorderStyle = BorderStyle.Fixed3D;
            lblSensorType.Location = new Point(162, 242);
            lblSensorType.Name = "lblSensorType";
            lblSensorType.Size = new Size(126, 25);
            lblSensorType.TabIndex = 15;
            lblSensorType.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblModbusAddress
            // 
            lblModbusAddress.BackColor = Color.WhiteSmoke;
            lblModbusAddress.BorderStyle = BorderStyle.Fixed3D;
            lblModbusAddress.Location = new Point(162, 312);
            lblModbusAddress.Name = "lblModbusAddress";
            lblModbusAddress.Size = new Size(64, 25);
            lblModbusAddress.TabIndex = 16;
            lblModbusAddress.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // butModbusAddSet
            // 
            butModbusAddSet.Location = new Point(243, 311);
            butModbusAddSet.Name = "butModbusAddSet";
            butModbusAddSet.Size = new Size(46, 29);
            butModbusAddSet.TabIndex = 17;
            butModbusAddSet.Text = "Set";
            butModbusAddSet.UseVisualStyleBackColor = true;
            butModbusAddSet.Click += butModbusAddSet_Click;
            // 
            // lblCommsStatus
            // 
            lblCommsStatus.BackColor = Color.LightGray;
            lblCommsStatus.BorderStyle = BorderStyle.Fixed3D;
            lblCommsStatus.Font = new Font("Segoe UI", 10.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblCommsStatus.Location = new Point(46, 31);
            lblCommsStatus.Name = "lblCommsStatus";
            lblCommsStatus.Size = new Size(325, 35);
            lblCommsStatus.TabIndex = 18;
            lblCommsStatus.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.ForeColor = SystemColors.ControlText;
            label8.Location = new Point(149, 11);
            label8.Name = "label8";
            label8.Size = new Size(128, 20);
            label8.TabIndex = 19;
            label8.Text = "Connection Status";
            // 
            // panelStatus
            // 
            panelStatus.BackgroundImageLayout = ImageLayout.Stretch;
            panelStatus.BorderStyle = BorderStyle.Fixed3D;
            panelStatus.Controls.Add(lblAlarmLevel);
            panelStatus.Controls.Add(label11);
            panelStatus.Controls.Add(label7);
            panelStatus.Controls.Add(lblComPort);
            panelStatus.Controls.Add(butViewStatusFlags);
            panelStatus.Controls.Add(label8);
            panelStatus.Controls.Add(lblCommsStatus);
            panelStatus.Controls.Add(butConfig);
            panelStatus.Controls.Add(butModbusAddSet);
            panelStatus.Controls.Add(lblModbusAddress);
            panelStatus.Controls.Add(lblSensorType);
            panelStatus.Controls.Add(lblFirmwareRev);
            panelStatus.Controls.Add(lblSerialNumber);
            panelStatus.Controls.Add(lblBatchNumber);
            panelStatus.Controls.Add(label6);
            panelStatus.Controls.Add(label5);
            panelStatus.Controls.Add(label4);
            panelStatus.Controls.Add(label3);
            panelStatus.Controls.Add(label2);
            panelStatus.Location = new Point(237, 232);
            panelStatus.Name = "panelStatus";
            panelStatus.Size = new Size(414, 349);
            panelStatus.TabIndex = 20;
            // 
            // lblAlarmLevel
            // 
            lblAlarmLevel.BackColor = Color.WhiteSmoke;
            lblAlarmLevel.BorderStyle = BorderStyle.Fixed3D;
            lblAlarmLevel.Location = new Point(162, 277);
            lblAlarmLevel.Name = "lblAlarmLevel";
            lblAlarmLevel.Size = new Size(126, 25);
            lblAlarmLevel.TabIndex = 24;
            lblAlarmLevel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new Point(26, 280);
            label11.Name = "label11";
            label11.Size = new Size(87, 20);
            label11.TabIndex = 23;
            label11.Text = "Alarm Level";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new Font("Segoe UI", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label7.ForeColor = SystemColors.ActiveBorder;
            label7.Location = new Point(339, 297);
            label7.Name = "label7";
            label7.Size = new Size(66, 17);
            label7.TabIndex = 22;
            label7.Text = "COM Port";
            // 
            // lblComPort
            // 
            lblComPort.BackColor = Color.Gainsboro;
            lblComPort.BorderStyle = BorderStyle.Fixed3D;
            lblComPort.ForeColor = SystemColors.ControlDark;
            lblComPort.Location = new Point(340, 315);
            lblComPort.Name = "lblComPort";
            lblComPort.Size = new Size(64, 25);
            lblComPort.TabIndex = 21;
            lblComPort.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // butViewStatusFlags
            // 
            butViewStatusFlags.Location = new Point(46, 86);
            butViewStatusFlags.Name = "butViewStatusFlags";
            butViewStatusFlags.Size = new Size(135, 29);
            butViewStatusFlags.TabIndex = 20;
            butViewStatusFlags.Text = "&View Status Flags";
            butViewStatusFlags.UseVisualStyleBackColor = true;
            butViewStatusFlags.Click += butViewStatusFlags_Click;
            // 
            // menuStrip1
            // 
            menuStrip1.BackColor = Color.FromArgb(224, 224, 224);
            menuStrip1.ImageScalingSize = new Size(20, 20);
            menuStrip1.Items.AddRange(new ToolStripItem[] { optionsToolStripMenuItem });
            menuStrip1.Location = new Point(0, 0);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.Size = new Size(857, 28);
            menuStrip1.TabIndex = 21;
            menuStrip1.Text = "menuStrip1";
            // 
            // optionsToolStripMenuItem
            // 
            optionsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { settingsToolStripMenuItem, toolStripSeparator1, aboutToolStripMenuItem, toolStripSeparator2, exitToolStripMenuItem });
            optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            optionsToolStripMenuItem.Size = new Size(75, 24);
            optionsToolStripMenuItem.Text = "Options";
            // 
            // settingsToolStripMenuItem
            // 
            settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            settingsToolStripMenuItem.Size = new Size(145, 26);
            settingsToolStripMenuItem.Text = "Settings";
            settingsToolStripMenuItem.Click += butSettings_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(142, 6);
            // 
            // aboutToolStripMenuItem
            // 
            aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            aboutToolStripMenuItem.Size = new Size(145, 26);
            aboutToolStripMenuItem.Text = "About";
            aboutToolStripMenuItem.Click += aboutToolStripMenuItem_Click;
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new Size(142, 6);
            // 
            // exitToolStripMenuItem
            // 
            exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            exitToolStripMenuItem.Size = new Size(145, 26);
            exitToolStripMenuItem.Text = "E&xit";
            exitToolStripMenuItem.Click += exitToolStripMenuItem_Click;
            // 
            // pictureBox2
            // 
            pictureBox2.Image = Properties.Resources.Bratarex_Logo_Small;
            pictureBox2.Location = new Point(12, 44);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new Size(219, 46);
            pictureBox2.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBox2.TabIndex = 22;
            pictureBox2.TabStop = false;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new Font("Segoe UI", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label9.Location = new Point(110, 66);
            label9.Name = "label9";
            label9.Size = new Size(87, 17);
            label9.TabIndex = 23;
            label9.Text = "A ZALLELOR BRAND";
            // 
            // MainWindow
            // 
            AutoScaleDimensions = new SizeF(8F, 20F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.LightGray;
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(857, 593);
            Controls.Add(label9);
            Controls.Add(pictureBox2);
            Controls.Add(panelStatus);
            Controls.Add(panelGasReading);
            Controls.Add(pictureBox1);
            Controls.Add(axiomPicture);
            Controls.Add(butSettings);
            Controls.Add(menuStrip1);
            DoubleBuffered = true;
            HelpButton = true;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MainMenuStrip = menuStrip1;
            MinimumSize = new Size(800, 580);
            Name = "MainWindow";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Axiom Diagnostics Terminal";
            TransparencyKey = Color.LightPink;
            Shown += OnFormLoaded;
            SizeChanged += MainWindowSizeChanged;
            ((System.ComponentModel.ISupportInitialize)axiomPicture).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            panelGasReading.ResumeLayout(false);
            panelGasReading.PerformLayout();
            panelStatus.ResumeLayout(false);
            panelStatus.PerformLayout();
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox2).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
