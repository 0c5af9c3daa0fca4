/*
 * Starts the main window against two fresh temporary folders, a data root and a controller root,
 * which it passes to the program through process environment variables before the form is built.
 * The form is then shown and the message loop pumped, and by default the discovery control's lock
 * is toggled once. Tests act on the form from this same thread through the static helpers:
 * reflection and recursive control search reach controls and fields, Pump and PumpUntil run
 * pending window messages, and AnswerMessageBox answers a modal box from a timer. Dispose closes
 * and disposes the form.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BelneDex;
using StageConfigurationUtility2;
using StageHelperClasses;

namespace Tests
{
    /// <summary>
    /// The program's main window on the emulated controller, with folders of its own, driven as a
    /// user would: the window is shown, events are pumped, dialogs are answered.
    /// </summary>
    public sealed class ProgramSession : IDisposable
    {
        public MainForm Form { get; private set; }
        public string DataRoot { get; private set; }
        public string ControllerRoot { get; private set; }
        /// <summary>
        /// Both the data folder and the controller folder are subfolders named after this machine,
        /// inside the session's temporary roots.
        /// </summary>
        public static string ScannerName => Environment.MachineName;
        public string DataFolder => Path.Combine(DataRoot, ScannerName);
        public string ControllerFolder => Path.Combine(ControllerRoot, ScannerName);
        public string Log => LogManager.rtb.Text;

        public ProgramSession(bool locked = true)
        {
            DataRoot = TempFolder.Create();
            ControllerRoot = TempFolder.Create();
            // The variables are set before MainForm is constructed so it reads them. They are
            // process-wide, so each new session replaces the previous session's folders, and
            // passing null removes SPK_EMULATED_CONTROLLERS from the environment.
            Environment.SetEnvironmentVariable("SPK_DATA_DIR", DataRoot);
            Environment.SetEnvironmentVariable("SPK_CONTROLLER_DIR", ControllerRoot);
            Environment.SetEnvironmentVariable("SPK_EMULATED_CONTROLLERS", null);
            Form = new MainForm(true);
            Form.Show();
            Pump(300);
            if (locked)
            {
                // LockOrUnlock toggles the state, so one call here locks a fresh session;
                // StatusMonitor_StopsOnUnlock calls it again to unlock.
                Discovery.LockOrUnlock();
                Pump(300);
            }
        }

        public LaserDiscoveryCtrl Discovery => Find<LaserDiscoveryCtrl>(Form, "laserDiscoveryCtrl1");

        public string DataFile(string name) => Path.Combine(DataFolder, name);

        public static T Field<T>(object owner, string name)
        {
            // Looks up an instance field of either visibility on the runtime type. An unknown name
            // makes GetField return null and the chained GetValue throw, and a value of another
            // type fails the cast.
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches all nested children. First throws when no control has the name, and takes
            // the first match when several do.
            return (T)parent.Controls.Find(name, true).First();
        }

        public static void Pump(int milliseconds)
        {
            var watch = Stopwatch.StartNew();
            // The do-while runs DoEvents at least once even for zero milliseconds; with 10 ms
            // sleeps, Pump(300) makes at most about 30 passes.
            do
            {
                Application.DoEvents();
                Thread.Sleep(10);
            } while (watch.ElapsedMilliseconds < milliseconds);
        }

        /// <summary>
        /// Pumps until the condition holds or the time is up; returns the condition.
        /// </summary>
        public static bool PumpUntil(Func<bool> condition, int milliseconds = 5000)
        {
            // The condition is tested before any pumping, so a condition that already holds
            // returns at once; the final call re-reads it so a change at the last moment is still
            // reported.
            var watch = Stopwatch.StartNew();
            while (!condition() && watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return condition();
        }

        /// <summary>
        /// Presses the button with the given text on the next message box that opens, and returns
        /// the text of that message box when the action has returned.
        /// </summary>
        public static string AnswerMessageBox(string buttonText, Action action)
        {
            // A Windows Forms timer ticks on this thread even while the action waits inside a
            // modal message box's own loop. Each tick scans the open forms whose type name
            // contains MessageBox, reads the private msgbox_text field (null if absent), and
            // clicks the button whose text matches once the ampersand mnemonics are removed. The
            // timer is stopped before the click so later ticks cannot click again. If no box
            // opens, null is returned.
            string message = null;
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                {
                    message = box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(box) as string;
                    Button button = box.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == buttonText);
                    if (button != null)
                    {
                        timer.Stop();
                        button.PerformClick();
                    }
                }
            };
            timer.Start();
            action();
            timer.Stop();
            timer.Dispose();
            return message;
        }

        public void Dispose()
        {
            if (!Form.IsDisposed)
            {
                Form.Close();
                // Pumping between Close and Dispose lets the close messages be handled; the
                // IsDisposed guard makes a repeated Dispose do nothing.
                Pump(100);
                Form.Dispose();
            }
        }
    }
}
