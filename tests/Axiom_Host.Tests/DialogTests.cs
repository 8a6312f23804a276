using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Xunit;

namespace Axiom_Host.Tests
{
    /// <summary>
    /// The dialogs, opened from the main window as a user would, against the sensor stand-in.
    /// </summary>
    public class DialogTests
    {
        /// <summary>
        /// The first save stores every field. The second, with an operating mode of 256, is refused
        /// and must leave everything from the first in place, including the baud rate, even though
        /// that list was moved to index 0.
        /// </summary>
        [Fact]
        public void SettingsSaveStoresThemAndAnInvalidOperatingModeIsRefused()
        {
            Ui.Run(() =>
            {
                // No SensorLine is started, because the settings dialog needs no unit; the window
                // stays unconnected throughout.
                Ui.UseSettings(SensorLine.NewPort());
                using MainWindow loWindow = Ui.OpenMainWindow();

                Ui.WithDialog<EditSettings>(() => Ui.ClickMenu(loWindow, "settingsToolStripMenuItem"), loSettings =>
                {
                    // Index 4 of each list is read back below as COM5 and 115200 baud.
                    Ui.Find<ComboBox>(loSettings, "comboPort").SelectedIndex = 4;
                    Ui.Find<ComboBox>(loSettings, "comboBaud").SelectedIndex = 4;
                    Ui.Find<RadioButton>(loSettings, "rbGasReadingByLFL").Checked = true;
                    // 131 is accepted here while 256 is refused below, so the limit lies between
                    // them.
                    Ui.Find<TextBox>(loSettings, "tbOperatingMode").Text = "131";
                    Ui.Find<Button>(loSettings, "butSave").PerformClick();
                });

                //...read back from where Save() stored them, as a restart would
                Properties.Settings.Default.Reload();
                Assert.Equal("COM5", Properties.Settings.Default.ComPort);
                Assert.Equal(115200, Properties.Settings.Default.BaudRate);
                Assert.True(Properties.Settings.Default.DisplayByLFL);
                Assert.Equal(131, Properties.Settings.Default.OperatingMode);

                Ui.WithDialog<EditSettings>(() => Ui.ClickMenu(loWindow, "settingsToolStripMenuItem"), loSettings =>
                {
                    Ui.Find<ComboBox>(loSettings, "comboBaud").SelectedIndex = 0;
                    Ui.Find<TextBox>(loSettings, "tbOperatingMode").Text = "256";
                    // Save raises a message box captioned Invalid Value, and the dialog is still
                    // visible after that box is dismissed.
                    Ui.WithDialog<Form>(() => Ui.Find<Button>(loSettings, "butSave").PerformClick(),
                        loMessage => Assert.Equal("Invalid Value", loMessage.Text));
                    Assert.True(loSettings.Visible);
                });

                // Reloading again shows that nothing from the refused save reached the stored
                // settings: the baud rate is still 115200 rather than whatever index 0 holds.
                Properties.Settings.Default.Reload();
                Assert.Equal(115200, Properties.Settings.Default.BaudRate);
                Assert.Equal(131, Properties.Settings.Default.OperatingMode);
            });
        }

        /// <summary>
        /// flags1 0x0005 sets bits 0 and 2, and flags2 0x0440 sets bits 6 and 10. Those four
        /// indicators read Error, Noisy and Active, while bits 1, 4 and 8 stay Healthy or Off.
        /// </summary>
        [Fact]
        public void StatusFlagsDialogShowsEachFlagUptimeAndTemperature()
        {
            Ui.Run(() =>
            {
                using SensorLine loLine = new(SensorLine.NewPort(), SensorLine.HealthyUnit(flags1: 0x0005, flags2: 0x0440));
                Ui.UseSettings(loLine.Port);
                using MainWindow loWindow = Ui.OpenMainWindow();
                // Bit 6 of the second flags word (0x0040) on its own gives Warming Up, as in the
                // main window's status test.
                Ui.WaitForStatus(loWindow, "Connected: Warming Up");

                Ui.WithDialog<ViewStatusFlags>(() => Ui.Find<Button>(loWindow, "butViewStatusFlags").PerformClick(), loFlags =>
                {
                    // The labels may still be blank when the dialog opens, so the first one is
                    // waited for and the rest are then asserted directly.
                    Ui.WaitFor(() => Ui.Find<Label>(loFlags, "indStatus1_0").Text == "Error", "the flags");
                    Assert.Equal("Healthy", Ui.Find<Label>(loFlags, "indStatus1_1").Text);
                    Assert.Equal("Noisy", Ui.Find<Label>(loFlags, "indStatus1_2").Text);
                    Assert.Equal("Off", Ui.Find<Label>(loFlags, "indStatus1_4").Text);
                    Assert.Equal("Active", Ui.Find<Label>(loFlags, "indStatus2_6").Text);
                    Assert.Equal("Active", Ui.Find<Label>(loFlags, "indStatus2_10").Text);
                    Assert.Equal("Healthy", Ui.Find<Label>(loFlags, "indStatus2_8").Text);
                    // HealthyUnit's uptime of 3725 s is 1 h 2 min 5 s, shown as hours, minutes and
                    // seconds.
                    Assert.Equal("01:02:05", Ui.Find<Label>(loFlags, "lblUpTime").Text);
                    // The expected text is built with the current culture's F1 format, so its
                    // decimal separator matches the one the label must use.
                    Assert.Equal(23.5F.ToString("F1") + " °C", Ui.Find<Label>(loFlags, "lblTemperature").Text);
                });

                //...once closed, the dialog stops polling: its ticks would find no flags to update
                DateTime loEnd = DateTime.Now.AddSeconds(2);
                // The wait gives any leftover timer tick two seconds to run against the closed
                // dialog before the test ends.
                Ui.WaitFor(() => DateTime.Now > loEnd, "ticks after closing");
            });
        }

        [Fact]
        public void SetModbusAddressMovesTheUnitAndTheWindowFollows()
        {
            Ui.Run(() =>
            {
                using SensorLine loLine = new(SensorLine.NewPort(), SensorLine.HealthyUnit());
                Ui.UseSettings(loLine.Port);
                using MainWindow loWindow = Ui.OpenMainWindow();
                Ui.WaitForStatus(loWindow, "Connected: Ready");

                Ui.WithDialog<SetModbusAddress>(() => Ui.Find<Button>(loWindow, "butModbusAddSet").PerformClick(), loDialog =>
                {
                    NumericUpDown loAddress = Ui.Find<NumericUpDown>(loDialog, "numModbusAddress");
                    // The dialog opens on the unit's current address, which is 1 in HealthyUnit.
                    Assert.Equal(1, loAddress.Value);
                    loAddress.Value = 7;
                    Ui.Find<Button>(loDialog, "butSet").PerformClick();
                });

                Ui.WaitFor(() => loLine.WasWritten(RegisterMap.ModbusAddress, 7), "the address write");
                Ui.WaitFor(() => Ui.Find<Label>(loWindow, "lblModbusAddress").Text == "7", "the new address on screen");
                // The status is still Ready after the move, so the window kept talking to the unit
                // at its new address 7.
                Assert.Equal("Connected: Ready", Ui.Find<Label>(loWindow, "lblCommsStatus").Text);
            });
        }

        [Fact]
        public void FullUnitConfigSetsOutputTypeAlarmLevelInLFLAndAnalogueOverride()
        {
            Ui.Run(() =>
            {
                using SensorLine loLine = new(SensorLine.NewPort(), SensorLine.HealthyUnit());
                // With operating mode 131, the Config button opens the full ConfigDevice dialog;
                // under default settings the same button opens ConfigDeviceCustomerVersion.
                Ui.UseSettings(loLine.Port, displayByLFL: true, operatingMode: 131);
                using MainWindow loWindow = Ui.OpenMainWindow();
                Ui.WaitForStatus(loWindow, "Connected: Ready");

                Ui.WithDialog<ConfigDevice>(() => Ui.Find<Button>(loWindow, "butConfig").PerformClick(), loConfig =>
                {
                    ComboBox loOutputType = Ui.Find<ComboBox>(loConfig, "comboOutputType");
                    // Index 0 matches the 0 in HealthyUnit's OutputType register. The box is
                    // waited on because it is filled from the unit.
                    Ui.WaitFor(() => loOutputType.SelectedIndex == 0, "the unit's output type");
                    // The 1.1 %Vol threshold over a 4.4 %Vol full scale is 25 %LFL, shown with two
                    // decimals.
                    Assert.Equal("25.00", Ui.Find<TextBox>(loConfig, "tbAlarmLevel").Text);

                    loOutputType.SelectedIndex = 1;
                    // Changing the selection alone writes the register, with no button press;
                    // index 1 is written as 1.
                    Ui.WaitFor(() => loLine.WasWritten(RegisterMap.OutputType, 1), "the output type write");

                    //...50 %LFL of a 4.4 %Vol full scale reaches the unit as 2.2 %Vol
                    Ui.Find<TextBox>(loConfig, "tbAlarmLevel").Text = "50";
                    Ui.Find<Button>(loConfig, "butSetAlarmLevel").PerformClick();
                    // FloatRegisters gives the high word first, so element 0 goes to the threshold
                    // register and element 1 to the one after it.
                    ushort[] loThreshold = SensorLine.FloatRegisters((50F * 4.4F) / 100.0F);
                    Ui.WaitFor(() => loLine.WasWritten(RegisterMap.AlarmOutputThreshold, loThreshold[0])
                        && loLine.WasWritten(RegisterMap.AlarmOutputThreshold + 1, loThreshold[1]), "the alarm level write");

                    Ui.Find<CheckBox>(loConfig, "checkSetAnalog").Checked = true;
                    // Ticking the override box writes 50 to the analogue override register without
                    // a separate button.
                    Ui.WaitFor(() => loLine.WasWritten(RegisterMap.AnalogOverride, 50), "the analogue override");
                });

                //...closing the dialog ends the override, and the window shows the new alarm level
                Ui.WaitFor(() => loLine.WasWritten(RegisterMap.AnalogOverride, 0xFFFF), "the end of the override");
                // The window shows the new threshold back in %LFL: 2.2 of 4.4 %Vol is 50.00.
                Ui.WaitFor(() => Ui.Find<Label>(loWindow, "lblAlarmLevel").Text == "50.00 %LFL", "the new alarm level");
            });
        }

        /// <summary>
        /// Under de-DE, where a comma is the decimal separator, the alarm level still appears as
        /// 1.100, and 1.5 typed with a point is written as 1.5.
        /// </summary>
        [Fact]
        public void AlarmLevelIsReadWithADecimalPointWhateverTheCulture()
        {
            Ui.Run(() =>
            {
                using SensorLine loLine = new(SensorLine.NewPort(), SensorLine.HealthyUnit());
                Ui.UseSettings(loLine.Port, operatingMode: 131);
                CultureInfo loCulture = CultureInfo.CurrentCulture;
                // Set before the window opens, so every control built and filled afterwards sees
                // the German culture.
                CultureInfo.CurrentCulture = new CultureInfo("de-DE");
                try
                {
                    using MainWindow loWindow = Ui.OpenMainWindow();
                    Ui.WaitForStatus(loWindow, "Connected: Ready");

                    Ui.WithDialog<ConfigDevice>(() => Ui.Find<Button>(loWindow, "butConfig").PerformClick(), loConfig =>
                    {
                        //...the box takes digits and '.' alone, so it shows and reads a decimal point
                        TextBox loAlarmLevel = Ui.Find<TextBox>(loConfig, "tbAlarmLevel");
                        Assert.Equal("1.100", loAlarmLevel.Text);
                        loAlarmLevel.Text = "1.5";
                        Ui.Find<Button>(loConfig, "butSetAlarmLevel").PerformClick();
                        ushort[] loThreshold = SensorLine.FloatRegisters(1.5F);
                        Ui.WaitFor(() => loLine.WasWritten(RegisterMap.AlarmOutputThreshold, loThreshold[0])
                            && loLine.WasWritten(RegisterMap.AlarmOutputThreshold + 1, loThreshold[1]), "the alarm level write");
                    });
                }
                finally
                {
                    // Restored in finally so that a failing assertion cannot leave de-DE as the
                    // culture for later code on this thread.
                    CultureInfo.CurrentCulture = loCulture;
                }
            });
        }

        /// <summary>
        /// Two cases: output type 2 with no flags, and output type 0 with the USB connection flag
        /// set in the second flags word. Both must refuse the override.
        /// </summary>
        [Theory]
        [InlineData(2, 0)]
        [InlineData(0, RegisterMap.USBConnectionFlag)]
        public void AnalogueOverrideIsRefusedOnASerialOutputOrOverUsb(int outputType, int flags2)
        {
            Ui.Run(() =>
            {
                var loRegisters = SensorLine.HealthyUnit(flags2: (ushort)flags2);
                // Replaces the OutputType entry that HealthyUnit sets to 0.
                loRegisters[RegisterMap.OutputType] = (ushort)outputType;
                using SensorLine loLine = new(SensorLine.NewPort(), loRegisters);
                Ui.UseSettings(loLine.Port, operatingMode: 131);
                using MainWindow loWindow = Ui.OpenMainWindow();
                Ui.WaitForStatus(loWindow, "Connected: Ready");

                Ui.WithDialog<ConfigDevice>(() => Ui.Find<Button>(loWindow, "butConfig").PerformClick(), loConfig =>
                {
                    // Waits until the dialog has loaded the unit's output type, because the
                    // refusal depends on it.
                    Ui.WaitFor(() => Ui.Find<ComboBox>(loConfig, "comboOutputType").SelectedIndex == outputType, "the unit's output type");
                    CheckBox loOverride = Ui.Find<CheckBox>(loConfig, "checkSetAnalog");
                    Ui.WithDialog<Form>(() => loOverride.Checked = true,
                        loMessage => Assert.Equal("Unable to set analogue output", loMessage.Text));
                    Assert.False(loOverride.Checked);
                });
                Assert.False(loLine.WasWritten(RegisterMap.AnalogOverride, 50));
            });
        }

        [Fact]
        public void CustomerUnitConfigSetsOutputType()
        {
            Ui.Run(() =>
            {
                using SensorLine loLine = new(SensorLine.NewPort(), SensorLine.HealthyUnit());
                Ui.UseSettings(loLine.Port);
                using MainWindow loWindow = Ui.OpenMainWindow();
                Ui.WaitForStatus(loWindow, "Connected: Ready");

                Ui.WithDialog<ConfigDeviceCustomerVersion>(() => Ui.Find<Button>(loWindow, "butConfig").PerformClick(), loConfig =>
                {
                    ComboBox loOutputType = Ui.Find<ComboBox>(loConfig, "comboOutputType");
                    Ui.WaitFor(() => loOutputType.SelectedIndex == 0, "the unit's output type");
                    // Index 3 is written as 3, the same index-to-value rule as in the full dialog.
                    loOutputType.SelectedIndex = 3;
                    Ui.WaitFor(() => loLine.WasWritten(RegisterMap.OutputType, 3), "the output type write");
                });
            });
        }
    }
}
