/*
 * Drives the whole main window through ProgramSession against an emulated scan controller and
 * checks what a user would see: the title, log lines, which menus and panels are enabled, the
 * files in the data and controller folders, and parameters read back from the live library. Most
 * tests open a session that is already locked to the emulator; locked: false starts one without a
 * lock. After a click or call, the tests pump messages for a while, or until a condition holds,
 * before asserting. Message boxes are answered through AnswerMessageBox. Disposing the session
 * ends it, except in the exit test, where the exit menu item is the thing under test.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using ScanPackHelper;
using StageConfigControl;
using StageConfigurationUtility2;
using StageHelperClasses;
using Xunit;

namespace Tests
{
    public class MainWindowTests
    {
        /// <summary>
        /// The six files a locked scanner is given, listed in ordinal order so they can be compared
        /// directly with FileNames.
        /// </summary>
        private static readonly string[] ConfigurationFiles = { "CoordinationParams.xml", "StageParamsA.xml", "StageParamsB.xml", "StageParamsC.xml", "StageParamsR.xml", "StageTransform.xml" };

        /// <summary>
        /// Menu items are looked up by their field name on the form rather than through the visible
        /// menu.
        /// </summary>
        private static ToolStripMenuItem Menu(ProgramSession session, string name)
        {
            return ProgramSession.Field<ToolStripMenuItem>(session.Form, name);
        }

        private static string[] FileNames(string folder)
        {
            // Ordinal sorting matches the order of ConfigurationFiles.
            return Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal).ToArray();
        }

        private static XElement StageParams(string file)
        {
            // Stage parameter files keep their values inside a Stage_params_type element under the
            // root.
            return XElement.Load(file).Element("Stage_params_type");
        }

        [Fact]
        public void Start_ShowsTheEmulatedControllerTheTestsPanelAndTheStatusMonitor()
        {
            using (var session = new ProgramSession(locked: false))
            {
                // Without a lock the title is just the program name and version, with no scanner
                // suffix.
                Assert.Equal("Stage Configuration Utility 2.0.0.28371", session.Form.Text);
                Assert.Contains(ProgramSession.ScannerName, ProgramSession.Find<ListBox>(session.Discovery, "listBoxControllers").Items.Cast<string>());
                Assert.IsType<TestsCtrl>(ProgramSession.Find<Panel>(session.Form, "panelBasicTests").Controls[0]);
                Assert.IsType<StatusMonitorCtrl>(ProgramSession.Find<Panel>(session.Form, "panelStatusMonitor").Controls[0]);
                Assert.False(Menu(session, "fileToolStripMenuItem").Enabled);
                // The library must have started without its failure message being logged.
                Assert.DoesNotContain("ScanPack failed", session.Log);
            }
        }

        [Fact]
        public void LockAndUnlock_CreateTheFilesAndEnableThenDisableTheJobs()
        {
            using (var session = new ProgramSession())
            {
                // Once locked, the title carries the scanner's name.
                Assert.Equal("Stage Configuration Utility 2.0.0.28371 - Emulator on this computer", session.Form.Text);
                Assert.Contains("Scanner 'Emulator on this computer' is locked", session.Log);
                // Locking creates all six configuration files in the data folder, with the stage
                // defaults in them (Config 3).
                Assert.Equal(ConfigurationFiles, FileNames(session.DataFolder));
                Assert.Equal("3", StageParams(session.DataFile("StageParamsA.xml")).Element("Config").Value);
                Assert.True(Menu(session, "fileToolStripMenuItem").Enabled);
                Assert.True(ProgramSession.Find<GroupBox>(session.Form, "groupTests").Enabled);
                Assert.True(session.Form._statusMonitorCtrl.Enabled);
                // PumpUntil reports whether the condition came true; stage A's command status box
                // must reach OFF.
                Assert.True(ProgramSession.PumpUntil(() => ProgramSession.Find<TextBox>(session.Form, "txtCmdStatusA").Text == "OFF"));

                // LockOrUnlock toggles, so this second call unlocks and everything enabled above
                // must be disabled again.
                session.Discovery.LockOrUnlock();
                ProgramSession.Pump(300);
                Assert.Contains("Scanner 'Emulator on this computer' unlocked.", session.Log);
                Assert.EndsWith(" - Not Connected.", session.Form.Text);
                Assert.False(Menu(session, "fileToolStripMenuItem").Enabled);
                Assert.False(ProgramSession.Find<GroupBox>(session.Form, "groupTests").Enabled);
                Assert.False(session.Form._statusMonitorCtrl.Enabled);
            }
        }

        [Fact]
        public void LockingAControllerThatIsGone_LogsTheControllerError()
        {
            using (var session = new ProgramSession(locked: false))
            {
                // The environment variable chooses which emulated controllers discovery reports:
                // the list is filled while only "ghost" exists, then ghost is gone before the lock
                // is attempted.
                Environment.SetEnvironmentVariable("SPK_EMULATED_CONTROLLERS", "ghost");
                session.Discovery.RefreshControllers();
                Environment.SetEnvironmentVariable("SPK_EMULATED_CONTROLLERS", "other");
                session.Discovery.LockOrUnlock();
                ProgramSession.Pump(200);

                Assert.Contains("Scanner: 'ghost' reports: SPK_E_NO_CONTROLLER.", session.Log);
                // The failed lock leaves the form without a scanner handle.
                Assert.Equal(0u, session.Form.ScannerHandle);
            }
        }

        [Fact]
        public void BackupAndRestore_CopyTheFilesAndReloadTheModelsAndTheController()
        {
            using (var session = new ProgramSession())
            {
                // A backup goes into a new subfolder of the data folder whose name starts with
                // "Backup via StageConfig"; Single requires exactly one.
                Menu(session, "toolStripMenuItemBackupConfiguration").PerformClick();
                ProgramSession.Pump(200);
                string backup = Directory.GetDirectories(session.DataFolder, "Backup via StageConfig *").Single();
                Assert.Equal(ConfigurationFiles, FileNames(backup));
                Assert.Contains("Backed up configuration files from", session.Log);

                // The backup copy is edited and then restored, so the new value can only reach the
                // data folder, the controller folder, the model and the live controller through
                // the restore.
                XElement data = XElement.Load(Path.Combine(backup, "StageParamsA.xml"));
                data.Element("Stage_params_type").Element("VelocityMax").Value = "4321";
                data.Save(Path.Combine(backup, "StageParamsA.xml"));
                session.Form.RestoreConfigurationFiles(backup);
                ProgramSession.Pump(200);

                Assert.Equal("4321", StageParams(session.DataFile("StageParamsA.xml")).Element("VelocityMax").Value);
                Assert.Equal("4321", StageParams(Path.Combine(session.ControllerFolder, "StageParamsA.xml")).Element("VelocityMax").Value);
                Assert.Equal(4321f, session.Form.stageConfigModelA.StageParams.VelocityMax);
                var live = new ScanPackLib.Stage_params_type();
                // Axis index 0 returns stage A's parameters here, which is where the restored edit
                // must show up.
                ScanPackLib.spk_get_stage_parameters(session.Form.ScannerHandle, 0, ref live);
                Assert.Equal(4321f, live.VelocityMax);
                Assert.Contains("Scanner Initialized.", session.Log);
            }
        }

        [Fact]
        public void Restore_RefusesTheConfigurationFolderItselfAndAMissingFolder()
        {
            using (var session = new ProgramSession())
            {
                // Both calls are refused: the first because source and destination are the same,
                // the second because the folder does not exist; each logs its own message.
                session.Form.RestoreConfigurationFiles(session.DataFolder);
                session.Form.RestoreConfigurationFiles(Path.Combine(session.DataRoot, "missing"));
                ProgramSession.Pump(200);

                Assert.Contains("Same Source and Destination folder!", session.Log);
                Assert.Contains("You must select a source folder!", session.Log);
            }
        }

        [Fact]
        public void CopyToScanner_SendsTheSixFilesAfterYesAndNothingAfterNo()
        {
            using (var session = new ProgramSession())
            {
                ToolStripMenuItem copy = Menu(session, "toolStripMenuItemCopyConfigurationToScanner");
                // Answering No must send nothing to the controller folder.
                ProgramSession.AnswerMessageBox("No", () => copy.PerformClick());
                Assert.Empty(Directory.GetFiles(session.ControllerFolder));

                ProgramSession.AnswerMessageBox("Yes", () => copy.PerformClick());
                ProgramSession.Pump(200);
                // Answering Yes sends the six files plus a Signature.txt.
                Assert.Equal(ConfigurationFiles.Concat(new[] { "Signature.txt" }).OrderBy(n => n, StringComparer.Ordinal), FileNames(session.ControllerFolder));
                Assert.Contains("File successfully transfered to scan controller: 'StageTransform.xml'", session.Log);
                // The signature lists each file with its length in bytes, taken here from the data
                // folder's copy.
                Assert.Contains("StageParamsA.xml " + new FileInfo(session.DataFile("StageParamsA.xml")).Length, File.ReadAllText(session.DataFile("Signature.txt")));
            }
        }

        [Fact]
        public void CopyToScanner_StopsAtTheFirstFileThatFails()
        {
            using (var session = new ProgramSession())
            {
                // Removing StageParamsB.xml makes the transfer fail partway.
                File.Delete(session.DataFile("StageParamsB.xml"));

                // Files are sent in order and the transfer stops at the first failure: A is
                // already there, C is never sent, and the call returns false.
                Assert.False(session.Form.UpdateScannerConfigurationFolderOnLinux());
                ProgramSession.Pump(200);

                Assert.Contains("Error copying file: 'StageParamsB.xml'", session.Log);
                Assert.True(File.Exists(Path.Combine(session.ControllerFolder, "StageParamsA.xml")));
                Assert.False(File.Exists(Path.Combine(session.ControllerFolder, "StageParamsC.xml")));
            }
        }

        [Fact]
        public void Clear_EmptiesTheFilesAndReloadsTheDefaults()
        {
            using (var session = new ProgramSession())
            {
                // The edit goes through the XML element; saving also refreshes StageParams, as the
                // next assert shows.
                session.Form.stageConfigModelA.xelStageParams.Element("VelocityMax").Value = "99";
                session.Form.stageConfigModelA.ModelDataToXmlFile();
                Assert.Equal(99f, session.Form.stageConfigModelA.StageParams.VelocityMax);

                // A file that no longer parses can't be saved, and says so.
                File.WriteAllText(session.DataFile("StageParamsA.xml"), "<Data>");
                session.Form.stageConfigModelA.XmlFileToModelData();
                session.Form.stageConfigModelA.ModelDataToXmlFile();
                ProgramSession.Pump(200);
                Assert.Contains("Error while saving Stage parameters", session.Log);

                // Clear empties the configuration files and reloads defaults, so the model and the
                // rewritten file both show a velocity of 0.
                Menu(session, "toolStripMenuItemClearConfiguration").PerformClick();
                ProgramSession.Pump(200);

                Assert.Contains("Configuration files have been cleared", session.Log);
                Assert.Equal(0f, session.Form.stageConfigModelA.StageParams.VelocityMax);
                Assert.Equal("0", StageParams(session.DataFile("StageParamsA.xml")).Element("VelocityMax").Value);
            }
        }

        [Fact]
        public void AdvancedSettings_SaveWritesTheEditAndInitializesTheControllerAndExitAsksFirst()
        {
            using (var session = new ProgramSession())
            {
                // Advanced settings opens a separate form, kept in the advanced_form field, that
                // hosts stage A's control, as FindForm confirms.
                Menu(session, "toolStripMenuItemAdvancedSettings").PerformClick();
                ProgramSession.Pump(300);
                var advanced = ProgramSession.Field<AdvancedForm>(session.Form, "advanced_form");
                Assert.True(advanced.Visible);
                TextBox velocity = ProgramSession.Find<TextBox>(session.Form._stageConfigCtrlA, "txtVelocityMax");
                Assert.Same(advanced, velocity.FindForm());
                Assert.Equal("0", velocity.Text);

                // Saving writes the edit to the data file and to the controller's copy, and pushes
                // it to the live controller's axis 0.
                velocity.Text = "123";
                ProgramSession.Find<Button>(advanced, "buttonSaveChanges").PerformClick();
                ProgramSession.Pump(200);
                Assert.Equal("123", StageParams(session.DataFile("StageParamsA.xml")).Element("VelocityMax").Value);
                Assert.Equal("123", StageParams(Path.Combine(session.ControllerFolder, "StageParamsA.xml")).Element("VelocityMax").Value);
                var live = new ScanPackLib.Stage_params_type();
                ScanPackLib.spk_get_stage_parameters(session.Form.ScannerHandle, 0, ref live);
                Assert.Equal(123f, live.VelocityMax);

                // An unsaved edit makes Exit ask first; Cancel keeps the form open, and the
                // returned text is the question that was shown.
                velocity.Text = "456";
                Button exit = ProgramSession.Find<Button>(advanced, "buttonExit");
                string question = ProgramSession.AnswerMessageBox("Cancel", () => exit.PerformClick());
                Assert.Contains("You have unsaved data", question);
                Assert.True(advanced.Visible);
                // OK discards the edit and hides the form.
                ProgramSession.AnswerMessageBox("OK", () => exit.PerformClick());
                Assert.False(advanced.Visible);
            }
        }

        [Fact]
        public void AdvancedSettings_SaveTurnsTheSavedTransformAndCoordinationEditsBlack()
        {
            using (var session = new ProgramSession())
            {
                Menu(session, "toolStripMenuItemAdvancedSettings").PerformClick();
                ProgramSession.Pump(300);
                var advanced = ProgramSession.Field<AdvancedForm>(session.Form, "advanced_form");
                // These boxes and the checkbox live on the transform and coordination controls.
                TextBox dx = ProgramSession.Find<TextBox>(session.Form._stageTransformCtrl, "txtDx");
                TextBox startX = ProgramSession.Find<TextBox>(session.Form._stageScannerCoordinationCtrl, "txtInViewStartX");
                TextBox endX = ProgramSession.Find<TextBox>(session.Form._stageScannerCoordinationCtrl, "txtInViewEndX");
                // The checkbox is chosen by its Tag string among the checkboxes inside the
                // coordination control's group boxes.
                CheckBox flag = session.Form._stageScannerCoordinationCtrl.Controls.OfType<GroupBox>().SelectMany(g => g.Controls.OfType<CheckBox>())
                    .Single(c => (string)c.Tag == "USE_X_STAGE_POSITION_ONLY_WITH_SCAN_SIGNAL");
                dx.Text = "0.01";
                startX.Text = "0.2";
                endX.Text = "0.5";
                flag.Checked = true;
                // An unsaved edit is shown in red.
                Assert.Equal(Color.Red, dx.ForeColor);
                Assert.Equal(Color.Red, flag.ForeColor);

                ProgramSession.Find<Button>(advanced, "buttonSaveChanges").PerformClick();
                ProgramSession.Pump(200);
                Assert.Equal("0.2", XElement.Load(session.DataFile("CoordinationParams.xml")).Element("InView").Element("Start").Element("x").Value);
                // Saving turns every saved edit black, and the next edit turns red again.
                Assert.All(new Control[] { dx, startX, endX, flag }, c => Assert.Equal(Color.Black, c.ForeColor));

                dx.Text = "0.02";
                Assert.Equal(Color.Red, dx.ForeColor);
            }
        }

        [Fact]
        public void Exit_TurnsTheStagesOffAndClosesTheSyncDomainAndTheLibrary()
        {
            // Created without using, because the exit menu item below performs the shutdown that
            // this test checks.
            var session = new ProgramSession();
            uint handle = session.Form.ScannerHandle;
            // Jogs axis 0 before exit, so exit has a stage to turn off.
            ScanPackLib.spk_jog_axis(handle, 0, 0, 1000);

            ProgramSession.Field<ToolStripMenuItem>(session.Form, "exitToolStripMenuItem").PerformClick();
            ProgramSession.Pump(100);

            // Either disposing or just hiding the form counts as closed.
            Assert.True(session.Form.IsDisposed || !session.Form.Visible);
            var status = new Stage_status_type();
            // After exit the old handle gets SPK_E_NOT_INITIALIZED, showing that the library was
            // closed.
            Assert.Equal((int)SPK_RC.SPK_E_NOT_INITIALIZED, ScanPackLib.spk_get_stage_status(handle, 0, ref status));
        }
    }
}
