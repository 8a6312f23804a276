/*
 * Shows two 16-bit status words read from a connected unit as rows of coloured indicator labels,
 * along with the unit's up time and temperature. The constructor stores the comms object, builds
 * the controls and starts a one-second timer. On each tick the form pulls a fresh SensorReadings
 * snapshot through GetSensorReadings and calls UpdateStatus, which repaints every row from that
 * snapshot. The Load event also calls UpdateStatus once, using the field-initialised snapshot,
 * before the first poll. Rows are found by building names like lblStatus1_i and indStatus1_i, so
 * the names set in the designer and the names built in the loop must stay in step.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Axiom_Host
{
    public class ViewStatusFlags : Form
    {
        /// <summary>
        /// Supplied by the caller and read on every tick, with no null check before
        /// GetSensorReadings is called.
        /// </summary>
        private MODBUSMasterComms commsModule = null;
        /// <summary>
        /// Gives UpdateStatus an object to read when Load runs before the first tick has replaced
        /// it.
        /// </summary>
        private SensorReadings sensorReadings = new SensorReadings();

        public ViewStatusFlags(MODBUSMasterComms comms)
        {
            commsModule = comms;

            InitializeComponent();

            // Refresh it automatically
            Timer UpdateTimer = new Timer();
            // With System.Windows.Forms imported, this is the WinForms timer, so Tick runs on the
            // UI thread and the handler can write to labels directly.
            UpdateTimer.Interval = 1000;        // 1 second
            UpdateTimer.Tick += new EventHandler(OneSecondTicker);
            UpdateTimer.Start();
            // The timer exists only as a local, so this lambda captures it and disposes it when
            // the form closes, which stops further ticks against a closed form.
            FormClosed += (sender, e) => UpdateTimer.Dispose();

        }


        /// <summary>
        /// Paints the rows once at load so they do not wait a full second for the first tick.
        /// </summary>
        private void ViewStatusFlags_Load(object sender, EventArgs e)
        {
            UpdateStatus();
        }

        private void OneSecondTicker(Object myObject, EventArgs myEventArgs)
        {
            // Replaces the whole snapshot, and its Valid flag then decides whether UpdateStatus
            // shows states or "Not Known".
            sensorReadings = commsModule.GetSensorReadings();
            UpdateStatus();

        }

        /// <summary>
        /// Handles bit i of both words in one pass, using mask 1 &lt;&lt; i. For example,
        /// StatusFlags1 = 0x0014 sets bits 2 and 4, so indStatus1_2 shows blue "Noisy",
        /// indStatus1_4 shows blue "ON", and the other rows in that column show green "Healthy".
        /// </summary>
        private void UpdateStatus()
        {
            for (int i = 0; i < 16; i++)
            {
                string labelname, colorname;
                int flagmask = 1 << i;

                labelname = "lblStatus1_" + i.ToString();
                colorname = "indStatus1_" + i.ToString();

                // The search has to include children because the rows sit inside panel1 and
                // panel2, not directly on the form. First() throws InvalidOperationException when
                // no control has the name, so renaming a designer label breaks every refresh.
                if (this.Controls.Find(labelname, true).First() is Label label && this.Controls.Find(colorname, true).First() is Label colorlabel)
                {
                    // Rows are hidden by their caption text alone. A hidden row is still written
                    // to below, and nothing here makes it visible again.
                    if (label.Text == "Unused")
                    {
                        label.Visible = false;
                        colorlabel.Visible = false;
                    }

                    // An invalid snapshot turns every indicator grey with "Not Known", the same
                    // text the designer sets at start.
                    if (sensorReadings.Valid == false)
                    {
                        colorlabel.Text = "Not Known";
                        colorlabel.ForeColor = Color.Black;
                        colorlabel.BackColor = Color.LightGray;
                    }
                    else
                    {
                        // A set bit first gets the red "Error" style. The checks for bits 2 and 4
                        // come after it, so they overwrite that style.
                        if ((sensorReadings.StatusFlags1 & flagmask) > 0)
                        {
                            colorlabel.Text = "Error";
                            colorlabel.ForeColor = Color.Yellow;
                            colorlabel.BackColor = Color.Red;
                            if (i == 2)
                            {
                                colorlabel.Text = "Noisy";
                                colorlabel.ForeColor = Color.White;
                                colorlabel.BackColor = Color.Blue;
                            }
                            if (i == 4)
                            {
                                colorlabel.Text = "ON";
                                colorlabel.ForeColor = Color.White;
                                colorlabel.BackColor = Color.Blue;
                            }
                        }
                        else
                        {
                            colorlabel.Text = "Healthy";
                            colorlabel.ForeColor = Color.Black;
                            colorlabel.BackColor = Color.LightGreen;
                            // Bit 4 keeps the green background when clear but reads "Off" instead
                            // of "Healthy".
                            if (i == 4)
                            {
                                colorlabel.Text = "Off";
                            }

                        }
                    }
                }


                // The same lookup runs for the second column, which uses StatusFlags2 and the
                // controls in panel2.
                labelname = "lblStatus2_" + i.ToString();
                colorname = "indStatus2_" + i.ToString();

                if (this.Controls.Find(labelname, true).First() is Label label2 && this.Controls.Find(colorname, true).First() is Label colorlabel2)
                {
                    if (label2.Text == "Unused")
                    {
                        label2.Visible = false;
                        colorlabel2.Visible = false;
                    }

                    if (sensorReadings.Valid == false)
                    {
                        colorlabel2.Text = "Not Known";
                        colorlabel2.ForeColor = Color.Black;
                        colorlabel2.BackColor = Color.LightGray;
                    }
                    else
                    {
                        if ((sensorReadings.StatusFlags2 & flagmask) > 0)
                        {
                            colorlabel2.Text = "Error";
                            colorlabel2.ForeColor = Color.Yellow;
                            colorlabel2.BackColor = Color.Red;

                            // When set, bit 6 shows orange "Active" and bit 10 shows blue "Active"
                            // in place of "Error".
                            if (i == 6)
                            {
                                colorlabel2.Text = "Active";
                                colorlabel2.ForeColor = Color.Black;
                                colorlabel2.BackColor = Color.Orange;
                            }

                            if (i == 10)
                            {
                                colorlabel2.Text = "Active";
                                colorlabel2.ForeColor = Color.White;
                                colorlabel2.BackColor = Color.Blue;
                            }
                        }
                        else
                        {
                            // When clear, bit 6 reads "Completed", bit 10 reads "No" and every
                            // other bit reads "Healthy". All of them share the green style set
                            // after this chain.
                            if (i == 6)
                            {
                                colorlabel2.Text = "Completed";
                            }
                            else if (i == 10)
                            {
                                colorlabel2.Text = "No";
                            }
                            else
                            { 
                            colorlabel2.Text = "Healthy";
                            }
                            colorlabel2.ForeColor = Color.Black;
                            colorlabel2.BackColor = Color.LightGreen;
                        }
                    }
                }

            }

            if (sensorReadings.Valid == true)
            {
                uint hours, minutes, seconds;
                // Splits a count of seconds into parts. For example, 3725 gives 1 hour, 2 minutes
                // and 5 seconds, shown as "01:02:05". Hours do not wrap at 24, so past 99 hours
                // that field grows beyond two digits.
                hours = sensorReadings.UpTime / 3600;
                minutes = (sensorReadings.UpTime % 3600) / 60;
                seconds = sensorReadings.UpTime % 60;

                lblUpTime.Text = hours.ToString("D2") + ":" + minutes.ToString("D2") + ":" + seconds.ToString("D2");

                // F1 rounds to one decimal, so 23.46 shows as "23.5 °C", using the current
                // culture's decimal separator.
                lblTemperature.Text = sensorReadings.Temperature.ToString("F1") + " °C";

            }
            else
            {
                // Blanked while the snapshot is invalid, so values from an earlier poll are not
                // left on screen.
                lblUpTime.Text = "";
                lblTemperature.Text = "";
            }
        }

        private void butClose_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosed, which disposes the refresh timer.
            this.Close();
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        ///  Designer-managed method. Do not modify.
        /// </summary>
        private void InitializeComponent()
        {
            butClose = new Button();
            indStatus2_15 = new Label();
            lblStatus2_15 = new Label();
            indStatus2_14 = new Label();
            lblStatus2_14 = new Label();
            indStatus2_13 = new Label();
            lblStatus2_13 = new Label();
            indStatus2_12 = new Label();
            lblStatus2_12 = new Label();
            indStatus2_11 = new Label();
            lblStatus2_11 = new Label();
            indStatus2_10 = new Label();
            lblStatus2_10 = new Label();
            indStatus2_9 = new Label();
            lblStatus2_9 = new Label();
            indStatus2_8 = new Label();
            lblStatus2_8 = new Label();
            indStatus2_7 = new Label();
            lblStatus2_7 = new Label();
            indStatus2_6 = new Label();
            lblStatus2_6 = new Label();
            indStatus2_5 = new Label();
            lblStatus2_5 = new Label();
            indStatus2_4 = new Label();
            lblStatus2_4 = new Label();
            indStatus2_3 = new Label();
            lblStatus2_3 = new Label();
            indStatus2_2 = new Label();
            lblStatus2_2 = new Label();
            indStatus2_1 = new Label();
            lblStatus2_1 = new Label();
            indStatus2_0 = new Label();
            lblStatus2_0 = new Label();
            lblStatus1_0 = new Label();
            indStatus1_0 = new Label();
            lblStatus1_1 = new Label();
            indStatus1_1 = new Label();
            lblStatus1_2 = new Label();
            indStatus1_2 = new Label();
            lblStatus1_3 = new Label();
            indStatus1_3 = new Label();
            lblStatus1_4 = new Label();
            indStatus1_4 = new Label();
            lblStatus1_5 = new Label();
            indStatus1_5 = new Label();
            lblStatus1_6 = new Label();
            indStatus1_6 = new Label();
            lblStatus1_7 = new Label();
            indStatus1_7 = new Label();
            lblStatus1_8 = new Label();
            indStatus1_8 = new Label();
            lblStatus1_9 = new Label();
            indStatus1_9 = new Label();
            lblStatus1_10 = new Label();
            indStatus1_10 = new Label();
            lblStatus1_11 = new Label();
            indStatus1_11 = new Label();
            lblStatus1_12 = new Label();
            indStatus1_12 = new Label();
            lblStatus1_13 = new Label();
            indStatus1_13 = new Label();
            lblStatus1_14 = new Label();
            indStatus1_14 = new Label();
            lblStatus1_15 = new Label();
            indStatus1_15 = new Label();
            this.panel1 = new Panel();
            this.label1 = new Label();
            this.panel2 = new Panel();
            this.label2 = new Label();
            this.label4 = new Label();
            this.lblUpTime = new Label();
            this.lblTemperature = new Label();
            this.label6 = new Label();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            SuspendLayout();
            // 
            // butClose
            // 
            butClose.Location = new Point(264, 599);
            butClose.Name = "butClose";
            butClose.Size = new Size(94, 29);
            butClose.TabIndex = 32;
            butClose.Text = "&Close";
            butClose.UseVisualStyleBackColor = true;
            butClose.Click += butClose_Click;
            // 
            // indStatus2_15
            // 
            indStatus2_15.BackColor = SystemColors.AppWorkspace;
            indStatus2_15.BorderStyle = BorderStyle.Fixed3D;
            indStatus2_15.Location = new Point(182, 533);
            indStatus2_15.MaximumSize = new Size(85, 22);
            indStatus2_15.MinimumSize = new Size(85, 22);
            indStatus2_15.Name = "indStatus2_15";
            indStatus2_15.Size = new Size(85, 22);
            indStatus2_15.TabIndex = 64;
            indStatus2_15.Text = "Not Known";
            indStatus2_15.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblStatus2_15
            // 
            lblStatus2_15.FlatStyle = FlatStyle.Flat;
            lblStatus2_15.ImageAlign = ContentAlignment.MiddleLeft;
            lblStatus2_15.Location = new Point(29, 535);
            lblStatus2_15.Name = "lblStatus2_15";
            lblStatus2_15.Size = new Size(147, 20);
            lblStatus2_15.TabIndex = 63;
            lblStatus2_15.Text = "Unused";
            lblStatus2_15.TextAlign = ContentAlignment.MiddleRight;
            // 
            // indStatus2_14
            // 
            indStatus2_14.BackColor = SystemColors.AppWorkspace;
            indStatus2_14.BorderStyle = BorderStyle.Fixed3D;
            indStatus2_14.Location = new Point(182, 501);
            indStatus2_14.MaximumSize = new Size(85, 22);
            indStatus2_14.MinimumSize = new Size(85, 22);
            indStatus2_14.Name = "indStatus2_14";
            indStatus2_14.Size = new Size(85, 22);
            indStatus2_14.TabIndex = 62;
            indStatus2_14.Text = "Not Known";
            indStatus2_14.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblStatus2_14
            // 
            lblStatus2_14.FlatStyle = FlatStyle.Flat;
            lblStatus2_14.ImageAlign = ContentAlignment.MiddleLeft;
            lblStatus2_14.Location = new Point(29, 503);
            lblStatus2_14.Name = "lblStatus2_14";
            lblStatus2_14.Size = new Size(147, 20);
            lblStatus2_14.TabIndex = 61;
            lblStatus2_14.Text = "Unused";
            lblStatus2_14.TextAlign = ContentAlignment.MiddleRight;
            // 
            // indStatus2_13
            // 
            indStatus2_13.BackColor = SystemColors.AppWorkspace;
            indStatus2_13.BorderStyle = BorderStyle.Fixed3D;
            indStatus2_13.Location = new Point(182, 467);
            indStatus2_13.MaximumSize = new Size(85, 22);
            indStatus2_13.MinimumSize = new Size(85, 22);
            indStatus2_13.Name = "indStatus2_13";
            indStatus2_13.Size = new Size(85, 22);
            indStatus2_13.TabIndex = 60;
            indStatus2_13.Text = "Not Known";
            indStatus2_13.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblStatus2_13
            // 
            lblStatus2_13.FlatStyle = FlatStyle.Flat;
            lblStatus2_13.ImageAlign = ContentAlignment.MiddleLeft;
            lblStatus2_13.Location = new Point(29, 469);
            lblStatus2_13.Name = "lblStatus2_13";
            lblStatus2_13.Size = new Size(147, 20);
            lblStatus2_13.TabIndex = 59;
            lblStatus2_13.Text = "Unused";
            lblStatus2_13.TextAlign = ContentAlignment.MiddleRight;
            // 
            // indStatus2_12
            // 
            indStatus2_12.BackColor = SystemColors.AppWorkspace;
            indStatus2_12.BorderStyle = BorderStyle.Fixed3D;
            indStatus2_12.Location = new Point(182, 435);
            indStatus2_12.MaximumSize = new Size(85, 22);
            indStatus2_12.MinimumSize = new Size(85, 22);
            indStatus2_12.Name = "indStatus2_12";
            indStatus2_12.Size = new Size(85, 22);
            indStatus2_12.TabIndex = 58;
            indStatus2_12.Text = "Not Known";
            indStatus2_12.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblStatus2_12
            // 
            lblStatus2_12.FlatStyle = FlatStyle.Flat;
            lblStatus2_12.ImageAlign = ContentAlignment.MiddleLeft;
            lblStatus2_12.Location = new Point(29, 437);
            lblStatus2_12.Name = "lblStatus2_12";
            lblStatus2_12.Size = new Size(147, 20);
            lblStatus2_12.TabIndex = 57;
            lblStatus2_12.Text = "Unused";
            lblStatus2_12.TextAlign = ContentAlignment.MiddleRight;
            // 
            // indStatus2_11
            // 
            indStatus2_11.BackColor = SystemColors.AppWorkspace;
            indStatus2_11.BorderStyle = BorderStyle.Fixed3D;
            indStatus2_11.Location = new Point(182, 405);
            indStatus2_11.MaximumSize = new Size(85, 22);
            indStatus2_11.MinimumSize = new Size(85, 22);
            indStatus2_11.Name = "indStatus2_11";
            indStatus2_11.Size = new Size(85, 22);
            indStatus2_11.TabIndex = 56;
            indStatus2_11.Text = "Not Known";
            indStatus2_11.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblStatus2_11
            // 
            lblStatus2_11.FlatStyle = FlatStyle.Flat;
            lblStatus2_11.ImageAlign = ContentAlignment.MiddleLeft;
            lblStatus2_11.Location = new Point(29, 407);
            lblStatus2_11.Name = "lblStatus2_11";
            lblStatus2_11.Size = new Size(147, 20);
            lblStatus2_11.TabIndex = 55;
            lblStatus2_11.Text = "Unused";
            lblStatus2_11.TextAlign = ContentAlignment.MiddleRight;
            // 
            // indStatus2_10
            // 
            indStatus2_10.BackColor = SystemColors.AppWorkspace;
            indStatus2_10.BorderStyle = BorderStyle.Fixed3D;
            indStatus2_10.Location = new Point(182, 373);
            indStatus2_10.MaximumSize = new Size(85, 22);
            indStatus2_10.MinimumSize = new Size(85, 22);
            indStatus2_10.Name = "indStatus2_10";
            indStatus2_10.Size = new Size(85, 22);
            indStatus2_10.TabIndex = 54;
            indStatus2_10.Text = "Not Known";
            indStatus2_10.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblStatus2_10
            // 
            lblStatus2_10.FlatStyle = FlatStyle.Flat;
            lblStatus2_10.ImageAlign = ContentAlignment.MiddleLeft;
            lblStatus2_10.Location = new Point(29, 375);
            lblStatus2_10.Name = "lblStatus2_10";
            lblStatus2_10.Size = new Size(147, 20);
            lblStatus2_10.TabIndex = 53;
            lblStatus2_10.Text = "Connected via USB";
            lblStatus2_10.TextAlign = ContentAlignment.MiddleRight;
            // 
            // indStatus2_9
            // 
            indStatus2_9.BackColor = SystemColors.AppWorkspace;
            indStatus2_9.BorderStyle = BorderStyle.Fixed3D;
            indStatus2_9.Location = new Point(182, 339);
            indStatus2_9.MaximumSize = new Size(85, 22);
            indStatus2_9.MinimumSize = new Size(85, 22);
            indStatus2_9.Name = "indStatus2_9";
            indStatus2_9.Size = new Size(85, 22);
            indStatus2_9.TabIndex = 52;
            indStatus2_9.Text = "Not Known";
            indStatus2_9.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblStatus2_9
            // 
            lblStatus2_9.FlatStyle = FlatStyle.Flat;
            lblStatus2_9.ImageAlign = ContentAlignment.MiddleLeft;
            lblStatus2_9.Location = new Point(29, 341);
            lblStatus2_9.Name = "lblStatus2_9";
            lblStatus2_9.Size = new Size(147, 20);
            lblStatus2_9.TabIndex = 51;
            lblStatus2_9.Text = "Unused";
            lblStatus2_9.TextAlign = ContentAlignment.MiddleRight;
            // 
            // indStatus2_8
            // 
            indStatus2_8.BackColor = SystemColors.AppWorkspace;
            indStatus2_8.BorderStyle = BorderStyle.Fixed3D;
            indStatus2_8.Location = new Point(182, 307);
            indStatus2_8.MaximumSize = new Size(85, 22);
            indStatus2_8.MinimumSize = new Size(85, 22);
            indStatus2_8.Name = "indStatus2_8";
            indStatus2_8.Size = new Size(85, 22);
            indStatus2_8.TabIndex = 50;
            indStatus2_8.Text = "Not Known";
            indStatus2_8.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblStatus2_8
            // 
            lblStatus2_8.FlatStyle = FlatStyle.Flat;
            lblStatus2_8.ImageAlign = ContentAlignment.MiddleLeft;
            lblStatus2_8.Location = new Point(29, 309);
            lblStatus2_8.Name = "lblStatus2_8";
            lblStatus2_8.Size = new Size(147, 20);
            lblStatus2_8.TabIndex = 49;
            lblStatus2_8.Text = "Gas Limit Exceeded";
            lblStatus2_8.TextAlign = ContentAlignment.MiddleRight;
            // 
            // indStatus2_7
            // 
            indStatus2_7.BackColor = SystemColors.AppWorkspace;
            indStatus2_7.BorderStyle = BorderStyle.Fixed3D;
            indStatus2_7.Location = new Point(182, 275);
            indStatus2_7.MaximumSize = new Size(85, 22);
            indStatus2_7.MinimumSize = new Size(85, 22);
            indStatus2_7.Name = "indStatus2_7";
            indStatus2_7.Size = new Size(85, 22);
            indStatus2_7.TabIndex = 48;
            indStatus2_7.Text = "Not Known";
            indStatus2_7.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblStatus2_7
            // 
            lblStatus2_7.FlatStyle = FlatStyle.Flat;
            lblStatus2_7.ImageAlign = ContentAlignment.MiddleLeft;
            lblStatus2_7.Location = new Point(29, 277);
            lblStatus2_7.Name = "lblStatus2_7";
            lblStatus2_7.Size = new Size(147, 20);
            lblStatus2_7.TabIndex = 47;
            lblStatus2_7.Text = "Status Flags 4";
            lblStatus2_7.TextAlign = ContentAlignment.MiddleRight;
            // 
            // indStatus2_6
            // 
            indStatus2_6.BackColor = SystemColors.AppWorkspace;
            indStatus2_6.BorderStyle = BorderStyle.Fixed3D;
            indStatus2_6.Location = new Point(182, 243);
            indStatus2_6.MaximumSize = new Size(85, 22);
            indStatus2_6.MinimumSize = new Size(85, 22);
            indStatus2_6.Name = "indStatus2_6";
            indStatus2_6.Size = new Size(85, 22);
            indStatus2_6.TabIndex = 46;
            indStatus2_6.Text = "Not Known";
            indStatus2_6.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblStatus2_6
            // 
            lblStatus2_6.FlatStyle = FlatStyle.Flat;
            lblStatus2_6.ImageAlign = ContentAlignment.MiddleLeft;
            lblStatus2_6.Location = new Point(29, 245);
            lblStatus2_6.Name = "lblStatus2_6";
            lblStatus2_6.Size = new Size(147, 20);
            lblStatus2_6.TabIndex = 45;
            lblStatus2_6.Text = "Warming Up";
            lblStatus2_6.TextAlign = ContentAlignment.MiddleRight;
            // 
            // indStatus2_5
            // 
            indStatus2_5.BackColor = SystemColors.AppWorkspace;
            indStatus2_5.BorderStyle = BorderStyle.Fixed3D;
            indStatus2_5.Location = new Point(182, 209);
            indStatus2_5.MaximumSize = new Size(85, 22);
            indStatus2_5.MinimumSize = new Size(85, 22);
            indStatus2_5.Name = "indStatus2_5";
            indStatus2_5.Size = new Size(85, 22);
            indStatus2_5.TabIndex = 44;
            indStatus2_5.Text = "Not Known";
            indStatus2_5.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblStatus2_5
            // 
            lblStatus2_5.FlatStyle = FlatStyle.Flat;
            lblStatus2_5.ImageAlign = ContentAlignment.MiddleLeft;
            lblStatus2_5.Location = new Point(29, 211);
            lblStatus2_5.Name = "lblStatus2_5";
            lblStatus2_5.Size = new Size(147, 20);
            lblStatus2_5.TabIndex = 43;
            lblStatus2_5.Text = "Filter Data";
            lblStatus2_5.TextAlign = ContentAlignment.MiddleRight;
            // 
            // indStatus2_4
            // 
            indStatus2_4.BackColor = SystemColors.AppWorkspace;
            indStatus2_4.BorderStyle = BorderStyle.Fixed3D;
            indStatus2_4.Location = new Point(182, 177);
            indStatus2_4.MaximumSize = new Size(85, 22);
            indStatus2_4.MinimumSize = new Size(85, 22);
            indStatus2_4.Name = "indStatus2_4";
            indStatus2_4.Size = new Size(85, 22);
            indStatus2_4.TabIndex = 42;
            indStatus2_4.Text = "Not Known";
            indStatus2_4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblStatus2_4
            // 
            lblStatus2_4.FlatStyle = FlatStyle.Flat;
            lblStatus2_4.ImageAlign = ContentAlignment.MiddleLeft;
            lblStatus2_4.Location = new Point(29, 179);
            lblStatus2_4.Name = "lblStatus2_4";
            lblStatus2_4.Size = new Size(147, 20);
            lblStatus2_4.TabIndex = 41;
            lblStatus2_4.Text = "Detector 2 Fault";
            lblStatus2_4.TextAlign = ContentAlignment.MiddleRight;
            // 
            // indStatus2_3
            // 
            indStatus2_3.BackColor = SystemColors.AppWorkspace;
            indStatus2_3.BorderStyle = BorderStyle.Fixed3D;
            indStatus2_3.Location = new Point(182, 147);
            indStatus2_3.MaximumSize = new Size(85, 22);
            indStatus2_3.MinimumSize = new Size(85, 22);
            indStatus2_3.Name = "indStatus2_3";
            indStatus2_3.Size = new Size(85, 22);
            indStatus2_3.TabIndex = 40;
            indStatus2_3.Text = "Not Known";
            indStatus2_3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblStatus2_3
            // 
            lblStatus2_3.FlatStyle = FlatStyle.Flat;
            lblStatus2_3.ImageAlign = ContentAlignment.MiddleLeft;
            lblStatus2_3.Location = new Point(29, 149);
            lblStatus2_3.Name = "lblStatus2_3";
            lblStatus2_3.Size = new Size(147, 20);
            lblStatus2_3.TabIndex = 39;
            lblStatus2_3.Text = "Min/Max Data";
            lblStatus2_3.TextAlign = ContentAlignment.MiddleRight;
            // 
            // indStatus2_2
            // 
            indStatus2_2.BackColor = SystemColors.AppWorkspace;
            indStatus2_2.BorderStyle = BorderStyle.Fixed3D;
            indStatus2_2.Location = new Point(182, 115);
            indStatus2_2.MaximumSize = new Size(85, 22);
            indStatus2_2.MinimumSize = new Size(85, 22);
            indStatus2_2.Name = "indStatus2_2";
            indStatus2_2.Size = new Size(85, 22);
            indStatus2_2.TabIndex = 38;
            indStatus2_2.Text = "Not Known";
            indStatus2_2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblStatus2_2
            // 
            lblStatus2_2.FlatStyle = FlatStyle.Flat;
            lblStatus2_2.ImageAlign = ContentAlignment.MiddleLeft;
            lblStatus2_2.Location = new Point(29, 117);
            lblStatus2_2.Name = "lblStatus2_2";
            lblStatus2_2.Size = new Size(147, 20);
            lblStatus2_2.TabIndex = 37;
            lblStatus2_2.Text = "Temp Comp - Data";
            lblStatus2_2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // indStatus2_1
            // 
            indStatus2_1.BackColor = SystemColors.AppWorkspace;
            indStatus2_1.BorderStyle = BorderStyle.Fixed3D;
            indStatus2_1.Location = new Point(182, 81);
            indStatus2_1.MaximumSize = new Size(85, 22);
            indStatus2_1.MinimumSize = new Size(85, 22);
            indStatus2_1.Name = "indStatus2_1";
            indStatus2_1.Size = new Size(85, 22);
            indStatus2_1.TabIndex = 36;
            indStatus2_1.Text = "Not Known";
            indStatus2_1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblStatus2_1
            // 
            lblStatus2_1.FlatStyle = FlatStyle.Flat;
            lblStatus2_1.ImageAlign = ContentAlignment.MiddleLeft;
            lblStatus2_1.Location = new Point(29, 83);
            lblStatus2_1.Name = "lblStatus2_1";
            lblStatus2_1.Size = new Size(147, 20);
            lblStatus2_1.TabIndex = 35;
            lblStatus2_1.Text = "Unused";
            lblStatus2_1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // indStatus2_0
            // 
            indStatus2_0.BackColor = SystemColors.AppWorkspace;
            indStatus2_0.BorderStyle = BorderStyle.Fixed3D;
            indStatus2_0.Location = new Point(182, 49);
            indStatus2_0.MaximumSize = new Size(85, 22);
            indStatus2_0.MinimumSize = new Size(85, 22);
            indStatus2_0.Name = "indStatus2_0";
            indStatus2_0.Size = new Size(85, 22);
            indStatus2_0.TabIndex = 34;
            indStatus2_0.Text = "Not Known";
            indStatus2_0.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblStatus2_0
            // 
            lblStatus2_0.FlatStyle = FlatStyle.Flat;
            lblStatus2_0.ImageAlign = ContentAlignment.MiddleLeft;
            lblStatus2_0.Location = new Point(29, 51);
            lblStatus2_0.Name = "lblStatus2_0";
            lblStatus2_0.Size = new Size(147, 20);
            lblStatus2_0.TabIndex = 33;
            lblStatus2_0.Text = "Unused";
            lblStatus2_0.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblStatus1_0
            // 
            lblStatus1_0.FlatStyle = FlatStyle.Flat;
            lblStatus1_0.ImageAlign = ContentAlignment.MiddleLeft;
            lblStatus1_0.Location = new Point(20, 52);
            lblStatus1_0.Name = "lblStatus1_0";
            lblStatus1_0.Size = new Size(168, 20);
            lblStatus1_0.TabIndex = 0;
            lblStatus1_0.Text = "Signal Processing";
            lblStatus1_0.TextAlign = ContentAlignment.MiddleRight;
            // 
            // indStatus1_0
            // 
            indStatus1_0.BackColor = SystemColors.AppWorkspace;
            indStatus1_0.BorderStyle = BorderStyle.Fixed3D;
            indStatus1_0.Location = new Point(194, 50);
            indStatus1_0.Name = "indStatus1_0";
            indStatus1_0.Size = new Size(85, 22);
            indStatus1_0.TabIndex = 1;
            indStatus1_0.Text = "Not Known";
            indStatus1_0.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblStatus1_1
            // 
            lblStatus1_1.FlatStyle = FlatStyle.Flat;
            lblStatus1_1.ImageAlign = ContentAlignment.MiddleLeft;
            lblStatus1_1.Location = new Point(20, 84);
            lblStatus1_1.Name = "lblStatus1_1";
            lblStatus1_1.Size = new Size(168, 20);
            lblStatus1_1.TabIndex = 2;
            lblStatus1_1.Text = "Temperature Sensor";
            lblStatus1_1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // indStatus1_1
            // 
            indStatus1_1.BackColor = SystemColors.AppWorkspace;
            indStatus1_1.BorderStyle = BorderStyle.Fixed3D;
            indStatus1_1.Location = new Point(194, 82);
            indStatus1_1.Name = "indStatus1_1";
            indStatus1_1.Size = new Size(85, 22);
            indStatus1_1.TabIndex = 3;
            indStatus1_1.Text = "Not Known";
            indStatus1_1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblStatus1_2
            // 
            lblStatus1_2.FlatStyle = FlatStyle.Flat;
            lblStatus1_2.ImageAlign = ContentAlignment.MiddleLeft;
            lblStatus1_2.Location = new Point(20, 118);
            lblStatus1_2.Name = "lblStatus1_2";
            lblStatus1_2.Size = new Size(168, 20);
            lblStatus1_2.TabIndex = 4;
            lblStatus1_2.Text = "Signal State";
            lblStatus1_2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // indStatus1_2
            // 
            indStatus1_2.BackColor = SystemColors.AppWorkspace;
            indStatus1_2.BorderStyle = BorderStyle.Fixed3D;
            indStatus1_2.Location = new Point(194, 116);
            indStatus1_2.Name = "indStatus1_2";
            indStatus1_2.Size = new Size(85, 22);
            indStatus1_2.TabIndex = 5;
            indStatus1_2.Text = "Not Known";
            indStatus1_2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblStatus1_3
            // 
            lblStatus1_3.FlatStyle = FlatStyle.Flat;
            lblStatus1_3.ImageAlign = ContentAlignment.MiddleLeft;
            lblStatus1_3.Location = new Point(20, 150);
            lblStatus1_3.Name = "lblStatus1_3";
            lblStatus1_3.Size = new Size(168, 20);
            lblStatus1_3.TabIndex = 6;
            lblStatus1_3.Text = "Unused";
            lblStatus1_3.TextAlign = ContentAlignment.MiddleRight;
            // 
            // indStatus1_3
            // 
            indStatus1_3.BackColor = SystemColors.AppWorkspace;
            indStatus1_3.BorderStyle = BorderStyle.Fixed3D;
            indStatus1_3.Location = new Point(194, 148);
            indStatus1_3.Name = "indStatus1_3";
            indStatus1_3.Size = new Size(85, 22);
            indStatus1_3.TabIndex = 7;
            indStatus1_3.Text = "Not Known";
            indStatus1_3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblStatus1_4
            // 
            lblStatus1_4.FlatStyle = FlatStyle.Flat;
            lblStatus1_4.ImageAlign = ContentAlignment.MiddleLeft;
            lblStatus1_4.Location = new Point(20, 180);
            lblStatus1_4.Name = "lblStatus1_4";
            lblStatus1_4.Size = new Size(168, 20);
            lblStatus1_4.TabIndex = 8;
            lblStatus1_4.Text = "Temp. Comp Averaging";
            lblStatus1_4.TextAlign = ContentAlignment.MiddleRight;
            // 
            // indStatus1_4
            // 
            indStatus1_4.BackColor = SystemColors.AppWorkspace;
            indStatus1_4.BorderStyle = BorderStyle.Fixed3D;
            indStatus1_4.Location = new Point(194, 178);
            indStatus1_4.Name = "indStatus1_4";
            indStatus1_4.Size = new Size(85, 22);
            indStatus1_4.TabIndex = 9;
            indStatus1_4.Text = "Not Known";
            indStatus1_4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblStatus1_5
            // 
            lblStatus1_5.FlatStyle = FlatStyle.Flat;
            lblStatus1_5.ImageAlign = ContentAlignment.MiddleLeft;
            lblStatus1_5.Location = new Point(20, 212);
            lblStatus1_5.Name = "lblStatus1_5";
            lblStatus1_5.Size = new Size(168, 20);
            lblStatus1_5.TabIndex = 10;
            lblStatus1_5.Text = "Unused";
            lblStatus1_5.TextAlign = ContentAlignment.MiddleRight;
            // 
            // indStatus1_5
            // 
            indStatus1_5.BackColor = SystemColors.AppWorkspace;
            indStatus1_5.BorderStyle = BorderStyle.Fixed3D;
            indStatus1_5.Location = new Point(194, 210);
            indStatus1_5.Name = "indStatus1_5";
            indStatus1_5.Size = new Size(85, 22);
            indStatus1_5.TabIndex = 11;
            indStatus1_5.Text = "Not Known";
            indStatus1_5.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblStatus1_6
            // 
            lblStatus1_6.FlatStyle = FlatStyle.Flat;
            lblStatus1_6.ImageAlign = ContentAlignment.MiddleLeft;
            lblStatus1_6.Location = new Point(20, 246);
            lblStatus1_6.Name = "lblStatus1_6";
            lblStatus1_6.Size = new Size(168, 20);
            lblStatus1_6.TabIndex = 12;
            lblStatus1_6.Text = "Detector 1 Fault";
            lblStatus1_6.TextAlign = ContentAlignment.MiddleRight;
            // 
            // indStatus1_6
            // 
            indStatus1_6.BackColor = SystemColors.AppWorkspace;
            indStatus1_6.BorderStyle = BorderStyle.Fixed3D;
            indStatus1_6.Location = new Point(194, 244);
            indStatus1_6.Name = "indStatus1_6";
            indStatus1_6.Size = new Size(85, 22);
            indStatus1_6.TabIndex = 13;
            indStatus1_6.Text = "Not Known";
            indStatus1_6.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblStatus1_7
            // 
            lblStatus1_7.FlatStyle = FlatStyle.Flat;
            lblStatus1_7.ImageAlign = ContentAlignment.MiddleLeft;
            lblStatus1_7.Location = new Point(20, 278);
            lblStatus1_7.Name = "lblStatus1_7";
            lblStatus1_7.Size = new Size(168, 20);
            lblStatus1_7.TabIndex = 14;
            lblStatus1_7.Text = "Reference signal 1 Fault";
            lblStatus1_7.TextAlign = ContentAlignment.MiddleRight;
            // 
            // indStatus1_7
            // 
            indStatus1_7.BackColor = SystemColors.AppWorkspace;
            indStatus1_7.BorderStyle = BorderStyle.Fixed3D;
            indStatus1_7.Location = new Point(194, 276);
            indStatus1_7.Name = "indStatus1_7";
            indStatus1_7.Size = new Size(85, 22);
            indStatus1_7.TabIndex = 15;
            indStatus1_7.Text = "Not Known";
            indStatus1_7.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblStatus1_8
            // 
            lblStatus1_8.FlatStyle = FlatStyle.Flat;
            lblStatus1_8.ImageAlign = ContentAlignment.MiddleLeft;
            lblStatus1_8.Location = new Point(20, 310);
            lblStatus1_8.Name = "lblStatus1_8";
            lblStatus1_8.Size = new Size(168, 20);
            lblStatus1_8.TabIndex = 16;
            lblStatus1_8.Text = "Temp Comp - Temp";
            lblStatus1_8.TextAlign = ContentAlignment.MiddleRight;
            // 
            // indStatus1_8
            // 
            indStatus1_8.BackColor = SystemColors.AppWorkspace;
            indStatus1_8.BorderStyle = BorderStyle.Fixed3D;
            indStatus1_8.Location = new Point(194, 308);
            indStatus1_8.Name = "indStatus1_8";
            indStatus1_8.Size = new Size(85, 22);
            indStatus1_8.TabIndex = 17;
            indStatus1_8.Text = "Not Known";
            indStatus1_8.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblStatus1_9
            // 
            lblStatus1_9.FlatStyle = FlatStyle.Flat;
            lblStatus1_9.ImageAlign = ContentAlignment.MiddleLeft;
            lblStatus1_9.Location = new Point(20, 342);
            lblStatus1_9.Name = "lblStatus1_9";
            lblStatus1_9.Size = new Size(168, 20);
            lblStatus1_9.TabIndex = 18;
            lblStatus1_9.Text = "Analog Signal Over Rnge";
            lblStatus1_9.TextAlign = ContentAlignment.MiddleRight;
            // 
            // indStatus1_9
            // 
            indStatus1_9.BackColor = SystemColors.AppWorkspace;
            indStatus1_9.BorderStyle = BorderStyle.Fixed3D;
            indStatus1_9.Location = new Point(194, 340);
            indStatus1_9.Name = "indStatus1_9";
            indStatus1_9.Size = new Size(85, 22);
            indStatus1_9.TabIndex = 19;
            indStatus1_9.Text = "Not Known";
            indStatus1_9.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblStatus1_10
            // 
            lblStatus1_10.FlatStyle = FlatStyle.Flat;
            lblStatus1_10.ImageAlign = ContentAlignment.MiddleLeft;
            lblStatus1_10.Location = new Point(20, 376);
            lblStatus1_10.Name = "lblStatus1_10";
            lblStatus1_10.Size = new Size(168, 20);
            lblStatus1_10.TabIndex = 20;
            lblStatus1_10.Text = "DAC Monitor ";
            lblStatus1_10.TextAlign = ContentAlignment.MiddleRight;
            // 
            // indStatus1_10
            // 
            indStatus1_10.BackColor = SystemColors.AppWorkspace;
            indStatus1_10.BorderStyle = BorderStyle.Fixed3D;
            indStatus1_10.Location = new Point(194, 374);
            indStatus1_10.Name = "indStatus1_10";
            indStatus1_10.Size = new Size(85, 22);
            indStatus1_10.TabIndex = 21;
            indStatus1_10.Text = "Not Known";
            indStatus1_10.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblStatus1_11
            // 
            lblStatus1_11.FlatStyle = FlatStyle.Flat;
            lblStatus1_11.ImageAlign = ContentAlignment.MiddleLeft;
            lblStatus1_11.Location = new Point(20, 408);
            lblStatus1_11.Name = "lblStatus1_11";
            lblStatus1_11.Size = new Size(168, 20);
            lblStatus1_11.TabIndex = 22;
            lblStatus1_11.Text = "Supply Voltage";
            lblStatus1_11.TextAlign = ContentAlignment.MiddleRight;
            // 
            // indStatus1_11
            // 
            indStatus1_11.BackColor = SystemColors.AppWorkspace;
            indStatus1_11.BorderStyle = BorderStyle.Fixed3D;
            indStatus1_11.Location = new Point(194, 406);
            indStatus1_11.Name = "indStatus1_11";
            indStatus1_11.Size = new Size(85, 22);
            indStatus1_11.TabIndex = 23;
            indStatus1_11.Text = "Not Known";
            indStatus1_11.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblStatus1_12
            // 
            lblStatus1_12.FlatStyle = FlatStyle.Flat;
            lblStatus1_12.ImageAlign = ContentAlignment.MiddleLeft;
            lblStatus1_12.Location = new Point(20, 438);
            lblStatus1_12.Name = "lblStatus1_12";
            lblStatus1_12.Size = new Size(168, 20);
            lblStatus1_12.TabIndex = 24;
            lblStatus1_12.Text = "Config Data";
            lblStatus1_12.TextAlign = ContentAlignment.MiddleRight;
            // 
            // indStatus1_12
            // 
            indStatus1_12.BackColor = SystemColors.AppWorkspace;
            indStatus1_12.BorderStyle = BorderStyle.Fixed3D;
            indStatus1_12.Location = new Point(194, 436);
            indStatus1_12.Name = "indStatus1_12";
            indStatus1_12.Size = new Size(85, 22);
            indStatus1_12.TabIndex = 25;
            indStatus1_12.Text = "Not Known";
            indStatus1_12.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblStatus1_13
            // 
            lblStatus1_13.FlatStyle = FlatStyle.Flat;
            lblStatus1_13.ImageAlign = ContentAlignment.MiddleLeft;
            lblStatus1_13.Location = new Point(20, 470);
            lblStatus1_13.Name = "lblStatus1_13";
            lblStatus1_13.Size = new Size(168, 20);
            lblStatus1_13.TabIndex = 26;
            lblStatus1_13.Text = "Private Data";
            lblStatus1_13.TextAlign = ContentAlignment.MiddleRight;
            // 
            // indStatus1_13
            // 
            indStatus1_13.BackColor = SystemColors.AppWorkspace;
            indStatus1_13.BorderStyle = BorderStyle.Fixed3D;
            indStatus1_13.Location = new Point(194, 468);
            indStatus1_13.Name = "indStatus1_13";
            indStatus1_13.Size = new Size(85, 22);
            indStatus1_13.TabIndex = 27;
            indStatus1_13.Text = "Not Known";
            indStatus1_13.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblStatus1_14
            // 
            lblStatus1_14.FlatStyle = FlatStyle.Flat;
            lblStatus1_14.ImageAlign = ContentAlignment.MiddleLeft;
            lblStatus1_14.Location = new Point(20, 504);
            lblStatus1_14.Name = "lblStatus1_14";
            lblStatus1_14.Size = new Size(168, 20);
            lblStatus1_14.TabIndex = 28;
            lblStatus1_14.Text = "Extended Config Data";
            lblStatus1_14.TextAlign = ContentAlignment.MiddleRight;
            // 
            // indStatus1_14
            // 
            indStatus1_14.BackColor = SystemColors.AppWorkspace;
            indStatus1_14.BorderStyle = BorderStyle.Fixed3D;
            indStatus1_14.Location = new Point(194, 502);
            indStatus1_14.Name = "indStatus1_14";
            indStatus1_14.Size = new Size(85, 22);
            indStatus1_14.TabIndex = 29;
            indStatus1_14.Text = "Not Known";
            indStatus1_14.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblStatus1_15
            // 
            lblStatus1_15.FlatStyle = FlatStyle.Flat;
            lblStatus1_15.ImageAlign = ContentAlignment.MiddleLeft;
            lblStatus1_15.Location = new Point(20, 536);
            lblStatus1_15.Name = "lblStatus1_15";
            lblStatus1_15.Size = new Size(168, 20);
            lblStatus1_15.TabIndex = 30;
            lblStatus1_15.Text = "Programme Integrity";
            lblStatus1_15.TextAlign = ContentAlignment.MiddleRight;
            // 
            // indStatus1_15
            // 
            indStatus1_15.BackColor = SystemColors.AppWorkspace;
            indStatus1_15.BorderStyle = BorderStyle.Fixed3D;
            indStatus1_15.Location = new Point(194, 534);
            indStatus1_15.Name = "indStatus1_15";
            indStatus1_15.Size = new Size(85, 22);
            indStatus1_15.TabIndex = 31;
            indStatus1_15.Text = "Not Known";
            indStatus1_15.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BackColor = SystemColors.GradientActiveCaption;
            this.panel1.BorderStyle = BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(indStatus1_15);
            this.panel1.Controls.Add(lblStatus1_15);
            this.panel1.Controls.Add(indStatus1_14);
            this.panel1.Controls.Add(lblStatus1_14);
            this.panel1.Controls.Add(indStatus1_13);
            this.panel1.Controls.Add(lblStatus1_13);
            this.panel1.Controls.Add(indStatus1_12);
            this.panel1.Controls.Add(lblStatus1_12);
            this.panel1.Controls.Add(indStatus1_11);
            this.panel1.Controls.Add(lblStatus1_11);
            this.panel1.Controls.Add(indStatus1_10);
            this.panel1.Controls.Add(lblStatus1_10);
            this.panel1.Controls.Add(indStatus1_9);
            this.panel1.Controls.Add(lblStatus1_9);
            this.panel1.Controls.Add(indStatus1_8);
            this.panel1.Controls.Add(lblStatus1_8);
            this.panel1.Controls.Add(indStatus1_7);
            this.panel1.Controls.Add(lblStatus1_7);
            this.panel1.Controls.Add(indStatus1_6);
            this.panel1.Controls.Add(lblStatus1_6);
            this.panel1.Controls.Add(indStatus1_5);
            this.panel1.Controls.Add(lblStatus1_5);
            this.panel1.Controls.Add(indStatus1_4);
            this.panel1.Controls.Add(lblStatus1_4);
            this.panel1.Controls.Add(indStatus1_3);
            this.panel1.Controls.Add(lblStatus1_3);
            this.panel1.Controls.Add(indStatus1_2);
            this.panel1.Controls.Add(lblStatus1_2);
            this.panel1.Controls.Add(indStatus1_1);
            this.panel1.Controls.Add(lblStatus1_1);
            this.panel1.Controls.Add(indStatus1_0);
            this.panel1.Controls.Add(lblStatus1_0);
            this.panel1.Location = new Point(9, 10);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(295, 571);
            this.panel1.TabIndex = 97;
            // 
            // label1
            // 
            this.label1.BackColor = SystemColors.Control;
            this.label1.BorderStyle = BorderStyle.Fixed3D;
            this.label1.Font = new Font("Segoe UI", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(14, 8);
            this.label1.Name = "label1";
            this.label1.Size = new Size(259, 31);
            this.label1.TabIndex = 32;
            this.label1.Text = "Status Flags 1";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panel2
            // 
            this.panel2.BackColor = SystemColors.GradientActiveCaption;
            this.panel2.BorderStyle = BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(indStatus2_15);
            this.panel2.Controls.Add(lblStatus2_15);
            this.panel2.Controls.Add(indStatus2_14);
            this.panel2.Controls.Add(lblStatus2_14);
            this.panel2.Controls.Add(indStatus2_13);
            this.panel2.Controls.Add(lblStatus2_13);
            this.panel2.Controls.Add(indStatus2_12);
            this.panel2.Controls.Add(lblStatus2_12);
            this.panel2.Controls.Add(indStatus2_11);
            this.panel2.Controls.Add(lblStatus2_11);
            this.panel2.Controls.Add(indStatus2_10);
            this.panel2.Controls.Add(lblStatus2_10);
            this.panel2.Controls.Add(indStatus2_9);
            this.panel2.Controls.Add(lblStatus2_9);
            this.panel2.Controls.Add(indStatus2_8);
            this.panel2.Controls.Add(lblStatus2_8);
            this.panel2.Controls.Add(indStatus2_7);
            this.panel2.Controls.Add(lblStatus2_7);
            this.panel2.Controls.Add(indStatus2_6);
            this.panel2.Controls.Add(lblStatus2_6);
            this.panel2.Controls.Add(indStatus2_5);
            this.panel2.Controls.Add(lblStatus2_5);
            this.panel2.Controls.Add(indStatus2_4);
            this.panel2.Controls.Add(lblStatus2_4);
            this.panel2.Controls.Add(indStatus2_3);
            this.panel2.Controls.Add(lblStatus2_3);
            this.panel2.Controls.Add(indStatus2_2);
            this.panel2.Controls.Add(lblStatus2_2);
            this.panel2.Controls.Add(indStatus2_1);
            this.panel2.Controls.Add(lblStatus2_1);
            this.panel2.Controls.Add(indStatus2_0);
            this.panel2.Controls.Add(lblStatus2_0);
            this.panel2.Location = new Point(319, 11);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(295, 570);
            this.panel2.TabIndex = 98;
            // 
            // label2
            // 
            this.label2.BackColor = SystemColors.Control;
            this.label2.BorderStyle = BorderStyle.Fixed3D;
            this.label2.Font = new Font("Segoe UI", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(8, 7);
            this.label2.Name = "label2";
            this.label2.Size = new Size(259, 31);
            this.label2.TabIndex = 33;
            this.label2.Text = "Status Flags 2";
            this.label2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(9, 603);
            this.label4.Name = "label4";
            this.label4.Size = new Size(65, 20);
            this.label4.TabIndex = 100;
            this.label4.Text = "Up Time";
            // 
            // lblUpTime
            // 
            this.lblUpTime.BorderStyle = BorderStyle.Fixed3D;
            this.lblUpTime.Location = new Point(80, 603);
            this.lblUpTime.Name = "lblUpTime";
            this.lblUpTime.Size = new Size(79, 25);
            this.lblUpTime.TabIndex = 101;
            this.lblUpTime.Text = "00:00:00";
            this.lblUpTime.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblTemperature
            // 
            this.lblTemperature.BorderStyle = BorderStyle.Fixed3D;
            this.lblTemperature.Location = new Point(543, 603);
            this.lblTemperature.Name = "lblTemperature";
            this.lblTemperature.Size = new Size(65, 22);
            this.lblTemperature.TabIndex = 103;
            this.lblTemperature.Text = "0 °C";
            this.lblTemperature.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(447, 603);
            this.label6.Name = "label6";
            this.label6.Size = new Size(93, 20);
            this.label6.TabIndex = 102;
            this.label6.Text = "Temperature";
            // 
            // ViewStatusFlags
            // 
            AutoScaleDimensions = new SizeF(8F, 20F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(620, 640);
            Controls.Add(this.lblTemperature);
            Controls.Add(this.label6);
            Controls.Add(this.lblUpTime);
            Controls.Add(this.label4);
            Controls.Add(this.panel2);
            Controls.Add(this.panel1);
            Controls.Add(butClose);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ViewStatusFlags";
            Text = "Unit Status Display";
            Load += ViewStatusFlags_Load;
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        private IContainer components = null;
        private Button butClose;
        /// <summary>
        /// Each indStatusN_i and lblStatusN_i pair stands for bit i of status word N. UpdateStatus
        /// reaches these labels through Controls.Find by name, not through these fields.
        /// </summary>
        private Label indStatus2_15;
        private Label lblStatus2_15;
        private Label indStatus2_14;
        private Label lblStatus2_14;
        private Label indStatus2_13;
        private Label lblStatus2_13;
        private Label indStatus2_12;
        private Label lblStatus2_12;
        private Label indStatus2_11;
        private Label lblStatus2_11;
        private Label indStatus2_10;
        private Label lblStatus2_10;
        private Label indStatus2_9;
        private Label lblStatus2_9;
        private Label indStatus2_8;
        private Label lblStatus2_8;
        private Label indStatus2_7;
        private Label lblStatus2_7;
        private Label indStatus2_6;
        private Label lblStatus2_6;
        private Label indStatus2_5;
        private Label lblStatus2_5;
        private Label indStatus2_4;
        private Label lblStatus2_4;
        private Label indStatus2_3;
        private Label lblStatus2_3;
        private Label indStatus2_2;
        private Label lblStatus2_2;
        private Label indStatus2_1;
        private Label lblStatus2_1;
        private Label indStatus2_0;
        private Label lblStatus2_0;
        private Label lblStatus1_0;
        private Label indStatus1_0;
        private Label lblStatus1_1;
        private Label indStatus1_1;
        private Label lblStatus1_2;
        private Label indStatus1_2;
        private Label lblStatus1_3;
        private Label indStatus1_3;
        private Label lblStatus1_4;
        private Label indStatus1_4;
        private Label lblStatus1_5;
        private Label indStatus1_5;
        private Label lblStatus1_6;
        private Label indStatus1_6;
        private Label lblStatus1_7;
        private Label indStatus1_7;
        private Label lblStatus1_8;
        private Label indStatus1_8;
        private Label lblStatus1_9;
        private Label indStatus1_9;
        private Label lblStatus1_10;
        private Label indStatus1_10;
        private Label lblStatus1_11;
        private Label indStatus1_11;
        private Label lblStatus1_12;
        private Label indStatus1_12;
        private Label lblStatus1_13;
        private Label indStatus1_13;
        private Label lblStatus1_14;
        private Label indStatus1_14;
        private Label lblStatus1_15;
        private Label indStatus1_15;
        private Panel panel1;
        private Panel panel2;
        private Label label1;
        private Label label2;
        private Label label4;
        /// <summary>
        /// Unlike the flag rows, lblUpTime and lblTemperature are written directly through their
        /// fields by UpdateStatus.
        /// </summary>
        private Label lblUpTime;
        private Label lblTemperature;
        private Label label6;

        #endregion Windows Form Designer generated code
    }
}
