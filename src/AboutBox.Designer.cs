using System.Drawing;
using System.Windows.Forms;

namespace Axiom_Host
{
    partial class AboutBox
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Label lblTitle;
        private Label lblVersion;
        private Button butOK;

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
            lblTitle = new Label();
            lblVersion = new Label();
            butOK = new Button();
            SuspendLayout();
            // 
            // lblTitle
            // 
            lblTitle.Font = new Font("Segoe UI", 10.8F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblTitle.Location = new Point(12, 15);
            lblTitle.Name = "lblTitle";
            lblTitle.Size = new Size(326, 30);
            lblTitle.TabIndex = 0;
            lblTitle.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblVersion
            // 
            lblVersion.Location = new Point(12, 50);
            lblVersion.Name = "lblVersion";
            lblVersion.Size = new Size(326, 25);
            lblVersion.TabIndex = 1;
            lblVersion.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // butOK
            // 
            butOK.DialogResult = DialogResult.OK;
            butOK.Location = new Point(128, 90);
            butOK.Name = "butOK";
            butOK.Size = new Size(94, 29);
            butOK.TabIndex = 2;
            butOK.Text = "&OK";
            butOK.UseVisualStyleBackColor = true;
            // 
            // AboutBox
            // 
            AcceptButton = butOK;
            AutoScaleDimensions = new SizeF(8F, 20F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(350, 135);
            Controls.Add(butOK);
            Controls.Add(lblVersion);
            Controls.Add(lblTitle);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "AboutBox";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "About";
            ResumeLayout(false);
        }
    }
}
