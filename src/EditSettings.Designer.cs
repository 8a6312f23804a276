namespace Axiom_Host
{
    partial class EditSettings
    {
        private System.ComponentModel.IContainer components = null;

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
            this.butSave = new System.Windows.Forms.Button();
            this.butCancel = new System.Windows.Forms.Button();
            this.lblPort = new System.Windows.Forms.Label();
            this.comboPort = new System.Windows.Forms.ComboBox();
            this.checkAutoScan = new System.Windows.Forms.CheckBox();
            this.comboBaud = new System.Windows.Forms.ComboBox();
            this.lblBaud = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rbGasReadingByLFL = new System.Windows.Forms.RadioButton();
            this.rbGasReadingByVol = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.tbOperatingMode = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // butSave
            // 
            this.butSave.Location = new System.Drawing.Point(84, 365);
            this.butSave.Name = "butSave";
            this.butSave.Size = new System.Drawing.Size(94, 29);
            this.butSave.TabIndex = 0;
            this.butSave.Text = "&Save";
            this.butSave.UseVisualStyleBackColor = true;
            this.butSave.Click += new System.EventHandler(this.butSave_Click);
            // 
            // butCancel
            // 
            this.butCancel.Location = new System.Drawing.Point(184, 365);
            this.butCancel.Name = "butCancel";
            this.butCancel.Size = new System.Drawing.Size(94, 29);
            this.butCancel.TabIndex = 1;
            this.butCancel.Text = "&Cancel";
            this.butCancel.UseVisualStyleBackColor = true;
            this.butCancel.Click += new System.EventHandler(this.butCancel_Click);
            // 
            // lblPort
            // 
            this.lblPort.AutoSize = true;
            this.lblPort.Location = new System.Drawing.Point(34, 64);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(114, 20);
            this.lblPort.TabIndex = 2;
            this.lblPort.Text = "Com Port to use";
            // 
            // comboPort
            // 
            this.comboPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboPort.FormattingEnabled = true;
            this.comboPort.Location = new System.Drawing.Point(34, 87);
            this.comboPort.Name = "comboPort";
            this.comboPort.Size = new System.Drawing.Size(154, 28);
            this.comboPort.TabIndex = 3;
            this.comboPort.SelectedIndexChanged += new System.EventHandler(this.comboPort_SelectedIndexChanged);
            // 
            // checkAutoScan
            // 
            this.checkAutoScan.AutoSize = true;
            this.checkAutoScan.Location = new System.Drawing.Point(34, 37);
            this.checkAutoScan.Name = "checkAutoScan";
            this.checkAutoScan.Size = new System.Drawing.Size(154, 24);
            this.checkAutoScan.TabIndex = 4;
            this.checkAutoScan.Text = "Auto scan all ports";
            this.checkAutoScan.UseVisualStyleBackColor = true;
            this.checkAutoScan.CheckedChanged += new System.EventHandler(this.checkAutoScan_CheckedChanged);
            // 
            // comboBaud
            // 
            this.comboBaud.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBaud.FormattingEnabled = true;
            this.comboBaud.Location = new System.Drawing.Point(210, 87);
            this.comboBaud.Name = "comboBaud";
            this.comboBaud.Size = new System.Drawing.Size(94, 28);
            this.comboBaud.TabIndex = 6;
            // 
            // lblBaud
            // 
            this.lblBaud.AutoSize = true;
            this.lblBaud.Location = new System.Drawing.Point(210, 64);
            this.lblBaud.Name = "lblBaud";
            this.lblBaud.Size = new System.Drawing.Size(77, 20);
            this.lblBaud.TabIndex = 5;
            this.lblBaud.Text = "Baud Rate";
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(13, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(335, 128);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Communications ";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rbGasReadingByLFL);
            this.groupBox2.Controls.Add(this.rbGasReadingByVol);
            this.groupBox2.Location = new System.Drawing.Point(12, 148);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(336, 125);
            this.groupBox2.TabIndex = 8;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Display Format";
            // 
            // rbGasReadingByLFL
            // 
            this.rbGasReadingByLFL.AutoSize = true;
            this.rbGasReadingByLFL.Location = new System.Drawing.Point(30, 67);
            this.rbGasReadingByLFL.Name = "rbGasReadingByLFL";
            this.rbGasReadingByLFL.Size = new System.Drawing.Size(216, 24);
            this.rbGasReadingByLFL.TabIndex = 1;
            this.rbGasReadingByLFL.TabStop = true;
            this.rbGasReadingByLFL.Text = "Show Gas Readings by %LFL";
            this.rbGasReadingByLFL.UseVisualStyleBackColor = true;
            // 
            // rbGasReadingByVol
            // 
            this.rbGasReadingByVol.AutoSize = true;
            this.rbGasReadingByVol.Location = new System.Drawing.Point(30, 37);
            this.rbGasReadingByVol.Name = "rbGasReadingByVol";
            this.rbGasReadingByVol.Size = new System.Drawing.Size(216, 24);
            this.rbGasReadingByVol.TabIndex = 0;
            this.rbGasReadingByVol.TabStop = true;
            this.rbGasReadingByVol.Text = "Show Gas Readings by %Vol";
            this.rbGasReadingByVol.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(153, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(119, 20);
            this.label1.TabIndex = 9;
            this.label1.Text = "Operating Mode";
            // 
            // tbOperatingMode
            // 
            this.tbOperatingMode.Location = new System.Drawing.Point(278, 20);
            this.tbOperatingMode.Name = "tbOperatingMode";
            this.tbOperatingMode.Size = new System.Drawing.Size(44, 27);
            this.tbOperatingMode.TabIndex = 10;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.tbOperatingMode);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Location = new System.Drawing.Point(12, 283);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(336, 60);
            this.groupBox3.TabIndex = 11;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Other Settings";
            // 
            // EditSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(364, 411);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.comboBaud);
            this.Controls.Add(this.lblBaud);
            this.Controls.Add(this.checkAutoScan);
            this.Controls.Add(this.comboPort);
            this.Controls.Add(this.lblPort);
            this.Controls.Add(this.butCancel);
            this.Controls.Add(this.butSave);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditSettings";
            this.Text = "Configure Program Settings";
            this.Load += new System.EventHandler(this.EditSettings_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button butSave;
        private System.Windows.Forms.Button butCancel;
        private System.Windows.Forms.Label lblPort;
        private System.Windows.Forms.ComboBox comboPort;
        private System.Windows.Forms.CheckBox checkAutoScan;
        private System.Windows.Forms.ComboBox comboBaud;
        private System.Windows.Forms.Label lblBaud;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rbGasReadingByLFL;
        private System.Windows.Forms.RadioButton rbGasReadingByVol;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbOperatingMode;
        private System.Windows.Forms.GroupBox groupBox3;
    }
}
