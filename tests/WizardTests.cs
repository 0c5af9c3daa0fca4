/*
 * Walks the Stage Configuration Wizard page by page on the emulated controller through
 * WizardSession. A system type and axes are chosen on General Configuration, which decides the
 * page buttons; the axis pages are filled; and Finish or Cancel ends the run. Results are checked
 * in three places: the models held by the main form, the XML files in the data folder (and in one
 * case the controller folder), and the live controller read through ScanPackLib. Element loads
 * such a file and returns a named child of its root. Field values start in meters because every
 * WizardSession resets the saved units.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ScanPackHelper;
using StageConfigurationUtility2;
using StageConfigurationUtility2.WizardPages;
using StageHelperClasses;
using Xunit;

namespace Tests
{
    public class WizardTests
    {
        private static XElement Element(string file, string name)
        {
            // Returns null when the root has no such child, so a missing section shows up as a
            // NullReferenceException at the next Element call.
            return XElement.Load(file).Element(name);
        }

        private static void ChooseStages(WizardSession wizard, params string[] axes)
        {
            // The axes are checkbox control names such as checkLinearX.
            wizard.Get<RadioButton>("radioButtonSystemTypeIsStages").Checked = true;
            foreach (string axis in axes)
            {
                wizard.Get<CheckBox>(axis).Checked = true;
            }
        }

        private static void FillLinearStage(WizardSession wizard)
        {
            // The values are in meters: 1000 counts per meter, 0.3 m of travel and 0.01 m from the
            // home sensor to the origin.
            wizard.Get<RadioButton>("radioButtonLinearMaster").Checked = true;
            wizard.Get<TextBox>("textCountsPerLength").Text = "1000";
            wizard.Get<TextBox>("textTravelLength").Text = "0.3";
            wizard.Get<TextBox>("textHomeSensorToOrigin").Text = "0.01";
            wizard.Get<RadioButton>("radioMediumLinear").Checked = true;
        }

        [Fact]
        public void LinearStagePath_WritesTheStageAndTransformAndASecondRunShowsThem()
        {
            using (var wizard = new WizardSession())
            {
                ProgramSession session = wizard.Program;
                // Opening the wizard has already made exactly one backup folder of the data files.
                Assert.Single(Directory.GetDirectories(session.DataFolder, "Backup via StageConfig *"));
                Assert.Equal("Stage Configuration Wizard - Introduction", wizard.Title);

                wizard.Next();
                Assert.Equal("Stage Configuration Wizard - General Configuration", wizard.Title);
                ChooseStages(wizard, "checkLinearX");
                wizard.Next();
                // Choosing Linear X inserts its axis page and an X Done page between General
                // Configuration and Finish.
                Assert.Equal(new[] { "Introduction", "General Configuration", "Linear X", "X Done", "Finish" }, wizard.PageButtons);
                Assert.Equal("Stage Configuration Wizard - Linear X Axis (Stage A)", wizard.Title);

                FillLinearStage(wizard);
                wizard.Next();
                Assert.Equal("Axis has been configured", wizard.Get<Label>("labelStageCompleteStatus").Text);
                var model = session.Form.stageConfigModelA;
                // CountMax follows from the filled values: 0.3 m × 1000 counts/m = 300 counts. The
                // velocity limit is likewise scaled by the 1000 counts/m.
                Assert.Equal(300, model.StageParams.CountMax);
                Assert.Equal((float)(3.16 * 0.02 * 1000), model.StageParams.VelocityMax, 3);

                // The first Next leaves X Done and the second passes Finish, which ends the wizard
                // by hiding or disposing the outer window.
                wizard.Next();
                wizard.Next();
                Assert.True(wizard.Outer.IsDisposed || !wizard.Outer.Visible);

                Assert.Equal("300", Element(session.DataFile("StageParamsA.xml"), "Stage_params_type").Element("CountMax").Value);
                XElement xform = Element(session.DataFile("StageTransform.xml"), "Xform_3d_type");
                // Xx is meters per count, 1 / 1000, and Dx is minus the 0.01 m home sensor
                // distance.
                Assert.Equal(0.001f, float.Parse(xform.Element("Xx").Value), 6);
                Assert.Equal(-0.01f, float.Parse(xform.Element("Dx").Value), 6);
                Assert.Equal("4", Element(session.DataFile("CoordinationParams.xml"), "Coordination_params_type").Element("Mode").Value);
                // The stage file is also written into the controller folder, and the live
                // controller reports the same transform.
                Assert.Equal("300", Element(Path.Combine(session.ControllerFolder, "StageParamsA.xml"), "Stage_params_type").Element("CountMax").Value);
                var live = new Xform_3d_type();
                ScanPackLib.GetStage2WorldXform(session.Form.ScannerHandle, ref live);
                Assert.Equal(0.001f, live.Xx, 6);

                // Reopening on the same program session must show the first run's answers on the
                // General Configuration page and on the axis page.
                wizard.Close();
                wizard.Open();
                wizard.Next();
                Assert.True(wizard.Get<CheckBox>("checkLinearX").Checked);
                wizard.Next();
                Assert.Equal("1000", wizard.Get<TextBox>("textCountsPerLength").Text);
                Assert.Equal("0.3", wizard.Get<TextBox>("textTravelLength").Text);
                Assert.Equal("0.01", wizard.Get<TextBox>("textHomeSensorToOrigin").Text);
                Assert.True(wizard.Get<RadioButton>("radioMediumLinear").Checked);
            }
        }

        [Fact]
        public void RotaryTablePath_MeasuresDetectsAndOffsetsTheTurningTableAndFinishes()
        {
            // The variable is removed before the session is created, so the emulated controller
            // starts without it.
            Environment.SetEnvironmentVariable("SPK_ROTARY_CLOCKWISE", null);
            using (var wizard = new WizardSession())
            {
                ProgramSession session = wizard.Program;
                var settings = session.Form.stageTransformModel.ViewModelStageTransform.ViewModelRotaryTableSettings;
                wizard.Next();
                wizard.Get<RadioButton>("radioButtonSystemTypeIsRotaryTable").Checked = true;
                wizard.Get<RadioButton>("radioButtonRotaryTableAxisY").Checked = true;
                wizard.Next();
                // A rotary table adds its own fixed series of pages instead of one page per axis;
                // the Y axis corresponds to stage B, whose file is checked below.
                Assert.Equal(new[] { "Introduction", "General Configuration", "Rotary Table", "Encoder Counts", "Count Direction", "Index Offset", "Rotary Table Done", "Finish" }, wizard.PageButtons);
                Assert.Equal("Stage Configuration Wizard - Rotary Table Configuration (Y Axis)", wizard.Title);

                // Configuration: distances and the in-view box, in meters.
                wizard.Get<TextBox>("textBoxRotaryTableConfigurationDistanceX").Text = "0.1";
                wizard.Get<TextBox>("textBoxRotaryTableInViewXStart").Text = "-0.05";
                wizard.Get<TextBox>("textBoxRotaryTableInViewXEnd").Text = "0.05";
                wizard.Next();
                // Next stores the in-view start in the coordination model at once, before Finish.
                Assert.Equal(-0.05f, session.Form.stageScannerCoordinationModel.inView.Start.x);

                // Encoder counts per revolution: Configure, then Test against the turning table.
                wizard.Get<TextBox>("textBoxEncoderCountsPerRevolutionEncoderCountsPerRevolution").Text = "3600";
                wizard.Get<TextBox>("textBoxEncoderCountsPerRevolutionInputNumberOfStations").Text = "4";
                wizard.Get<CheckBox>("checkBoxEncoderCountsPerRevolutionInputMultipleIndices").Checked = false;
                // The page is validated directly, and Configure is checked to be enabled before it
                // is clicked.
                Assert.True(wizard.Get<WizardPageExtended>("wizardPageRotaryTableEncoderCountsPerRevolution").SavePageIsValidated());
                Assert.True(wizard.Get<Button>("buttonEncoderCountsPerRevolutionConfigure").Enabled);
                wizard.Get<Button>("buttonEncoderCountsPerRevolutionConfigure").PerformClick();
                // Configure writes the station wrap at once: 3600 counts over 4 stations is 900
                // counts per station, stored as 899.
                Assert.Equal("899", Element(session.DataFile("StageParamsB.xml"), "Stage_params_type").Element("CountWrap").Value);
                var tracker = session.Form.stageTransformModel.ViewModelStageTransform.EncoderCountDirectionTracker;
                // The operator turns the table until the readings show its direction and a full
                // station.
                Assert.True(ProgramSession.PumpUntil(() => tracker.CountsPerRevolutionMinimum <= -860
                    && tracker.GetCountDirection() == ViewModels.EncoderCountDirectionTracker.CountingDirection.Down, 20000));
                wizard.Get<Button>("buttonEncoderCountsPerRevolutionTest").PerformClick();
                // Test passes for the entered 3600 against a measured value that must lie between
                // 3440 and 3600.
                Assert.StartsWith("Test passed", wizard.Get<RichTextBox>("richTextBoxEncoderCountsPerRevolutionStatusWindowResultsText").Text);
                Assert.InRange(settings.MeasuredCountsPerRevolution, 3440, 3600);
                // 3000 is entered only to make the test fail, and 3600 is restored before Next so
                // that the saved transform below uses it.
                wizard.Get<TextBox>("textBoxEncoderCountsPerRevolutionEncoderCountsPerRevolution").Text = "3000";
                wizard.Get<Button>("buttonEncoderCountsPerRevolutionTest").PerformClick();
                Assert.StartsWith("Test failed", wizard.Get<RichTextBox>("richTextBoxEncoderCountsPerRevolutionStatusWindowResultsText").Text);
                wizard.Get<TextBox>("textBoxEncoderCountsPerRevolutionEncoderCountsPerRevolution").Text = "3600";
                wizard.Next();

                // Count direction: the table turns clockwise and counts down, so Counterclockwise
                // is reversed through the file and the controller, and then counts up.
                wizard.Get<RadioButton>("radioButtonEncoderCountDirectionPageCounterclockwise").Checked = true;
                wizard.Get<Button>("ButtonEncoderCountDirectionPageDetect").PerformClick();
                // The first Detect reverses the direction: the flag is set, the DIRECTION bit
                // lands in the saved Config, and the tracker must then see the counts going up.
                Assert.True(settings.InvertEncoderCountDirection);
                Assert.Equal("Direction Reversed.", wizard.Get<Label>("labelEncoderCountDirectionSeeReverseEncoderCountDirectionButton").Text);
                uint config = uint.Parse(Element(session.DataFile("StageParamsB.xml"), "Stage_params_type").Element("Config").Value);
                Assert.NotEqual(0u, config & (uint)ScanPackLib.STAGE_CONFIG.DIRECTION);
                Assert.True(ProgramSession.PumpUntil(() => tracker.GetCountDirection() == ViewModels.EncoderCountDirectionTracker.CountingDirection.Up, 10000));
                // Detecting again after the reversal reports the direction as detected and leaves
                // the flag set.
                wizard.Get<Button>("ButtonEncoderCountDirectionPageDetect").PerformClick();
                Assert.True(settings.InvertEncoderCountDirection);
                Assert.Equal("Encoder count direction detected.", wizard.Get<Label>("labelEncoderCountDirectionDetected").Text);
                wizard.Next();

                // Index offset: guide laser, calculate from the current reading, apply.
                wizard.Get<CheckBox>("checkBoxIndexOffsetGuideLaser").Checked = true;
                // Checking the guide laser box must set bit 0 of the controller's sync domain
                // event status.
                var bridge = new ScanPackLib.Bridge_status_t();
                ScanPackLib.spk_get_sync_domain_status(session.Form.ScannerHandle, ref bridge);
                Assert.Equal(1u, bridge.EventStatus & 1u);
                wizard.Get<CheckBox>("checkBoxIndexOffsetGuideLaser").Checked = false;
                var indexOffset = session.Form.stageTransformModel.ViewModelStageTransform.DataContextIndexOffsetWizard;
                wizard.Get<Button>("buttonIndexOffsetCalculateIndexOffset").PerformClick();
                // Half a station (900 counts) from the part centre, folded into one station below
                // zero for a counterclockwise table.
                int expected = 450 - indexOffset.EncoderCountPartCenter;
                // For example, a part centre of 100 gives 450 − 100 = 350, then 350 − 900 = −550;
                // a result already at or below zero is kept as it is.
                while (expected > 0)
                    expected -= 900;
                Assert.Equal(expected, indexOffset.CalculatedIndexOffset);
                wizard.Get<Button>("buttonIndexOffsetApplyCalculatedIndexOffset").PerformClick();
                // Apply copies the calculated offset into the rotary table settings, and Finish
                // later writes it to the stage file.
                Assert.Equal(indexOffset.CalculatedIndexOffset, settings.IndexOffset);
                // These three Nexts pass Index Offset, Rotary Table Done and Finish.
                wizard.Next();
                wizard.Next();
                wizard.Next();

                Assert.True(wizard.Outer.IsDisposed || !wizard.Outer.Visible);
                XElement stage = Element(session.DataFile("StageParamsB.xml"), "Stage_params_type");
                Assert.Equal(indexOffset.CalculatedIndexOffset.ToString(), stage.Element("IndexOffset").Value);
                XElement rotary = Element(session.DataFile("StageTransform.xml"), "Rotary_Xform_type");
                // Yr is radians per count for the final 3600 counts per revolution, 2π / 3600 ≈
                // 0.001745; Dx takes the 0.1 m distance, and InView takes the −0.05 m start.
                Assert.Equal((float)(2 * Math.PI / 3600), float.Parse(rotary.Element("Yr").Value), 6);
                Assert.Equal(0.1f, float.Parse(Element(session.DataFile("StageTransform.xml"), "Xform_3d_type").Element("Dx").Value), 6);
                Assert.Equal("-0.05", Element(session.DataFile("CoordinationParams.xml"), "InView").Element("Start").Element("x").Value);
            }
        }

        [Fact]
        public void Validation_RefusesAChoiceWithNoAxisAndAnInvalidStageField_AndPageButtonsNavigate()
        {
            using (var wizard = new WizardSession())
            {
                wizard.Next();
                wizard.Get<RadioButton>("radioButtonSystemTypeIsStages").Checked = true;
                // Next raises a modal box, and AnswerMessageBox clicks OK on it and returns its
                // text; the unchanged title shows that the page was kept.
                string message = ProgramSession.AnswerMessageBox("OK", () => wizard.Next());
                Assert.Equal("Select at least one stage.", message);
                Assert.Equal("Stage Configuration Wizard - General Configuration", wizard.Title);

                wizard.Get<CheckBox>("checkLinearX").Checked = true;
                wizard.Next();
                // The home sensor label shows a live state, so either ON or OFF is accepted.
                Assert.Contains(wizard.Get<Label>("labelHomeSensorState").Text, new[] { "ON", "OFF" });
                wizard.Get<TextBox>("textCountsPerLength").Text = "0";
                // Zero is refused with the 20 counts/m minimum, leaving the wizard on the Linear X
                // page.
                message = ProgramSession.AnswerMessageBox("OK", () => wizard.Next());
                Assert.Equal("Counts/m must be greater than or equal to 20", message);
                Assert.Equal("Stage Configuration Wizard - Linear X Axis (Stage A)", wizard.Title);

                FillLinearStage(wizard);
                // A page button jumps straight back to General Configuration; from there Back
                // reaches Introduction, where Back is disabled.
                ProgramSession.Find<FlowLayoutPanel>(wizard.Outer, "flowLayoutPanelPages").Controls.Cast<Button>().Single(b => b.Text == "General Configuration").PerformClick();
                ProgramSession.Pump(200);
                Assert.Equal("Stage Configuration Wizard - General Configuration", wizard.Title);
                wizard.Back();
                Assert.Equal("Stage Configuration Wizard - Introduction", wizard.Title);
                Assert.False(ProgramSession.Find<Button>(wizard.Outer, "buttonBack").Enabled);
            }
        }

        [Fact]
        public void RotaryStagePath_WritesTheRotaryStageAndItsRotaryData()
        {
            using (var wizard = new WizardSession())
            {
                ProgramSession session = wizard.Program;
                wizard.Next();
                ChooseStages(wizard, "checkRotaryY");
                wizard.Next();
                Assert.Equal(new[] { "Introduction", "General Configuration", "Rotary Y", "Rotary Y Done", "Finish" }, wizard.PageButtons);
                wizard.Get<TextBox>("textRadius").Text = "0.05";
                wizard.Get<TextBox>("textWidth").Text = "0.01";
                wizard.Get<TextBox>("textAxisHeight").Text = "0.02";
                wizard.Get<TextBox>("textCountsPerRev").Text = "4000";
                wizard.Get<TextBox>("textPulseWidthRotary").Text = "2";
                wizard.Get<RadioButton>("radioRotaryDefaultIsEnabled").Checked = true;
                wizard.Get<RadioButton>("radioSlowRotary").Checked = true;
                ComboBox units = wizard.Get<ComboBox>("comboBoxUnitsRotaryStage");
                // Changing the units to millimetres converts the shown radius, so 0.05 m becomes
                // 50.
                units.SelectedItem = units.Items.Cast<ViewModels.UnitDescriptor>().Single(u => u.UserUnits == UserUnits.MILLIMETERS);
                ProgramSession.Pump(200);
                Assert.Equal("50", wizard.Get<TextBox>("textRadius").Text);
                // The page's model is taken before Next, so its derived counts can be read once
                // the page has been saved.
                var rotaryModel = (StageModels.StageConfigModel)wizard.Get<WizardPageExtended>("RotaryStagePage").Model;
                wizard.Next();
                // Counts per millimetre of rim travel: 4000 / (2π × 50 mm).
                Assert.Equal((float)(4000 / (2 * Math.PI * 50)), rotaryModel.countsPerUserLinearUnit, 3);
                wizard.Next();
                wizard.Next();

                XElement stage = Element(session.DataFile("StageParamsR.xml"), "Stage_params_type");
                // CountMax holds the 4000 counts per revolution, and PulseWidthUsec holds the 2
                // that was entered.
                Assert.Equal("4000", stage.Element("CountMax").Value);
                Assert.Equal(0.316f * 4000, float.Parse(stage.Element("VelocityMax").Value), 2);
                Assert.Equal("2", stage.Element("PulseWidthUsec").Value);
                XElement rotary = Element(session.DataFile("StageTransform.xml"), "Rotary_Config_type");
                Assert.Equal("1", rotary.Element("Enable").Value);
                Assert.Equal("4000", rotary.Element("CountsPerRev").Value);
                // The file keeps the radius in meters, 0.05, although the page showed 50 mm.
                Assert.Equal(0.05f, float.Parse(rotary.Element("Radius").Value), 6);
                Assert.Equal("1", Element(session.DataFile("CoordinationParams.xml"), "Coordination_params_type").Element("Mode").Value);
            }
        }

        [Fact]
        public void ConveyorPath_ShowsTheDirectionRelationshipAndSavesTheLiveChoice()
        {
            // The variable is removed before the session is created, so the emulated controller
            // starts without it.
            Environment.SetEnvironmentVariable("SPK_CONVEYOR_COUNTS_PER_SECOND", null);
            using (var wizard = new WizardSession())
            {
                ProgramSession session = wizard.Program;
                wizard.Next();
                wizard.Get<RadioButton>("radioButtonSystemTypeIsConveyor").Checked = true;
                wizard.Get<CheckBox>("checkLinearX").Checked = true;
                wizard.Next();
                Assert.Equal(new[] { "Introduction", "General Configuration", "Conveyor X", "X Done", "Finish" }, wizard.PageButtons);
                // An encoder and a forward direction are the choices the conveyor page opens with.
                Assert.True(wizard.Get<RadioButton>("radioButtonConveyorUsesEncoder").Checked);
                Assert.True(wizard.Get<RadioButton>("radioButtonConveyorForward").Checked);

                // The running conveyor counts up, which a forward conveyor should not.
                TextBox status = wizard.Get<TextBox>("textBoxDirectionRelationshipStatus");
                // Waits for the relationship status to read Bad. Choosing Inverted is written to
                // the live controller at once, with no Next, and the status then turns Good.
                Assert.True(ProgramSession.PumpUntil(() => status.Text.StartsWith("Bad")));
                wizard.Get<RadioButton>("radioButtonRelationshipInverted").Checked = true;
                var live = new ScanPackLib.Stage_params_type();
                ScanPackLib.spk_get_stage_parameters(session.Form.ScannerHandle, 0, ref live);
                Assert.NotEqual(0u, live.Config & (uint)ScanPackLib.STAGE_CONFIG.STAGE_CONFIG_MOVE_RELATIONSHIP);
                Assert.True(ProgramSession.PumpUntil(() => status.Text.StartsWith("Good")));

                wizard.Get<TextBox>("textBoxConveyorCountsPerLength").Text = "10000";
                wizard.Get<TextBox>("textBoxTargetToScanHead").Text = "0.2";
                wizard.Next();
                // Next stores the 10000 counts per meter in stage A's model.
                Assert.Equal(10000f, session.Form.stageConfigModelA.countsPerUserLinearUnit);
                wizard.Next();
                wizard.Next();

                // The saved config keeps the inverted relationship bit and also carries the servo
                // bit.
                uint config = uint.Parse(Element(session.DataFile("StageParamsA.xml"), "Stage_params_type").Element("Config").Value);
                Assert.NotEqual(0u, config & (uint)ScanPackLib.STAGE_CONFIG.STAGE_CONFIG_MOVE_RELATIONSHIP);
                Assert.NotEqual(0u, config & (uint)ScanPackLib.STAGE_CONFIG.STAGE_CONFIG_SERVO);
                Assert.Equal("1", Element(session.DataFile("CoordinationParams.xml"), "Coordination_params_type").Element("Mode").Value);
            }
        }

        [Fact]
        public void Cancel_RestoresTheBackupAndReloadsTheModels()
        {
            using (var wizard = new WizardSession())
            {
                ProgramSession session = wizard.Program;
                var settings = session.Form.stageTransformModel.ViewModelStageTransform.ViewModelRotaryTableSettings;
                wizard.Next();
                wizard.Get<RadioButton>("radioButtonSystemTypeIsRotaryTable").Checked = true;
                // The Z axis corresponds to stage C and to controller axis 2.
                wizard.Get<RadioButton>("radioButtonRotaryTableAxisZ").Checked = true;
                wizard.Next();
                // The second Next passes the rotary table configuration page untouched to reach
                // Encoder Counts.
                wizard.Next();
                wizard.Get<TextBox>("textBoxEncoderCountsPerRevolutionEncoderCountsPerRevolution").Text = "2000";
                wizard.Get<TextBox>("textBoxEncoderCountsPerRevolutionInputNumberOfStations").Text = "2";
                wizard.Get<CheckBox>("checkBoxEncoderCountsPerRevolutionInputMultipleIndices").Checked = false;
                wizard.Get<WizardPageExtended>("wizardPageRotaryTableEncoderCountsPerRevolution").SavePageIsValidated();
                wizard.Get<Button>("buttonEncoderCountsPerRevolutionConfigure").PerformClick();
                // 2000 counts over 2 stations gives 1000 counts per station, written as 999 before
                // any Finish.
                Assert.Equal("999", Element(session.DataFile("StageParamsC.xml"), "Stage_params_type").Element("CountWrap").Value);

                // Cancel must undo the Configure click everywhere: in the stage and transform
                // files, in the stage model, in the transform's enabled flag, in the log and on
                // the live controller, which are all read below.
                wizard.Cancel();

                Assert.Equal("0", Element(session.DataFile("StageParamsC.xml"), "Stage_params_type").Element("CountWrap").Value);
                Assert.Equal("0", Element(session.DataFile("StageTransform.xml"), "Rotary_Xform_type").Element("Zr").Value);
                Assert.Equal(0u, session.Form.stageConfigModelC.StageParams.CountWrap);
                Assert.False(session.Form.stageTransformModel.ViewModelStageTransform.IsEnabled);
                Assert.Contains("Restored configuration files from", session.Log);
                var live = new ScanPackLib.Stage_params_type();
                ScanPackLib.spk_get_stage_parameters(session.Form.ScannerHandle, 2, ref live);
                Assert.Equal(0u, live.CountWrap);
            }
        }

        [Fact]
        public void ChangingUnits_ConvertsTheShownValuesAndKeepsTheChoice()
        {
            using (var wizard = new WizardSession())
            {
                wizard.Next();
                ChooseStages(wizard, "checkLinearX");
                wizard.Next();
                FillLinearStage(wizard);
                ComboBox units = wizard.Get<ComboBox>("comboBoxUnitsLinearStage");
                units.SelectedItem = units.Items.Cast<ViewModels.UnitDescriptor>().Single(u => u.UserUnits == UserUnits.MILLIMETERS);
                ProgramSession.Pump(200);

                Assert.Equal("Counts/mm", wizard.Get<Label>("labelCountsPerLength").Text);
                // Millimetres divide counts per meter by 1000 and multiply lengths by 1000: 1000
                // becomes 1, 0.3 becomes 300 and 0.01 becomes 10.
                Assert.Equal("1", wizard.Get<TextBox>("textCountsPerLength").Text);
                Assert.Equal("300", wizard.Get<TextBox>("textTravelLength").Text);
                Assert.Equal(10f, float.Parse(wizard.Get<TextBox>("textHomeSensorToOrigin").Text), 4);
                // The choice is kept in Settings, which is why each WizardSession resets it to
                // meters.
                Assert.Equal((uint)UserUnits.MILLIMETERS, StageConfigurationUtility2.Properties.Settings.Default.SelectedUserUnits);
            }
        }

        [Fact]
        public void RefusedField_PaintsItsBorderAndTakesTheCorrection()
        {
            Exception thrown = null;
            // The handler records any exception Windows Forms reports through
            // Application.ThreadException while the page is used, and the finally block removes it
            // so that later tests are not affected.
            System.Threading.ThreadExceptionEventHandler handler = (sender, e) => thrown = e.Exception;
            Application.ThreadException += handler;
            try
            {
                using (var wizard = new WizardSession())
                {
                    wizard.Next();
                    ChooseStages(wizard, "checkLinearX");
                    wizard.Next();
                    FillLinearStage(wizard);
                    var counts = wizard.Get<TextBoxWithColoredBorder>("textCountsPerLength");
                    counts.Focus();
                    // 5 is below the 20 counts/m minimum, so moving the focus away refuses it and
                    // sets the border flag.
                    counts.Text = "5";
                    wizard.Get<TextBox>("textTravelLength").Focus();
                    Assert.True(counts.ModifyBorder);
                    ProgramSession.Pump(300);
                    // Pumping after the refusal must raise no exception.
                    Assert.Null(thrown);

                    // The corrected value lets Next save the axis.
                    counts.Text = "1000";
                    wizard.Next();
                    Assert.Equal("Axis has been configured", wizard.Get<Label>("labelStageCompleteStatus").Text);
                }
            }
            finally
            {
                Application.ThreadException -= handler;
            }
        }

        [Fact]
        public void Cancel_OnARefusedField_ClosesAtOnceAndRestoresTheBackupOnce()
        {
            using (var wizard = new WizardSession())
            {
                ProgramSession session = wizard.Program;
                // This is the one backup folder made when the wizard opened; after Cancel, every
                // file in it must match the data folder.
                string backup = Directory.GetDirectories(session.DataFolder, "Backup via StageConfig *").Single();
                wizard.Next();
                ChooseStages(wizard, "checkLinearY");
                wizard.Next();
                TextBox counts = wizard.Get<TextBox>("textCountsPerLength");
                counts.Focus();
                counts.Text = "5";
                // Restore log lines are counted before Cancel so that exactly one new line can be
                // required.
                int restores = session.Log.Split('\n').Count(line => line.Contains("Restored configuration files from"));

                // A click moves the focus to Cancel before it clicks, and the refused field lets it go.
                Button cancel = ProgramSession.Find<Button>(wizard.Outer, "buttonCancel");
                Assert.True(cancel.Focus());
                wizard.Cancel();

                // Cancel closes the wizard at once even though a field was refused.
                Assert.False(wizard.Outer.Visible);
                Assert.Equal(restores + 1, session.Log.Split('\n').Count(line => line.Contains("Restored configuration files from")));
                foreach (string file in Directory.GetFiles(backup))
                    Assert.Equal(File.ReadAllText(file), File.ReadAllText(session.DataFile(Path.GetFileName(file))));
            }
        }

        [Fact]
        public void RotaryTablePage_DistanceUnitsLabelsFollowTheUnits()
        {
            using (var wizard = new WizardSession())
            {
                wizard.Next();
                wizard.Get<RadioButton>("radioButtonSystemTypeIsRotaryTable").Checked = true;
                wizard.Get<RadioButton>("radioButtonRotaryTableAxisY").Checked = true;
                wizard.Next();
                // The page opens in meters because every WizardSession resets the saved units.
                Assert.Equal("m", wizard.Get<Label>("labelRotaryTableConfigurationXUnits").Text);

                ComboBox units = wizard.Get<ComboBox>("comboBoxRotaryTableConfigurationUnits");
                units.SelectedItem = units.Items.Cast<ViewModels.UnitDescriptor>().Single(u => u.UserUnits == UserUnits.MILLIMETERS);
                ProgramSession.Pump(200);
                Assert.Equal("mm", wizard.Get<Label>("labelRotaryTableConfigurationXUnits").Text);
                Assert.Equal("mm", wizard.Get<Label>("labelRotaryTableConfigurationYUnits").Text);
            }
        }
    }
}
