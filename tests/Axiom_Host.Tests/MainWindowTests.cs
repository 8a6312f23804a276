/*
 * Opens the main window against a SensorLine or an empty port and checks what it shows: title,
 * connection status, unit details, and the reading with its units and colour. Readings and alarm
 * levels appear in %Vol or, with displayByLFL, as a percentage of the 4.4 %Vol full scale. The
 * status label follows the unit's flag words. Losing the unit or the line takes the status back
 * through Attempting to connect... and Not Connected until a new sensor answers. Auto port
 * selection and the About and Exit menu items are covered too.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace Axiom_Host.Tests
{
    /// <summary>
    /// The main window against the sensor stand-in, through the real comms module.
    /// </summary>
    public class MainWindowTests
    {
        [Fact]
        public void StartShowsVersionAndNotConnectedWithNoUnit()
        {
            Ui.Run(() =>
            {
                // No socat link exists at the fresh port path.
                Ui.UseSettings(SensorLine.NewPort());
                using MainWindow loWindow = Ui.OpenMainWindow();

                Assert.Equal("Axiom Diagnostics Terminal - V" + typeof(MainWindow).Assembly.GetName().Version, loWindow.Text);
                DateTime loEnd = DateTime.Now.AddSeconds(3);
                // Three seconds give the window time for its first connection attempts before its
                // labels are checked.
                Ui.WaitFor(() => DateTime.Now > loEnd, "the first retries");
                Assert.Equal("Not Connected", Ui.Find<Label>(loWindow, "lblCommsStatus").Text);
                Assert.Equal("N/A", Ui.Find<TextBox>(loWindow, "tbGasReading").Text);
                Assert.Equal("", Ui.Find<Label>(loWindow, "lblSerialNumber").Text);
            });
        }

        [Fact]
        public void ConnectShowsTheUnitsDetailsAndReading()
        {
            Ui.Run(() =>
            {
                using SensorLine loLine = new(SensorLine.NewPort(), SensorLine.HealthyUnit());
                Ui.UseSettings(loLine.Port);
                using MainWindow loWindow = Ui.OpenMainWindow();

                Ui.WaitForStatus(loWindow, "Connected: Ready");
                Ui.WaitFor(() => Ui.Find<Label>(loWindow, "lblSerialNumber").Text != "", "details");
                TextBox loReading = Ui.Find<TextBox>(loWindow, "tbGasReading");
                // The 0.35 %Vol from the status registers is shown with two decimals.
                Assert.Equal("0.35", loReading.Text);
                Assert.Equal(" %Vol", Ui.Find<TextBox>(loWindow, "lblReadingUnits").Text);
                // LightGreen because 0.35 is below the 1.1 %Vol alarm threshold.
                Assert.Equal(Color.LightGreen, loReading.BackColor);
                Assert.Equal("AX123456", Ui.Find<Label>(loWindow, "lblSerialNumber").Text);
                Assert.Equal("B2407-15", Ui.Find<Label>(loWindow, "lblBatchNumber").Text);
                Assert.Equal("CH4 IR", Ui.Find<Label>(loWindow, "lblSensorType").Text);
                // The firmware text 2.14 and the suffix b run together, followed by the day, month
                // and year registers as a long date in the current culture.
                Assert.Equal("2.14b (" + new DateTime(2024, 10, 14).ToLongDateString() + ")", Ui.Find<Label>(loWindow, "lblFirmwareRev").Text);
                Assert.Equal("1", Ui.Find<Label>(loWindow, "lblModbusAddress").Text);
                // In %Vol the alarm level takes three decimals, against two for %LFL.
                Assert.Equal("1.100 %Vol", Ui.Find<Label>(loWindow, "lblAlarmLevel").Text);
                // The COM port label shows the port path exactly as it was given to the settings.
                Assert.Equal(loLine.Port, Ui.Find<Label>(loWindow, "lblComPort").Text);
            });
        }

        [Fact]
        public void DisplayByLFLShowsReadingAndAlarmAsPercentOfFullScale()
        {
            Ui.Run(() =>
            {
                using SensorLine loLine = new(SensorLine.NewPort(), SensorLine.HealthyUnit());
                Ui.UseSettings(loLine.Port, displayByLFL: true);
                using MainWindow loWindow = Ui.OpenMainWindow();

                Ui.WaitForStatus(loWindow, "Connected: Ready");
                Ui.WaitFor(() => Ui.Find<Label>(loWindow, "lblAlarmLevel").Text != "", "alarm level");
                // 0.35 / 4.4 × 100 is 7.954..., shown as 7.95.
                Assert.Equal("7.95", Ui.Find<TextBox>(loWindow, "tbGasReading").Text);
                Assert.Equal(" %LFL", Ui.Find<TextBox>(loWindow, "lblReadingUnits").Text);
                // 1.1 / 4.4 × 100 is 25.
                Assert.Equal("25.00 %LFL", Ui.Find<Label>(loWindow, "lblAlarmLevel").Text);
            });
        }

        [Fact]
        public void ReadingAboveAlarmThresholdTurnsRed()
        {
            Ui.Run(() =>
            {
                using SensorLine loLine = new(SensorLine.NewPort(), SensorLine.HealthyUnit(reading: 2.0F));
                Ui.UseSettings(loLine.Port);
                using MainWindow loWindow = Ui.OpenMainWindow();

                Ui.WaitForStatus(loWindow, "Connected: Ready");
                TextBox loReading = Ui.Find<TextBox>(loWindow, "tbGasReading");
                // 2.0 %Vol is above the 1.1 %Vol threshold, so the reading box turns OrangeRed.
                Ui.WaitFor(() => loReading.BackColor == Color.OrangeRed, "the alarm colour");
                Assert.Equal("2.00", loReading.Text);
            });
        }

        /// <summary>
        /// Bit 6 of flags2 gives Warming Up and bit 0 of flags1 gives Faults Detected; both hide
        /// the reading behind dashes. The noise, maximum-averaging and USB flags still count as
        /// Ready, with the reading shown.
        /// </summary>
        [Theory]
        [InlineData(0, 0x0040, "Connected: Warming Up", "-----")]
        [InlineData(0x0001, 0, "Connected: Faults Detected", "-----")]
        [InlineData(RegisterMap.NoiseFlag | RegisterMap.MaxAveragingFlag, RegisterMap.USBConnectionFlag, "Connected: Ready", "0.35")]
        public void StatusFlagsDecideTheStatusAndHideTheReading(int flags1, int flags2, string status, string reading)
        {
            Ui.Run(() =>
            {
                using SensorLine loLine = new(SensorLine.NewPort(), SensorLine.HealthyUnit(flags1: (ushort)flags1, flags2: (ushort)flags2));
                Ui.UseSettings(loLine.Port);
                using MainWindow loWindow = Ui.OpenMainWindow();

                Ui.WaitForStatus(loWindow, status);
                Ui.WaitFor(() => Ui.Find<TextBox>(loWindow, "tbGasReading").Text == reading, "reading " + reading);
            });
        }

        [Fact]
        public void AutoScanFindsTheUnitOnAUsbSerialPort()
        {
            Ui.Run(() =>
            {
                using SensorLine loLine = new("/dev/ttyUSB0", SensorLine.HealthyUnit());
                Ui.UseSettings(SensorLine.NewPort(), autoPortSelect: true);
                using MainWindow loWindow = Ui.OpenMainWindow();

                Ui.WaitForStatus(loWindow, "Connected: Ready", 60);
                Assert.Equal("/dev/ttyUSB0", Ui.Find<Label>(loWindow, "lblComPort").Text);
            });
        }

        [Fact]
        public void LostUnitGoesBackToAttemptingToConnectAndReconnects()
        {
            Ui.Run(() =>
            {
                // Not a using declaration, because the line is disposed by hand partway through so
                // that the port path can be lost and recreated.
                SensorLine loLine = new(SensorLine.NewPort(), SensorLine.HealthyUnit());
                Ui.UseSettings(loLine.Port);
                using MainWindow loWindow = Ui.OpenMainWindow();
                Ui.WaitForStatus(loWindow, "Connected: Ready");

                loLine.StopSensor();
                Ui.WaitForStatus(loWindow, "Attempting to connect...");
                Assert.Equal("N/A", Ui.Find<TextBox>(loWindow, "tbGasReading").Text);
                // Config is disabled while no unit answers.
                Assert.False(Ui.Find<Button>(loWindow, "butConfig").Enabled);

                loLine.StartSensor(SensorLine.HealthyUnit(reading: 0.5F));
                Ui.WaitForStatus(loWindow, "Connected: Ready", 30);
                Ui.WaitFor(() => Ui.Find<TextBox>(loWindow, "tbGasReading").Text == "0.50", "the new reading");

                //...the unit is lost again, then the line itself goes while no unit answers
                loLine.StopSensor();
                Ui.WaitForStatus(loWindow, "Attempting to connect...");
                DateTime loEnd = DateTime.Now.AddSeconds(2);
                Ui.WaitFor(() => DateTime.Now > loEnd, "the address sweep");
                // Disposing kills socat and deletes the link, which moves the status on to Not
                // Connected.
                loLine.Dispose();
                Ui.WaitForStatus(loWindow, "Not Connected");

                using SensorLine loNewLine = new(loLine.Port, SensorLine.HealthyUnit());
                Ui.WaitForStatus(loWindow, "Connected: Ready", 30);
            });
        }

        [Fact]
        public void AboutShowsTheVersion()
        {
            Ui.Run(() =>
            {
                Ui.UseSettings(SensorLine.NewPort());
                using MainWindow loWindow = Ui.OpenMainWindow();

                Ui.WithDialog<AboutBox>(() => Ui.ClickMenu(loWindow, "aboutToolStripMenuItem"), loAbout =>
                {
                    Assert.Equal("Axiom Diagnostics Terminal", Ui.Find<Label>(loAbout, "lblTitle").Text);
                    // The About box shows the same assembly version as the title bar.
                    Assert.Equal("Version " + typeof(MainWindow).Assembly.GetName().Version, Ui.Find<Label>(loAbout, "lblVersion").Text);
                    Ui.Find<Button>(loAbout, "butOK").PerformClick();
                });
            });
        }

        [Fact]
        public void ExitClosesTheWindow()
        {
            Ui.Run(() =>
            {
                Ui.UseSettings(SensorLine.NewPort());
                using MainWindow loWindow = Ui.OpenMainWindow();

                Ui.ClickMenu(loWindow, "exitToolStripMenuItem");
                Ui.WaitFor(() => loWindow.IsDisposed, "the window to close");
            });
        }
    }
}
