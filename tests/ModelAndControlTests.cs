/*
 * Tests models, view models and WinForms controls on their own, without the main window. xUnit
 * builds a new test class instance for every test, so each constructor runs before each test: it
 * hands ViewModelBase a fresh Control and, where files are involved, points
 * XmlConfigHelper.PathToUserXMLConfigurationFolder at a new temp folder, so every test starts with
 * no configuration files. The model tests save and then load into a fresh model. The control tests
 * edit boxes, apply the changes and reload. The last test locks and unlocks the emulated
 * controller through LaserDiscoveryCtrl.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using BelneDex;
using ScanPackHelper;
using StageConfigControl;
using StageHelperClasses;
using StageModels;
using StageScannerCoordinationControl;
using ViewModels;
using Xunit;

namespace Tests
{
    public class ModelTests
    {
        public ModelTests()
        {
            // Every view model built in the test relies on the Control given here.
            ViewModelBase.SetControl(new Control());
            XmlConfigHelper.PathToUserXMLConfigurationFolder = TempFolder.Create();
        }

        private static string FileOf(string name)
        {
            return Path.Combine(XmlConfigHelper.PathToUserXMLConfigurationFolder, name);
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void StageTransformModel_WritesDefaultsAndRoundTripsTheTransformAndTheRotaryTable(bool emptyFileFirst)
        {
            // The true case starts from a zero-length file rather than no file; both must produce
            // the defaults.
            if (emptyFileFirst)
                File.WriteAllText(FileOf("StageTransform.xml"), string.Empty);
            var model = new StageTransformModel(new ViewModelStageTransform());
            model.XmlFileToModelData();
            Assert.Equal(1e-6f, model.Stage2World.Xx);
            Assert.Equal(0f, model.RotaryTableXform.Yr);
            // The defaults are an Xx scale of 1e-6, no rotary step and the transform disabled.
            Assert.False(model.ViewModelStageTransform.IsEnabled);

            // Xx is edited through its XML element and the rest through the view model; one save
            // must carry both.
            model.xelStage2World.Element("Xx").Value = "2E-06";
            var vm = model.ViewModelStageTransform;
            vm.IsEnabled = true;
            vm.IsEnabledAxisY = true;
            vm.ViewModelRotaryTableSettings.EncoderCountsPerRevolution = 3600;
            vm.ViewModelRotaryTableSettings.NumberOfStations = 4;
            model.ModelDataToXmlFile();

            var reloaded = new StageTransformModel(new ViewModelStageTransform());
            reloaded.XmlFileToModelData();
            Assert.Equal(2e-6f, reloaded.Stage2World.Xx);
            // The rotary step comes from the encoder counts: 2π / 3600 ≈ 0.0017453 rad per count,
            // compared to six decimal places.
            Assert.Equal((float)(2 * Math.PI / 3600), reloaded.RotaryTableXform.Yr, 6);
            Assert.True(reloaded.ViewModelStageTransform.IsEnabledAxisY);
            Assert.Equal(3600u, reloaded.ViewModelStageTransform.ViewModelRotaryTableSettings.EncoderCountsPerRevolution);
            Assert.Equal(4u, reloaded.ViewModelStageTransform.ViewModelRotaryTableSettings.NumberOfStations);
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void StageScannerCoordinationModel_WritesDefaultsAndRoundTripsModeAndInView(bool emptyFileFirst)
        {
            if (emptyFileFirst)
                File.WriteAllText(FileOf("CoordinationParams.xml"), string.Empty);
            var transform = new StageTransformModel(new ViewModelStageTransform());
            // The coordination model is built on a transform model, through which its in-view
            // values reach the transform view model.
            var model = new StageScannerCoordinationModel(transform);
            model.XmlFileToModelData();
            Assert.Equal(0u, model.CoordinationParams.Mode);
            Assert.Equal(0f, model.inView.End.x);

            model.CoordinationParams.Mode = 4;
            model.xelCoordinationParamsType.Element("Mode").Value = "4";
            model.inView.End.x = 0.1f;
            model.inViewHyst.Start.z = -0.02f;
            // Called before saving so the changed in-view and hysteresis values reach the file, as
            // the reload shows.
            model.UpdateInViewElements();
            model.ModelDataToXmlFile();

            var reloaded = new StageScannerCoordinationModel(new StageTransformModel(new ViewModelStageTransform()));
            reloaded.XmlFileToModelData();
            Assert.Equal(4u, reloaded.CoordinationParams.Mode);
            Assert.Equal(0.1f, reloaded.inView.End.x);
            Assert.Equal(-0.02f, reloaded.inViewHyst.Start.z);
            // Loading also copies the in-view end x into the transform view model's in-view
            // parameters.
            Assert.Equal(0.1f, reloaded.ViewModelStageTransform.ViewModelParametersInview.EndX);
        }
    }

    public class ViewModelTests
    {
        public ViewModelTests()
        {
            ViewModelBase.SetControl(new Control());
        }

        [Fact]
        public void Ingest_TakesTheMinimumsForAZeroAngleAndAZeroStationAngle()
        {
            var transform = new ViewModelStageTransform();
            // All-default structs give a zero angle and a zero station angle, which leave both
            // counts at their minimums instead of dividing by zero.
            transform.Ingest(new Rotary_Xform_type(), new Xform_3d_type(), new Rotary_Config_type());

            var settings = transform.ViewModelRotaryTableSettings;
            Assert.Equal(settings.MinEncoderCountsPerRevolution, settings.EncoderCountsPerRevolution);
            Assert.Equal(settings.MinNumberOfStations, settings.NumberOfStations);
        }

        [Fact]
        public void CancellingAnInversionEdit_RestoresTheValueBeforeIt()
        {
            var settings = new ViewModelStageTransform().ViewModelRotaryTableSettings;
            // Clears the stored starting value first, so cancelling goes back to false rather than
            // to an older value.
            settings.ClearInvertEncoderCountDirectionInitialValue();
            settings.InvertEncoderCountDirection = true;

            settings.CancellingUpdateInvertEncoderCountDirection();
            Assert.False(settings.InvertEncoderCountDirection);
        }

        [Fact]
        public void IndexOffsetWizard_TakesReadingsBeforeAnAxisAndClearsNoOffsetWithNoScannerConnected()
        {
            var transform = new ViewModelStageTransform();
            var wizard = transform.DataContextIndexOffsetWizard;
            wizard.CurrentEncoderReading = 5;
            transform.InformEncoderCounts(new Point_3d_type { x = 300 });
            // The encoder report resets the wizard's current reading from 5 to 0.
            Assert.Equal(0, wizard.CurrentEncoderReading);

            // With no scanner connected, clearing the resident offset must return without
            // throwing.
            wizard.ClearScannerResidentIndexOffset(0);
        }
    }

    public class ControlTests
    {
        public ControlTests()
        {
            ViewModelBase.SetControl(new Control());
            XmlConfigHelper.PathToUserXMLConfigurationFolder = TempFolder.Create();
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches all nested controls; Single requires exactly one control with that name.
            return (T)parent.Controls.Find(name, true).Single();
        }

        [Fact]
        public void StageConfigCtrl_ApplyChangesWritesAnEditedBoxAndACheckboxBit()
        {
            var model = new StageConfigModel("A", StageAxisId.STAGE_A, StageType.LINEAR_X);
            model.XmlFileToModelData();
            var ctrl = new StageConfigCtrl(model);
            ctrl.RefreshConfig();

            Find<TextBox>(ctrl, "txtVelocityMax").Text = "250";
            Find<CheckBox>(ctrl, "checkBoxDirection").Checked = true;
            // Editing a box marks the model dirty before anything is applied.
            Assert.True(model.DataDirty);
            ctrl.ApplyChanges();

            var reloaded = new StageConfigModel("A", StageAxisId.STAGE_A, StageType.LINEAR_X);
            reloaded.XmlFileToModelData();
            Assert.Equal(250f, reloaded.StageParams.VelocityMax);
            Assert.Equal((uint)ScanPackLib.STAGE_CONFIG.DIRECTION, reloaded.StageParams.Config & (uint)ScanPackLib.STAGE_CONFIG.DIRECTION);
            // Bit 0 comes from the default Config of 3 and must survive setting the DIRECTION bit.
            Assert.Equal(1u, reloaded.StageParams.Config & 1u);

            // A box whose element the file lacks does not stop the boxes after it.
            var boxes = Find<GroupBox>(ctrl, "grBoxStageParams").Controls.OfType<TextBox>().ToList();
            // A box's name without its three-letter "txt" prefix is its element name, for example
            // txtVelocityMax gives VelocityMax.
            model.xelStageParams.Element(boxes[0].Name.Substring(3)).Remove();
            boxes.Last().Text = "7";
            ctrl.ApplyChanges();
            Assert.Equal("7", XElement.Load(Path.Combine(XmlConfigHelper.PathToUserXMLConfigurationFolder, "StageParamsA.xml")).Element("Stage_params_type").Element(boxes.Last().Name.Substring(3)).Value);
        }

        [Fact]
        public void StageScannerCoordinationCtrl_CheckInViewRefusesStartAfterEndAndText()
        {
            var model = new StageScannerCoordinationModel(new StageTransformModel(new ViewModelStageTransform()));
            model.XmlFileToModelData();
            var ctrl = new StageScannerCoordinationCtrl(model);
            ctrl.RefreshCoordination();
            // The loaded defaults pass the check.
            Assert.Equal(RC.OK, ctrl.CheckInView());

            Find<TextBox>(ctrl, "txtInViewStartY").Text = "0.5";
            Find<TextBox>(ctrl, "txtInViewEndY").Text = "0.1";
            // A start y of 0.5 beyond an end y of 0.1 is refused.
            Assert.Equal(RC.ERROR, ctrl.CheckInView());

            Find<TextBox>(ctrl, "txtInViewEndY").Text = "0.6";
            Find<TextBox>(ctrl, "txtHystEndZ").Text = "abc";
            // With y fixed, non-numeric text in a hysteresis box is refused.
            Assert.Equal(RC.ERROR, ctrl.CheckInView());

            Find<TextBox>(ctrl, "txtHystEndZ").Text = "0.01";
            Assert.Equal(RC.OK, ctrl.CheckInView());
            ctrl.ApplyChanges();
            // Only after a passing check does ApplyChanges write the new end y into the model.
            Assert.Equal(0.6f, model.inView.End.y);
        }

        [Fact]
        public void LaserDiscoveryCtrl_LockAndUnlockRaiseTheirEventsWithTheEmulatedController()
        {
            // The library is initialised before discovery is used.
            ScanPackLib.InitLaserLIB();
            var ctrl = new LaserDiscoveryCtrl();
            IpgScannerLockedEventArgs locked = null;
            IpgScannerUnLockedEventArgs unlocked = null;
            ctrl.IpgScannerLocked += (s, e) => locked = (IpgScannerLockedEventArgs)e;
            ctrl.IpgScannerUnLocked += (s, e) => unlocked = (IpgScannerUnLockedEventArgs)e;

            ctrl.RefreshControllers();
            // Refreshing lists the emulated controller under the machine name and selects it.
            Assert.Equal(Environment.MachineName, Find<ListBox>(ctrl, "listBoxControllers").SelectedItem);
            ctrl.LockOrUnlock();

            Assert.NotNull(locked);
            Assert.Equal(Environment.MachineName, locked.ScannerName);
            Assert.NotEqual(0u, locked.SyncDomainHandle);
            // The lock event carries a sync domain handle and scanner info whose home folder
            // exists.
            Assert.True(Directory.Exists(locked.ScannerInfo.m_LaserPathHome));

            ctrl.LockOrUnlock();
            Assert.Equal(Environment.MachineName, unlocked.ScannerName);
            var status = new Stage_status_type();
            // After the unlock, the old sync domain handle no longer answers with SUCCESS.
            Assert.NotEqual((int)SPK_RC.SUCCESS, ScanPackLib.spk_get_stage_status(locked.SyncDomainHandle, 0, ref status));
        }
    }
}
