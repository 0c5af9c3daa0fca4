using System;
using System.Globalization;
using System.Windows.Forms;
using AeroWizard;
using ScanPackHelper;
using StageHelperClasses;
using StageModels;
using ViewModels;
using static ScanPackHelper.ScanPackLib;

namespace StageConfigurationUtility2
{
    public partial class WizardForm : Form
    {
        #region General Configuration Page

        /// <summary>
        /// A stage counts as configured while its limits are set; clearing its box zeroes them.
        /// </summary>
        private static bool IsStageConfigured(StageConfigModel model)
        {
            return model.StageParams.CountMax != 0 || model.StageParams.VelocityMax != 0;
        }

        /// <summary>
        /// On the first visit the system type and the axes are taken from the loaded configuration;
        /// later visits keep what the user chose.
        /// </summary>
        private void SelectionPage_Initialize(object sender, WizardPageInitEventArgs e)
        {
            if (!radioButtonSystemTypeIsStages.Checked && !radioButtonSystemTypeIsConveyor.Checked && !radioButtonSystemTypeIsRotaryTable.Checked)
            {
                using (new DisposeActionCaller(() => { wizardFormLoading = false; }, () => { wizardFormLoading = true; }))
                {
                    bool isConveyor = false;
                    foreach (StageConfigModel model in new[] { MainForm.stageConfigModelA, MainForm.stageConfigModelB, MainForm.stageConfigModelC })
                    {
                        isConveyor |= IsStageConfigured(model) && GetStageConfig(model, STAGE_CONFIG.STAGE_CONFIG_SERVO);
                    }

                    if (ViewModelStageTransform.IsEnabled)
                    {
                        radioButtonSystemTypeIsRotaryTable.Checked = true;
                    }
                    else if (isConveyor)
                    {
                        radioButtonSystemTypeIsConveyor.Checked = true;
                    }
                    else
                    {
                        radioButtonSystemTypeIsStages.Checked = true;
                    }

                    checkLinearX.Checked = IsStageConfigured(MainForm.stageConfigModelA) && !ViewModelStageTransform.IsEnabledAxisX;
                    checkLinearY.Checked = IsStageConfigured(MainForm.stageConfigModelB) && !ViewModelStageTransform.IsEnabledAxisY;
                    checkLinearZ.Checked = IsStageConfigured(MainForm.stageConfigModelC) && !ViewModelStageTransform.IsEnabledAxisZ;
                    checkRotaryY.Checked = radioButtonSystemTypeIsStages.Checked && MainForm.stageTransformModel.RotaryData.CountsPerRev != 0;
                    SetRadioButtonsToRotaryTableConfiguration();
                }
            }
            SetWindowTitle(SelectionPage.Text);
        }

        /// <summary>
        /// A choice with no axis is refused with a message.
        /// </summary>
        public bool SelectionPageValidate()
        {
            string message = null;
            if (radioButtonSystemTypeIsRotaryTable.Checked)
            {
                if (NoRadioButtonsRotaryTableAreChecked())
                {
                    message = "Select the axis the rotary table is connected to.";
                }
            }
            else if (radioButtonSystemTypeIsConveyor.Checked)
            {
                if (!checkLinearX.Checked && !checkLinearY.Checked && !checkLinearZ.Checked)
                {
                    message = "Select at least one conveyor axis.";
                }
            }
            else if (radioButtonSystemTypeIsStages.Checked)
            {
                if (SelectedStagesCount() == 0)
                {
                    message = "Select at least one stage.";
                }
            }
            else
            {
                message = "Select a system type.";
            }

            if (message != null)
            {
                MessageBox.Show(message, @"User Input Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds the page list from the system type and the axes when they changed since the last
        /// build, and queues the first page after this one.
        /// </summary>
        private void SelectionPage_Commit(object sender, WizardPageConfirmEventArgs e)
        {
            if (!firstTimeThroughGeneralConfiguration)
            {
                return;
            }
            firstTimeThroughGeneralConfiguration = false;

            StageParamsHelper.SystemTypeIsStages = radioButtonSystemTypeIsStages.Checked;
            StageParamsHelper.SystemTypeIsConveyor = radioButtonSystemTypeIsConveyor.Checked;
            StageParamsHelper.SystemTypeIsRotaryTable = radioButtonSystemTypeIsRotaryTable.Checked;

            PageList.Clear();
            PageList.Add(new Page(WizardPageId.Introduction, IntroductionPage, StageType.NULL));
            PageList.Add(new Page(WizardPageId.GeneralConfiguration, SelectionPage, StageType.NULL));

            bool isConveyor = radioButtonSystemTypeIsConveyor.Checked;
            AddStagePages(checkLinearX.Checked, isConveyor ? WizardPageId.ConveyorLINEAR_X : WizardPageId.StageLINEAR_X, WizardPageId.FinishStageX, StageType.LINEAR_X);
            AddStagePages(checkLinearY.Checked, isConveyor ? WizardPageId.ConveyorLINEAR_Y : WizardPageId.StageLINEAR_Y, WizardPageId.FinishStageY, StageType.LINEAR_Y);
            AddStagePages(checkLinearZ.Checked, isConveyor ? WizardPageId.ConveyorLINEAR_Z : WizardPageId.StageLINEAR_Z, WizardPageId.FinishStageZ, StageType.LINEAR_Z);
            AddStagePages(radioButtonSystemTypeIsStages.Checked && checkRotaryY.Checked, WizardPageId.StageROTARY_Y, WizardPageId.FinishStageRotaryY, StageType.ROTARY_Y);

            if (radioButtonSystemTypeIsRotaryTable.Checked)
            {
                // All rotary table pages carry the linear stage type of the table's axis.
                StageType tableAxis = radioButtonRotaryTableAxisX.Checked ? StageType.LINEAR_X
                    : radioButtonRotaryTableAxisY.Checked ? StageType.LINEAR_Y : StageType.LINEAR_Z;
                PageList.Add(new Page(WizardPageId.RotaryTableConfiguration, RotaryTablePage, tableAxis));
                PageList.Add(new Page(WizardPageId.EncoderCountsPerRevolution, wizardPageRotaryTableEncoderCountsPerRevolution, tableAxis));
                PageList.Add(new Page(WizardPageId.CountDirection, wizardPageRotaryTableEncoderCountDirection, tableAxis));
                PageList.Add(new Page(WizardPageId.IndexOffset, wizardPageRotaryTableIndexOffset, tableAxis));
                PageList.Add(new Page(WizardPageId.FinishRotaryTable, wizardPageRotaryTableFinish, tableAxis));
            }
            PageList.Add(new Page(WizardPageId.FinishPageNormal, FinishPage, StageType.NULL));
            PageMap.SetIsPageListFullyConstructed(true);

            // The list now stands on the page after this one, which is shown next.
            SetCurrentPageIndex(2);
            avoidReentrancyObject = PageList.GetThirdPage().WizardPage;
        }

        private void AddStagePages(bool isSelected, WizardPageId stagePageId, WizardPageId finishPageId, StageType stageType)
        {
            if (isSelected)
            {
                WizardPages.WizardPageExtended stagePage = stageType == StageType.ROTARY_Y ? (WizardPages.WizardPageExtended)RotaryStagePage
                    : radioButtonSystemTypeIsConveyor.Checked ? (WizardPages.WizardPageExtended)ConveyorPage : LinearStagePage;
                PageList.Add(new Page(stagePageId, stagePage, stageType));
                PageList.Add(new Page(finishPageId, StageCompletePage, stageType));
            }
        }

        private void RadioButtonSystemTypeIsRotaryTable_CheckedChanged(object sender, EventArgs e)
        {
            SystemTypeChanged();
        }

        private void radioButtonSystemTypeIsConveyor_CheckedChanged(object sender, EventArgs e)
        {
            SystemTypeChanged();
        }

        private void radioButtonSystemTypeIsStages_CheckedChanged(object sender, EventArgs e)
        {
            SystemTypeChanged();
        }

        /// <summary>
        /// The rotary table connector is offered only for a rotary table and the rotary Y stage
        /// only for stages; the picture of the chosen system type stays in colour.
        /// </summary>
        private void SystemTypeChanged()
        {
            bool isRotaryTable = radioButtonSystemTypeIsRotaryTable.Checked;

            groupBoxRotaryTable.Enabled = isRotaryTable && isUIFullyEnabled;
            checkRotaryY.Enabled = radioButtonSystemTypeIsStages.Checked;
            if (!radioButtonSystemTypeIsStages.Checked)
            {
                checkRotaryY.Checked = false;
            }

            ViewModelStageTransform.IsEnabled = isRotaryTable;
            if (!isRotaryTable)
            {
                radioButtonRotaryTableAxisX.Checked = false;
                radioButtonRotaryTableAxisY.Checked = false;
                radioButtonRotaryTableAxisZ.Checked = false;
            }
            else if (NoRadioButtonsRotaryTableAreChecked() && !wizardFormLoading)
            {
                // The table takes the first axis that is not a linear stage.
                if (!checkLinearX.Checked)
                    radioButtonRotaryTableAxisX.Checked = true;
                else if (!checkLinearY.Checked)
                    radioButtonRotaryTableAxisY.Checked = true;
                else if (!checkLinearZ.Checked)
                    radioButtonRotaryTableAxisZ.Checked = true;
            }

            pageOneGraphicSets[pictureBoxPageOneStages].GroupBox.Enabled = radioButtonSystemTypeIsStages.Checked;
            pageOneGraphicSets[pictureBoxPageOneConveyor].GroupBox.Enabled = radioButtonSystemTypeIsConveyor.Checked;
            pageOneGraphicSets[pictureBoxPageOneRotaryTable].GroupBox.Enabled = isRotaryTable;

            SetFirstTimeThroughGeneralConfiguration();
        }

        #endregion

        #region Page Commits and Rollbacks

        // does not commit - separation of concerns
        private void RotaryStagePage_PerformCommit()
        {
            RotaryStagePage.UnsubscribeSelectedIndexChanged();
        }

        /// <summary>
        /// The in-view and hysteresis boxes edited on the page go back to the coordination model,
        /// which writes them when the wizard finishes.
        /// </summary>
        private void RotaryTablePage_PerformCommit()
        {
            RotaryTablePage.UnsubscribeSelectedIndexChanged();

            StageScannerCoordinationModel model = MainForm.stageScannerCoordinationModel;
            ViewModelParameters inView = ViewModelStageTransform.ViewModelParametersInview;
            ViewModelParameters inViewHysteresis = ViewModelStageTransform.ViewModelParametersInviewHysteresis;
            model.inView.Start = new Point_3d_type { x = inView.StartX, y = inView.StartY, z = inView.StartZ };
            model.inView.End = new Point_3d_type { x = inView.EndX, y = inView.EndY, z = inView.EndZ };
            model.inViewHyst.Start = new Point_3d_type { x = inViewHysteresis.StartX, y = inViewHysteresis.StartY, z = inViewHysteresis.StartZ };
            model.inViewHyst.End = new Point_3d_type { x = inViewHysteresis.EndX, y = inViewHysteresis.EndY, z = inViewHysteresis.EndZ };
        }

        /// <summary>
        /// The controller learns the table's axis from the transform, which the live pages that
        /// follow need, so it is saved when the page is left forward.
        /// </summary>
        private void RotaryTablePage_Commit(object sender, WizardPageConfirmEventArgs e)
        {
            RotaryTablePage_PerformCommit();
            MainForm.stageTransformModel.ModelDataToXmlFile();
        }

        // Commit is raised only when moving forward; leaving a page backwards rolls it back with
        // the same work.
        private void Rollback_LinearStagePage(object sender, WizardPageConfirmEventArgsReplacementForRollbacks e)
        {
            LinearStagePage_PerformCommit();
        }

        private void Rollback_RotaryStagePage(object sender, WizardPageConfirmEventArgsReplacementForRollbacks e)
        {
            RotaryStagePage_PerformCommit();
        }

        private void Rollback_RotaryTablePage(object sender, WizardPageConfirmEventArgsReplacementForRollbacks e)
        {
            RotaryTablePage_PerformCommit();
        }

        private void Rollback_ConveyorPage(object sender, WizardPageConfirmEventArgsReplacementForRollbacks e)
        {
            ConveyorPage_PerformCommit();
        }

        /// <summary>
        /// Runs after the backup was restored: the live monitor stops, the encoder count direction
        /// returns to its value at the start, and the units go back to meters.
        /// </summary>
        private void ConfigWizard_Cancelling(object sender, EventArgs e)
        {
            EncoderMonitorStartStop(false);
            ViewModelRotaryTableSettings.CancellingUpdateInvertEncoderCountDirection();
            MainForm.SetUnits(@"m", 1F);
        }

        #endregion

        #region Units

        /// <summary>
        /// Keeps the chosen units in Settings and converts the counts per unit of the linear stages;
        /// the other stage values are held in meters.
        /// </summary>
        private void UserUnitsChanged(object sender, UserUnits userUnits, float factor)
        {
            if (MetersPerUserUnit != 0)
            {
                foreach (StageConfigModel model in new[] { MainForm.stageConfigModelA, MainForm.stageConfigModelB, MainForm.stageConfigModelC })
                {
                    model.countsPerUserLinearUnit *= factor / MetersPerUserUnit;
                }
            }

            selectedUserUnits = userUnits;
            MetersPerUserUnit = factor;
            Properties.Settings.Default.SelectedUserUnits = (uint)userUnits;
            MainForm.SetUnits(userUnitsDict[userUnits], factor);
        }

        /// <summary>
        /// The stage files hold no counts per unit, travel or sensor distance: they are worked back
        /// from the stage to world transform and the count limits, the reverse of UpdateTransform
        /// and LinearStagePage_SaveGuiChangesToModel.
        /// </summary>
        private void UpdateLinearStageDataFromTransformData()
        {
            Xform_3d_type xform = MainForm.stageTransformModel.Stage2World;
            UpdateLinearStageDataFromTransformData(MainForm.stageConfigModelA, xform.Xx, xform.Dx);
            UpdateLinearStageDataFromTransformData(MainForm.stageConfigModelB, xform.Yy, xform.Dy);
            UpdateLinearStageDataFromTransformData(MainForm.stageConfigModelC, xform.Zz, xform.Dz);
        }

        private void UpdateLinearStageDataFromTransformData(StageConfigModel model, float metersPerCount, float sensorToOrigin)
        {
            // An unconfigured axis keeps 0 counts per unit, which the pages show as defaults; -1
            // marks a scale that was never set.
            if (!IsStageConfigured(model) || metersPerCount == 0 || Math.Abs(metersPerCount) == 1)
            {
                model.countsPerUserLinearUnit = 0;
                return;
            }
            if (!model.HeadIsConnected)
            {
                metersPerCount = -metersPerCount;
                sensorToOrigin = -sensorToOrigin;
            }
            model.homeSensorIsAtPositiveEnd = metersPerCount < 0;
            model.SensorToOrigin = model.homeSensorIsAtPositiveEnd ? sensorToOrigin : -sensorToOrigin;
            // The scale is stored as a float, so the counts keep the six digits a float holds.
            double countsPerUserLinearUnit = MetersPerUserUnit / Math.Abs((double)metersPerCount);
            model.countsPerUserLinearUnit = float.Parse(countsPerUserLinearUnit.ToString("G6", CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);

            // A master's range starts at 0; a slave's is centred on 0, so it spans twice CountMax.
            bool isMaster = GetStageConfig(model, STAGE_CONFIG.DIRECTION_IS_SLAVE_TO_NEXT_LOWEST_STAGE);
            model.maxAxisTravel = (isMaster ? 1 : 2) * model.StageParams.CountMax / model.countsPerUserLinearUnit * MetersPerUserUnit;
        }

        #endregion

        #region Bindings

        /// <summary>
        /// Mono's bindings do not follow INotifyPropertyChanged, so each binding to a view model
        /// reads its value again when that property changes, until the form is disposed.
        /// </summary>
        private void ReadBindingsOnPropertyChanged(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                foreach (Binding binding in control.DataBindings)
                {
                    if ((binding.DataSource as BindingSource)?.DataSource is System.ComponentModel.INotifyPropertyChanged model)
                    {
                        System.ComponentModel.PropertyChangedEventHandler handler = (sender, e) =>
                        {
                            if (e.PropertyName == binding.BindingMemberInfo.BindingField && !control.IsDisposed)
                                binding.ReadValue();
                        };
                        model.PropertyChanged += handler;
                        Disposed += (sender, e) => model.PropertyChanged -= handler;
                    }
                }
                ReadBindingsOnPropertyChanged(control);
            }
        }

        #endregion
    }
}
