/*
 * Drives the main window's basic stage tests panel and status monitor on the emulated controller,
 * with each test in its own ProgramSession. Buttons and boxes are set as a user would set them,
 * and results are checked both in the UI and directly through ScanPackLib on the form's scanner
 * handle. Axis indices pair 0 with X and the A boxes, 1 with Y and the B boxes, and 2 with Z. A
 * second class calls the program's non-public exception handlers by reflection and checks the dump
 * files they write and purge, in the folder named by a static field of the program.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ScanPackHelper;
using StageConfigurationUtility2;
using Xunit;

namespace Tests
{
    public class TestsPanelTests
    {
        /// <summary>
        /// Searches only below the tests panel, so a control with the same name elsewhere on the
        /// form is not matched; Monitor does the same for the status monitor.
        /// </summary>
        private static T Control<T>(ProgramSession session, string name) where T : Control
        {
            return ProgramSession.Find<T>(session.Form._stageBasicTestsCtrl, name);
        }

        private static TextBox Monitor(ProgramSession session, string name)
        {
            return ProgramSession.Find<TextBox>(session.Form._statusMonitorCtrl, name);
        }

        /// <summary>
        /// Reads the stage status straight from the library, so the check does not depend on the
        /// UI; the call's return code is ignored.
        /// </summary>
        private static Stage_status_type Status(ProgramSession session, uint axis)
        {
            var status = new Stage_status_type();
            ScanPackLib.spk_get_stage_status(session.Form.ScannerHandle, axis, ref status);
            return status;
        }

        [Fact]
        public void SelectingAnAxis_FillsVelocityAndAccelerationFromTheController()
        {
            using (var session = new ProgramSession())
            {
                var parameters = new ScanPackLib.Stage_params_type { VelocityMax = 20000, AccelMax = 50000 };
                // The parameters are written to the controller before the Z axis is chosen, so the
                // boxes can only get these values by reading them back when the selection changes.
                ScanPackLib.spk_set_stage_parameters(session.Form.ScannerHandle, 2, ref parameters);

                Control<RadioButton>(session, "rdLinearZ").Checked = true;

                // One micron per count: 20000 counts/s is 0.02 m/s.
                Assert.Equal("0.02", Control<TextBox>(session, "textBoxMoveOneVelocity").Text);
                // On the same scale, 50000 counts/s² reads as 0.05 m/s².
                Assert.Equal("0.05", Control<TextBox>(session, "textBoxMoveOneAcceleration").Text);
            }
        }

        [Fact]
        public void SingleAxisButtons_InitializeClearMoveAndJogTheEmulatedStage()
        {
            using (var session = new ProgramSession())
            {
                Control<RadioButton>(session, "rdLinearX").Checked = true;
                Control<Button>(session, "buttonInitStage").PerformClick();
                // Initialized is read right after the click, with no pumping, while the homed flag
                // reaches the monitor box only as events are pumped.
                Assert.Equal(1u, Status(session, 0).Initialized);
                Assert.True(ProgramSession.PumpUntil(() => Monitor(session, "txtHomedA").Text == "YES"));

                // At one micron per count, 0.001 m is the 1000 counts awaited below, and 0.01 m/s
                // is 10000 counts/s.
                Control<TextBox>(session, "textBoxMoveOnePosition").Text = "0.001";
                Control<TextBox>(session, "textBoxMoveOneVelocity").Text = "0.01";
                Control<Button>(session, "buttonMove").PerformClick();
                // The command reads MOVE straight after the click, and the monitor shows OFF once
                // the target is reached.
                Assert.Equal((uint)STAGE_CMD.MOVE, Status(session, 0).CmdStatus);
                Assert.True(ProgramSession.PumpUntil(() => Monitor(session, "txtPosA").Text == "1000"));
                Assert.Equal("OFF", Monitor(session, "txtCmdStatusA").Text);

                // A position that does not read stops the move.
                Control<TextBox>(session, "textBoxMoveOnePosition").Text = "abc";
                Control<Button>(session, "buttonMove").PerformClick();
                ProgramSession.Pump(300);
                // The count is still 1000, so the unreadable position sent no move.
                Assert.Equal(1000, Status(session, 0).Count);

                Control<Button>(session, "buttonClearCount").PerformClick();
                // Clearing the count takes effect at once, with no pumping needed.
                Assert.Equal(0, Status(session, 0).Count);

                Control<Button>(session, "buttonJogAxis").PerformClick();
                Assert.True(ProgramSession.PumpUntil(() => Monitor(session, "txtCmdStatusA").Text == "JOG"));
                // The jog is seen both on the monitor and as a count rising past 100, and Off
                // stops it without pumping.
                Assert.True(ProgramSession.PumpUntil(() => Status(session, 0).Count > 100));
                Control<Button>(session, "buttonOff").PerformClick();
                Assert.Equal((uint)STAGE_CMD.OFF, Status(session, 0).CmdStatus);
            }
        }

        [Fact]
        public void AllStagesButtons_InitializeAndMoveInWorldCoordinates()
        {
            using (var session = new ProgramSession())
            {
                // Axis 1 is jogged first so that its count leaves zero; the zero checked after
                // Initialize All then shows that initializing resets the count.
                ScanPackLib.spk_jog_axis(session.Form.ScannerHandle, 1, 0, 5000);
                ProgramSession.Pump(100);
                Control<Button>(session, "buttonInitializeAllStages").PerformClick();
                Assert.Equal(new[] { 1u, 1u, 1u }, new uint[] { 0, 1, 2 }.Select(a => Status(session, a).Initialized));
                Assert.Equal(0, Status(session, 1).Count);

                // 0.0005 m is 500 counts at one micron per count; the monitor shows the position
                // with six decimals and the raw count in a separate box.
                Control<TextBox>(session, "textBoxMoveAllPositionY").Text = "0.0005";
                Control<TextBox>(session, "textBoxMoveAllVelocity").Text = "0.01";
                Control<Button>(session, "buttonMoveAllStages").PerformClick();
                Assert.True(ProgramSession.PumpUntil(() => Status(session, 1).Count == 500));
                Assert.True(ProgramSession.PumpUntil(() => Monitor(session, "textBoxPositionB").Text == "0.000500"));
                Assert.Equal("500", Monitor(session, "textBoxEncoderCountAxisB").Text);

                Control<TextBox>(session, "textBoxMoveAllPositionY").Text = "abc";
                Control<Button>(session, "buttonMoveAllStages").PerformClick();
                ProgramSession.Pump(300);
                // An unreadable Y leaves the count at 500 and writes a parse error to the log
                // instead.
                Assert.Equal(500, Status(session, 1).Count);
                Assert.Contains("Error parsing move parameters", session.Log);
            }
        }

        [Fact]
        public void SwitchingUnits_RelabelsAndConvertsTheBoxes()
        {
            using (var session = new ProgramSession())
            {
                Control<TextBox>(session, "textBoxMoveAllPositionX").Text = "0.25";
                // Switching to millimetres converts what the box holds, so 0.25 m becomes 250, and
                // relabels the boxes; the velocity box is expected to read FULL.
                Control<RadioButton>(session, "radioMillimeters").Checked = true;

                Assert.Equal("250", Control<TextBox>(session, "textBoxMoveAllPositionX").Text);
                Assert.Equal("X Position (mm)", Control<Label>(session, "labelMoveAllPositionX").Text);
                Assert.Equal("Velocity (mm/s)", Control<Label>(session, "labelMoveOneVelocity").Text);
                Assert.Equal("FULL", Control<TextBox>(session, "textBoxMoveAllVelocity").Text);
            }
        }

        [Fact]
        public void AnActionWithNoStageSelected_IsRefusedWithItsMessage()
        {
            using (var session = new ProgramSession())
            {
                Control<RadioButton>(session, "rdLinearX").Checked = true;
                // The radio button stays checked while the selection behind it is cleared, so both
                // actions must be refused by their own checks and leave only log messages.
                session.Form._stageBasicTestsCtrl.ClearSelectedStages();
                Control<Button>(session, "buttonInitStage").PerformClick();
                Control<Button>(session, "buttonMove").PerformClick();
                ProgramSession.Pump(200);

                Assert.Contains("To test 'init/clear stage' ScanPack command you need to select a stage already configured!", session.Log);
                Assert.Contains("To test 'move stage' ScanPack command you need to select at least one stage already configured!", session.Log);
                // The refused initialization leaves axis 0 uninitialized.
                Assert.Equal(0u, Status(session, 0).Initialized);
            }
        }

        [Fact]
        public void StatusMonitor_StopsOnUnlock()
        {
            using (var session = new ProgramSession())
            {
                ScanPackLib.spk_jog_axis(session.Form.ScannerHandle, 0, 0, 2000);
                Assert.True(ProgramSession.PumpUntil(() => Monitor(session, "txtCmdStatusA").Text == "JOG"));
                // The jog on axis 0 is never stopped. After unlocking, the 600 ms pump gives the
                // monitor time to halt, and the position box must then stay the same for a further
                // 1200 ms.
                session.Discovery.LockOrUnlock();
                ProgramSession.Pump(600);
                string position = Monitor(session, "txtPosA").Text;
                ProgramSession.Pump(1200);

                Assert.Equal(position, Monitor(session, "txtPosA").Text);
            }
        }
    }

    public class ExceptionDumpTests
    {
        /// <summary>
        /// Resolves the Program type by name from MainForm's assembly and calls a non-public static
        /// method with a null target; an unknown method name makes GetMethod return null and the
        /// call throw.
        /// </summary>
        private static void Invoke(string method, params object[] arguments)
        {
            typeof(MainForm).Assembly.GetType("StageConfigurationUtility2.Program")
                .GetMethod(method, BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, arguments);
        }

        [Fact]
        public void UnhandledException_IsWrittenWithItsIndentedInnerExceptions_AndOldDumpsArePurged()
        {
            string folder = StageConfigurationUtility2Dump.Folder;
            Directory.CreateDirectory(folder);
            // One seeded dump is 31 days old and the other 29 days old, one on each side of the
            // 30-day limit passed to the purge below.
            string old = Path.Combine(folder, "ExceptionCaught old.txt");
            File.WriteAllText(old, "old");
            File.SetLastWriteTime(old, DateTime.Now.AddDays(-31));
            string recent = Path.Combine(folder, "ExceptionCaught recent.txt");
            File.WriteAllText(recent, "recent");
            File.SetLastWriteTime(recent, DateTime.Now.AddDays(-29));
            // The new dump must have a write time at or after this moment, which the 29-day-old
            // file cannot have.
            DateTime before = DateTime.Now.AddSeconds(-1);

            Exception thrown;
            // Throwing and catching gives the exception a stack trace, and the dump must name this
            // test class in it.
            try
            {
                throw new InvalidOperationException("outer", new ArgumentException("inner"));
            }
            catch (Exception x)
            {
                thrown = x;
            }
            // The UI thread handler gets a null sender and the caught exception wrapped in event
            // arguments.
            Invoke("UIThreadException", null, new ThreadExceptionEventArgs(thrown));
            Invoke("PurgeAncientExceptionFiles", folder, 30);

            // Single demands exactly one dump newer than before; both seeded files carry older
            // write times.
            string dump = Directory.GetFiles(folder, "ExceptionCaught *.txt").Where(f => File.GetLastWriteTime(f) >= before).Single();
            string[] lines = File.ReadAllLines(dump);
            Assert.Equal("outer", lines[0]);
            Assert.Contains(lines, l => l.Contains("ExceptionDumpTests"));
            // The inner exception's message must appear on its own line, indented by three spaces.
            Assert.Contains("   inner", lines);
            Assert.False(File.Exists(old));
            Assert.True(File.Exists(recent));
        }
    }

    internal static class StageConfigurationUtility2Dump
    {
        /// <summary>
        /// Reads the public static ExceptionDumpFolder field of Program, so these dumps go to the
        /// program's own dump folder rather than to a session folder.
        /// </summary>
        public static string Folder => (string)typeof(MainForm).Assembly.GetType("StageConfigurationUtility2.Program").GetField("ExceptionDumpFolder").GetValue(null);
    }
}
