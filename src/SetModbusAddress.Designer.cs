using System.Drawing;
using System.Windows.Forms;

namespace Axiom_Host
{
    partial class SetModbusAddress
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Panel panelModbusAddress;
        private Label label2;
        private NumericUpDown numModbusAddress;
        private Button butSet;
        private Button butCancel;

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
            panelModbusAddress = new Panel();
            label2 = new Label();
            numModbusAddress = new NumericUpDown();
            butSet = new Button();
            butCancel = new Button();
            panelModbusAddress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numModbusAddress).BeginInit();
            SuspendLayout();
            // 
            // panelModbusAddress
            // 
            panelModbusAddress.BorderStyle = BorderStyle.Fixed3D;
            panelModbusAddress.Controls.Add(label2);
            panelModbusAddress.Controls.Add(numModbusAddress);
            panelModbusAddress.Controls.Add(butSet);
            panelModbusAddress.Location = new Point(25, 12);
            panelModbusAddress.Name = "panelModbusAddress";
            panelModbusAddress.Size = new Size(207, 83);
            panelModbusAddress.TabIndex = 0;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.ForeColor = Color.Blue;
            label2.Location = new Point(8, 3);
            label2.Name = "label2";
            label2.Size = new Size(180, 20);
            label2.TabIndex = 0;
            label2.Text = "Modbus Protocol Address";
            // 
            // numModbusAddress
            // 
            numModbusAddress.Location = new Point(11, 40);
            numModbusAddress.Maximum = new decimal(new int[] { 247, 0, 0, 0 });
            numModbusAddress.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            numModbusAddress.Name = "numModbusAddress";
            numModbusAddress.Size = new Size(80, 27);
            numModbusAddress.TabIndex = 1;
            numModbusAddress.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // butSet
            // 
            butSet.Location = new Point(120, 40);
            butSet.Name = "butSet";
            butSet.Size = new Size(44, 29);
            butSet.TabIndex = 2;
            butSet.Text = "Set";
            butSet.UseVisualStyleBackColor = true;
            butSet.Click += butSet_Click;
            // 
            // butCancel
            // 
            butCancel.DialogResult = DialogResult.Cancel;
            butCancel.Location = new Point(84, 110);
            butCancel.Name = "butCancel";
            butCancel.Size = new Size(94, 29);
            butCancel.TabIndex = 1;
            butCancel.Text = "&Cancel";
            butCancel.UseVisualStyleBackColor = true;
            // 
            // SetModbusAddress
            // 
            AcceptButton = butSet;
            AutoScaleDimensions = new SizeF(8F, 20F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = butCancel;
            ClientSize = new Size(262, 155);
            Controls.Add(butCancel);
            Controls.Add(panelModbusAddress);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "SetModbusAddress";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Set Modbus Address";
            panelModbusAddress.ResumeLayout(false);
            panelModbusAddress.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)numModbusAddress).EndInit();
            ResumeLayout(false);
        }
    }
}
