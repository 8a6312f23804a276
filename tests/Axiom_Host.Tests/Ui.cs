/*
 * Queues each test body to one background STA thread that drains a blocking queue, and blocks the
 * caller until the body finishes, rethrowing any failure with its original stack. Helpers then
 * point settings at a port, open MainWindow, click menu items and find controls. Waits poll while
 * calling Application.DoEvents, so they must run inside Run on that thread. Parallel test runs are
 * disabled for the assembly so tests run one after another.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Axiom_Host.Tests
{
    /// <summary>
    /// Runs every test's forms on one UI thread, pumping messages while it waits, and answers
    /// modal dialogs and message boxes from the test so none is left waiting for a click.
    /// </summary>
    internal static class Ui
    {
        /// <summary>
        /// Items are taken in order by the single thread below, so queued bodies never overlap.
        /// </summary>
        private static readonly BlockingCollection<Action> work = new();

        static Ui()
        {
            // Background, so the thread blocked on the empty queue does not keep the test process
            // alive.
            Thread loThread = new(() =>
            {
                foreach (Action loAction in work.GetConsumingEnumerable())
                    loAction();
            }) { IsBackground = true };
            // Windows Forms needs a single-threaded apartment, and it must be set before Start.
            loThread.SetApartmentState(ApartmentState.STA);
            loThread.Start();
        }

        public static void Run(Action body)
        {
            Exception loError = null;
            using ManualResetEventSlim loDone = new();
            work.Add(() =>
            {
                try
                {
                    body();
                }
                catch (Exception loException)
                {
                    loError = loException;
                }
                // Set after the catch, so the caller is released even when body throws.
                loDone.Set();
            });
            loDone.Wait();
            // Capture().Throw() rethrows the same exception with its UI-thread stack instead of
            // wrapping it.
            if (loError != null)
                ExceptionDispatchInfo.Capture(loError).Throw();
        }

        public static void WaitFor(Func<bool> condition, string what, int seconds = 20)
        {
            DateTime loEnd = DateTime.Now.AddSeconds(seconds);
            // The condition is checked before the deadline, so one already true returns at once;
            // with seconds = 20 and 20 ms sleeps that is roughly a thousand polls.
            while (!condition())
            {
                Assert.True(DateTime.Now < loEnd, "timed out waiting for " + what);
                // The caller is the UI thread itself, so without this the window would never
                // process the messages that change the condition.
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>Points the settings at the given port, as the Settings dialog would, without saving.</summary>
        public static void UseSettings(string port, bool displayByLFL = false, byte operatingMode = 0, bool autoPortSelect = false)
        {
            Properties.Settings.Default.ComPort = port;
            // Settings are only changed in memory, never saved.
            Properties.Settings.Default.BaudRate = 38400;
            Properties.Settings.Default.DisplayByLFL = displayByLFL;
            Properties.Settings.Default.OperatingMode = operatingMode;
            Properties.Settings.Default.AutoPortSelect = autoPortSelect;
        }

        public static MainWindow OpenMainWindow()
        {
            MainWindow loWindow = new();
            loWindow.Show();
            // Lets load and show events run before the test touches the window.
            Application.DoEvents();
            return loWindow;
        }

        public static void WaitForStatus(MainWindow window, string status, int seconds = 20)
        {
            WaitFor(() => Find<Label>(window, "lblCommsStatus").Text == status, "status " + status, seconds);
        }

        public static void ClickMenu(MainWindow window, string name)
        {
            ((ToolStripMenuItem)window.MainMenuStrip.Items[0]).DropDownItems[name].PerformClick();
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            // Searches nested controls too; Single throws if no control or more than one has that
            // name.
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Calls open(), which shows a modal dialog (or message box) of type T; once it is on
        /// screen, hands it to use() and closes it if use() left it open.
        /// </summary>
        public static void WithDialog<T>(Action open, Action<T> use) where T : Form
        {
            // Snapshot of forms already visible, so the main window or an earlier dialog is not
            // taken for the new one.
            List<Form> loShown = Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList();
            Exception loError = null;
            bool loSeen = false;
            // A Windows Forms timer ticks from the nested message loop of a modal dialog, so it
            // fires while open() is still blocked.
            System.Windows.Forms.Timer loTimer = new() { Interval = 100 };
            loTimer.Tick += (sender, e) =>
            {
                T loDialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && !loShown.Contains(f));
                if (loDialog == null)
                    return;
                // Stopped first so another tick cannot re-enter while use() runs.
                loTimer.Stop();
                loSeen = true;
                try
                {
                    use(loDialog);
                }
                catch (Exception loException)
                {
                    loError = loException;
                }
                // Closing ends the modal loop, letting open() return.
                if (loDialog.Visible)
                    loDialog.Close();
            };
            loTimer.Start();
            open();
            loTimer.Dispose();
            if (loError != null)
                ExceptionDispatchInfo.Capture(loError).Throw();
            // Checked after the rethrow, so a failure inside use() is reported first.
            Assert.True(loSeen, "no " + typeof(T).Name + " was shown");
        }
    }
}
