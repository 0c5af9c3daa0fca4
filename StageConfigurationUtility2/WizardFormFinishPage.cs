/*
 * Finishes the stage configuration wizard and handles the rotary-table encoder steps on the same
 * form. On commit, it resets the rotary data if no rotary stage is selected and picks a
 * coordination mode. It then writes the stage, transform and coordination models into their XML
 * elements and files, refreshes the scanner configuration and calls InitScanner. Small helpers set
 * or clear bit masks on the in-memory coordination and stage config words, which only reach disk
 * through these writes. The rotary helpers save one stage model while a view-model flag is raised
 * for the duration of a using block, re-initialize the scanner, and test measured encoder counts
 * against the configured value.
 */
using AeroWizard;
using ScanPackHelper;
using StageConfigurationUtility2.Properties;
using StageHelperClasses;
using ViewModels;
using StageModels;
using System;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using StageConfigControl;
using static ScanPackHelper.ScanPackLib;

namespace StageConfigurationUtility2
{
    public partial class WizardForm : Form
    {

        #region members
        /// <summary>
        /// Steps run in a fixed order: settings are saved, the guide laser is turned off, rotary
        /// data is reset and the coordination mode is chosen. The three Update calls write the XML
        /// before MainForm updates the scanner configuration from the XML files, and InitScanner
        /// runs last. Any exception is logged as Fatal and not rethrown, and e is never touched, so
        /// the page commit goes ahead even when a step fails. The finally block clears
        /// WasSetByWizard on both paths.
        /// </summary>
        public void FinishPage_Commit(object sender, WizardPageConfirmEventArgs e)
        {
            try
            {
                // IsFinishing is set before any other work and is not reset anywhere in this
                // method, including on failure.
                IsFinishing = true;
                Properties.Settings.Default.Save();

                ViewModelStageTransform.DataContextIndexOffsetWizard.IsGuideLaserOn = false;

                // With no rotary stage selected, every rotary field is zeroed so that the
                // RotaryData serialized at the end of UpdateTransform records a disabled rotary.
                if (checkRotaryY.Checked == false)
                {
                    MainForm.stageTransformModel.RotaryData.Enable = 0;
                    MainForm.stageTransformModel.RotaryData.Inclination = 0.0F;
                    MainForm.stageTransformModel.RotaryData.Flags = 0;
                    MainForm.stageTransformModel.RotaryData.Radius = 0.0F;
                    MainForm.stageTransformModel.RotaryData.Width = 0.0F;
                    MainForm.stageTransformModel.RotaryData.AxisHeight = 0.0F;
                    MainForm.stageTransformModel.RotaryData.CountsPerRev = 0.0F;
                }

                // Update coordination params
                if (checkRotaryY.Checked && SelectedStagesCount() == 1)
                {
                    // Reached only when the rotary stage is the single selected stage, for example
                    // checkRotaryY alone gives a count of 1. Mode becomes 1 if RotaryData.Enable
                    // is nonzero, else 0. Rotary plus linear X gives a count of 2 and falls
                    // through to the next test.
                    MainForm.stageScannerCoordinationModel.CoordinationParams.Mode = (MainForm.stageTransformModel.RotaryData.Enable != 0) ? 1U : 0U;
                }
                else if (SystemHasASlave() || radioButtonSystemTypeIsConveyor.Checked)
                {
                    // A checked linear stage without the SLAVE_AXIS bit, or the conveyor system
                    // type, gives mode 1.
                    MainForm.stageScannerCoordinationModel.CoordinationParams.Mode = 1;
                }
                else
                {
                    MainForm.stageScannerCoordinationModel.CoordinationParams.Mode = 4; // MASTER_TRANSFORM_LIMITED_COORDINATION;
                }

                // These three calls write the stage, transform and coordination XML. They come
                // before the two MainForm configuration calls below, which take the scanner
                // configuration from XML files.
                UpdateStages();
                UpdateTransform();
                UpdateCoordination();
                ViewModelRotaryTableSettings.WasSetByWizard = false;
                MainForm.UpdateScannerConfigurationFolderOnLinux();
                MainForm.UpdateScannerConfigurationFromXmlFiles();
                MainForm._stageBasicTestsCtrl.ClearSelectedStages(); // Causes refresh of debug dump display
                LogManager.LogMsg("InitScanner", EventsMsgType.Title);
                SPK_RC rc;
                // The scanner is re-initialized through the coordination model's sdh handle, and a
                // non-OK result is only logged, so the commit still completes.
                rc = ScanPackLib.InitScanner(this.MainForm.stageScannerCoordinationModel.sdh);
                if (rc != SPK_RC.SPK_E_OK)
                {
                    LogManager.LogMsg("InitScanner error", EventsMsgType.Fatal);
                }

                Unsubscribe();
            }
            catch (Exception exc)
            {
                LogManager.LogMsg(string.Format("Exception caught in FinishPage_Commit handler: {0}", exc), EventsMsgType.Fatal);
            }
            finally
            {
                ViewModelRotaryTableSettings.WasSetByWizard = false;
            }
        }

        public void ClearWasSetByWizard()
        {
            ViewModelRotaryTableSettings.WasSetByWizard = false;
        }


        private void Unsubscribe()
        {
        }




        /// <summary>
        /// Checks linear X, Y and Z in that order against stage models A, B and C. It returns true
        /// at the first checked axis whose StageParams.Config has the SLAVE_AXIS bit clear, and
        /// returns false when no checked axis qualifies. The rotary stage is not considered.
        /// </summary>
        private bool SystemHasASlave()
        {
            if (checkLinearX.Checked && ((MainForm.stageConfigModelA.StageParams.Config & (uint)STAGE_CONFIG.SLAVE_AXIS) == 0))
            {
                return true;
            }
            if (checkLinearY.Checked && ((MainForm.stageConfigModelB.StageParams.Config & (uint)STAGE_CONFIG.SLAVE_AXIS) == 0))
            {
                return true;
            }
            if (checkLinearZ.Checked && ((MainForm.stageConfigModelC.StageParams.Config & (uint)STAGE_CONFIG.SLAVE_AXIS) == 0))
            {
                return true;
            }

            return false;
        }




        /// <summary>
        /// The exact type comparison means only models whose runtime type is StageConfigModel
        /// itself are written; derived types and other models in lstModels are skipped. Each one
        /// has its StageParams turned into xelStageParams before ModelDataToXmlFile is called. If
        /// the cast ever yields null, the error is logged and the loop stops, so later models are
        /// left unwritten.
        /// </summary>
        private void UpdateStages()
        {
            foreach (ModelBase model in MainForm.lstModels)
            {
                // Only update StageConfigModel parms from wizard.
                if (model.GetType() == typeof(StageConfigModel))
                {
                    StageConfigModel stageConfigModel = model as StageConfigModel;
                    if (stageConfigModel == null)
                    {
                        LogManager.LogMsg("Error creating stage parameters configuration file!", EventsMsgType.Fatal);
                        return;
                    }

                    stageConfigModel.xelStageParams = XmlConfigHelper.ToXElement<Stage_params_type>(stageConfigModel.StageParams);

                    stageConfigModel.ModelDataToXmlFile();
                }


            }
        }




        /// <summary>
        /// Builds the linear part of the stage-to-world transform, then serializes the rotary data
        /// and writes the transform file. Each linear axis that has a config model sets a diagonal
        /// scale (Xx, Yy or Zz) and an offset (Dx, Dy or Dz), both in the Stage2World struct and in
        /// the matching xelStage2World element. A missing element makes FirstOrDefault return null
        /// and the assignment throw, which FinishPage_Commit catches and logs.
        /// </summary>
        private void UpdateTransform()
        {
            foreach (StageType stageType in Enum.GetValues(typeof(StageType)))
            {
                switch (stageType)
                {
                    // FOCUS, TILT and ROTARY_Y are skipped, so only the linear stage types reach
                    // the scale and offset code.
                    case (StageType.FOCUS):
                        continue;
                    case (StageType.TILT):
                        continue;
                    case (StageType.ROTARY_Y):
                        continue;
                    default:
                        break;
                }

                StageConfigModel stageConfigModel = MainForm.GetStageConfigModel(stageType);
                if (stageConfigModel != null)
                {
                    float sensorToOrigin = stageConfigModel.SensorToOrigin;
                    // The scale is MetersPerUserUnit divided by countsPerUserLinearUnit. For
                    // example, 1000 counts per unit with 0.001 meters per unit gives
                    // 1/(1000/0.001) = 1e-6 meters per count. A count of zero gives a scale of 0
                    // instead of dividing by zero.
                    float metersPerCountScale = (stageConfigModel.countsPerUserLinearUnit == 0) ? 0 : 1 / (stageConfigModel.countsPerUserLinearUnit / MetersPerUserUnit);

                    // The home sensor position decides which value is negated. At the positive end
                    // the scale is negated, otherwise the offset is. For example, a scale of 1e-6
                    // with the sensor at the positive end and the head connected ends as -1e-6
                    // with the offset unchanged.
                    if (stageConfigModel.homeSensorIsAtPositiveEnd)
                    {
                        metersPerCountScale = metersPerCountScale * -1.0F;
                    }
                    else
                    {
                        sensorToOrigin = sensorToOrigin * -1.0F; // This affects OriginToStartOfStage so we need to account for it.
                    }

                    // A disconnected head negates both values again, on top of the flip above.
                    if (stageConfigModel.HeadIsConnected == false)
                    {
                        metersPerCountScale *= -1;
                        sensorToOrigin *= -1;
                    }

                    if (radioButtonSystemTypeIsConveyor.Checked == true)
                    {
                        if (radioButtonConveyorUsesSimulator.Checked == true)
                        {
                            // With a simulated conveyor, the scale sign comes only from the
                            // reverse radio button: reverse gives a positive scale, otherwise
                            // negative. Any earlier sign flips to the scale are overridden, while
                            // the offset keeps its flips.
                            metersPerCountScale = (radioButtonConveyorReverse.Checked) ? Math.Abs(metersPerCountScale) : -Math.Abs(metersPerCountScale);
                        }
                    }

                    switch (stageConfigModel.stageType)
                    {
                        case (StageType.LINEAR_X):
                            if (metersPerCountScale != 0)
                            {
                                MainForm.stageTransformModel.Stage2World.Xx = metersPerCountScale;
                                MainForm.stageTransformModel.xelStage2World.Elements("Xx").FirstOrDefault().Value = metersPerCountScale.ToString();
                            }
                            else
                            {
                                // A zero scale, from a zero counts-per-unit value, is written as
                                // -1 in both the struct and the XML.
                                MainForm.stageTransformModel.Stage2World.Xx = -1;
                                MainForm.stageTransformModel.xelStage2World.Elements("Xx").FirstOrDefault().Value = "-1";
                            }
                            MainForm.stageTransformModel.Stage2World.Dx = sensorToOrigin;
                            MainForm.stageTransformModel.xelStage2World.Elements("Dx").FirstOrDefault().Value = sensorToOrigin.ToString();
                            break;

                        case (StageType.LINEAR_Y):
                            if (metersPerCountScale != 0)
                            {
                                MainForm.stageTransformModel.Stage2World.Yy = metersPerCountScale;
                                MainForm.stageTransformModel.xelStage2World.Elements("Yy").FirstOrDefault().Value = metersPerCountScale.ToString();
                            }
                            else
                            {
                                MainForm.stageTransformModel.Stage2World.Yy = -1;
                                MainForm.stageTransformModel.xelStage2World.Elements("Yy").FirstOrDefault().Value = "-1";
                            }
                            MainForm.stageTransformModel.Stage2World.Dy = sensorToOrigin;
                            MainForm.stageTransformModel.xelStage2World.Elements("Dy").FirstOrDefault().Value = sensorToOrigin.ToString();
                            break;

                        case (StageType.LINEAR_Z):
                            if (metersPerCountScale != 0)
                            {
                                MainForm.stageTransformModel.Stage2World.Zz = metersPerCountScale;
                                MainForm.stageTransformModel.xelStage2World.Elements("Zz").FirstOrDefault().Value = metersPerCountScale.ToString();
                            }
                            else
                            {
                                MainForm.stageTransformModel.Stage2World.Zz = -1;
                                MainForm.stageTransformModel.xelStage2World.Elements("Zz").FirstOrDefault().Value = "-1";
                            }
                            MainForm.stageTransformModel.Stage2World.Dz = sensorToOrigin;
                            MainForm.stageTransformModel.xelStage2World.Elements("Dz").FirstOrDefault().Value = sensorToOrigin.ToString();
                            break;
                        default:
                            break;
                    }
                }
            }

            // This runs after the loop, so any zeroing of RotaryData done in FinishPage_Commit is
            // part of the serialized rotary element written by ModelDataToXmlFile.
            MainForm.stageTransformModel.xelRotaryData = XmlConfigHelper.ToXElement<Rotary_Config_type>(MainForm.stageTransformModel.RotaryData);
            MainForm.stageTransformModel.ModelDataToXmlFile();

        }

        /// <summary>
        /// Copies the in-memory coordination values into their existing XML elements, then writes
        /// the file. These are Mode, Flags, WaitEdge, WaitInvert, and the InView and InViewHyst
        /// Start and End x/y/z. The elements must already exist; a missing one makes FirstOrDefault
        /// return null and the assignment throw.
        /// </summary>
        private void UpdateCoordination()
        {
            StageScannerCoordinationModel model = MainForm.stageScannerCoordinationModel;

            model.xelCoordinationParamsType.Elements("Mode").FirstOrDefault().Value = model.CoordinationParams.Mode.ToString();
            model.xelCoordinationParamsType.Elements("Flags").FirstOrDefault().Value = model.CoordinationParams.Flags.ToString();

            model.xelCoordinationParamsType.Elements("WaitEdge").FirstOrDefault().Value = model.CoordinationParams.WaitEdge.ToString();
            model.xelCoordinationParamsType.Elements("WaitInvert").FirstOrDefault().Value = model.CoordinationParams.WaitInvert.ToString();

            model.xelInView.Elements("Start").FirstOrDefault().Elements("x").FirstOrDefault().Value = model.inView.Start.x.ToString();
            model.xelInView.Elements("Start").FirstOrDefault().Elements("y").FirstOrDefault().Value = model.inView.Start.y.ToString();
            model.xelInView.Elements("Start").FirstOrDefault().Elements("z").FirstOrDefault().Value = model.inView.Start.z.ToString();

            model.xelInView.Elements("End").FirstOrDefault().Elements("x").FirstOrDefault().Value = model.inView.End.x.ToString();
            model.xelInView.Elements("End").FirstOrDefault().Elements("y").FirstOrDefault().Value = model.inView.End.y.ToString();
            model.xelInView.Elements("End").FirstOrDefault().Elements("z").FirstOrDefault().Value = model.inView.End.z.ToString();

            model.xelInViewHyst.Elements("Start").FirstOrDefault().Elements("x").FirstOrDefault().Value = model.inViewHyst.Start.x.ToString();
            model.xelInViewHyst.Elements("Start").FirstOrDefault().Elements("y").FirstOrDefault().Value = model.inViewHyst.Start.y.ToString();
            model.xelInViewHyst.Elements("Start").FirstOrDefault().Elements("z").FirstOrDefault().Value = model.inViewHyst.Start.z.ToString();

            model.xelInViewHyst.Elements("End").FirstOrDefault().Elements("x").FirstOrDefault().Value = model.inViewHyst.End.x.ToString();
            model.xelInViewHyst.Elements("End").FirstOrDefault().Elements("y").FirstOrDefault().Value = model.inViewHyst.End.y.ToString();
            model.xelInViewHyst.Elements("End").FirstOrDefault().Elements("z").FirstOrDefault().Value = model.inViewHyst.End.z.ToString();

            model.ModelDataToXmlFile();
        }

        /// <summary>
        /// Sets or clears only the mask bits in the in-memory coordination Flags, leaving other
        /// bits alone. For example, Flags 0b0101 with mask 0b0100 and value false gives 0b0001. The
        /// change reaches disk only when UpdateCoordination writes it.
        /// </summary>
        private void SetCoordinationFlag(COORDINATION_FLAGS mask, bool value)
        {
            if (value)
            {
                MainForm.stageScannerCoordinationModel.CoordinationParams.Flags |= (uint)mask;
            }
            else
            {
                MainForm.stageScannerCoordinationModel.CoordinationParams.Flags &= ~(uint)mask;
            }
        }
        /// <summary>
        /// Same set-or-clear pattern as SetCoordinationFlag, applied to the WaitInvert bit field.
        /// </summary>
        private void SetCoordinationWaitInvert(WAIT_EVENT_TYPES mask, bool value)
        {
            if (value)
            {
                MainForm.stageScannerCoordinationModel.CoordinationParams.WaitInvert |= (uint)mask;
            }
            else
            {
                MainForm.stageScannerCoordinationModel.CoordinationParams.WaitInvert &= ~(uint)mask;
            }
        }
        /// <summary>
        /// Same set-or-clear pattern, applied to the WaitEdge bit field.
        /// </summary>
        private void SetCoordinationWaitEdge(WAIT_EVENT_TYPES mask, bool value)
        {
            if (value)
            {
                MainForm.stageScannerCoordinationModel.CoordinationParams.WaitEdge |= (uint)mask;
            }
            else
            {
                MainForm.stageScannerCoordinationModel.CoordinationParams.WaitEdge &= ~(uint)mask;
            }
        }



        /// <summary>
        /// True when any bit of mask is set in the stage's Config word, so a multi-bit mask does
        /// not need all of its bits set.
        /// </summary>
        private bool GetStageConfig(StageConfigModel model, STAGE_CONFIG mask)
        {
            return ((model.StageParams.Config & (uint)mask) != 0);
        }


        /// <summary>
        /// Sets or clears only the mask bits of the stage's Config in memory; nothing is written to
        /// a file here.
        /// </summary>
        private void SetStageConfig(StageConfigModel model, STAGE_CONFIG mask, bool value)
        {
            if (value)
            {
                model.StageParams.Config |= (uint)mask;
            }
            else
            {
                model.StageParams.Config &= ~(uint)mask;
            }
        }

        private double GetStageSpeedScaleCutoff(double min_scale, double max_scale)
        {
            // Returns the midpoint of the two scales. For example, min 0.5 and max 1.5 give (1.5 -
            // 0.5) / 2 + 0.5 = 1.0.
            return (max_scale - min_scale) / 2 + min_scale;
        }

        private bool IsSystemTypeRotaryTable => radioButtonSystemTypeIsRotaryTable.Checked;

        /// <summary>
        /// Counts the checked stage boxes, three linear and one rotary, so the result is between 0
        /// and 4.
        /// </summary>
        private int SelectedStagesCount()
        {
            int nSelected = 0;
            if (checkLinearX.Checked == true) nSelected++;
            if (checkLinearY.Checked == true) nSelected++;
            if (checkLinearZ.Checked == true) nSelected++;
            if (checkRotaryY.Checked == true) nSelected++;
            return nSelected;
        }

        /// <summary>
        /// Maps the current linear stage to axes A, B and C. Any other stage type, including the
        /// rotary and focus types, also returns STAGE_A.
        /// </summary>
        private StageAxisId GetCurrentAxisId()
        {
            switch (PageList.CurrentStage())
            {
                case (StageType.LINEAR_X):
                    return (StageAxisId.STAGE_A);
                case (StageType.LINEAR_Y):
                    return (StageAxisId.STAGE_B);
                case (StageType.LINEAR_Z):
                    return (StageAxisId.STAGE_C);
                default:
                    return (StageAxisId.STAGE_A);
            }
        }

        /// <summary>
        /// Applies an affine transform in which Xx, Xy and Xz are the output contributions of the
        /// input x, and so on, plus the D offsets. For example, an identity matrix with Dx 0.1 maps
        /// (1, 2, 3) to (1.1, 2, 3).
        /// </summary>
        public static Point_3d_type XformPoint(Xform_3d_type A, Point_3d_type P)
        {
            Point_3d_type xformPoint = new Point_3d_type();

            xformPoint.x = (A.Xx * P.x) + (A.Yx * P.y) + (A.Zx * P.z) + A.Dx;
            xformPoint.y = (A.Xy * P.x) + (A.Yy * P.y) + (A.Zy * P.z) + A.Dy;
            xformPoint.z = (A.Xz * P.x) + (A.Yz * P.y) + (A.Zz * P.z) + A.Dz;

            return xformPoint;
        }


        /// <summary>
        /// Picks a model by the first enabled axis, with X before Y before Z, so only one model is
        /// returned even when several axes are enabled. Returns null when none is enabled.
        /// </summary>
        private StageConfigModel FetchCurrentStageConfigModel()
        {
            StageConfigModel currentStageConfigModel = null;
            if (ViewModelStageTransform.IsEnabledAxisX)
            {
                currentStageConfigModel = MainForm.stageConfigModelA;
            }
            else if (ViewModelStageTransform.IsEnabledAxisY)
            {
                currentStageConfigModel = MainForm.stageConfigModelB;
            }
            else if (ViewModelStageTransform.IsEnabledAxisZ)
            {
                currentStageConfigModel = MainForm.stageConfigModelC;
            }

            return currentStageConfigModel;
        }
        private void SaveSingleStageConfiguration(bool clearIndexOffset = false)
        {
            // The construction action raises IsSavingConfigurationToController and the dispose
            // action lowers it, so the flag is set while the model is written and the scanner
            // re-initialized.
            using (new DisposeActionCaller(
                disposeAction: (() => ViewModelRotaryTableSettings.IsSavingConfigurationToController = false),
                constructionAction: (() => ViewModelRotaryTableSettings.IsSavingConfigurationToController = true)))
            {
                StageConfigModel currentStageConfigModel = FetchCurrentStageConfigModel();
                if (currentStageConfigModel != null)
                {
                    if (clearIndexOffset)
                    {
                        // The index offset is zeroed before the model is written and the scanner
                        // re-initialized.
                        ViewModelRotaryTableSettings.IndexOffset = 0;
                    }
                    currentStageConfigModel.ModelDataToXmlFile();

                    SPK_RC rc;
                    rc = ScanPackLib.InitScanner(this.MainForm.stageScannerCoordinationModel.sdh);
                    if (rc != SPK_RC.SPK_E_OK)
                    {
                        LogManager.LogMsg("InitScanner error - IndexOffsetWizardFlags.", EventsMsgType.Fatal);
                    }
                }
                else
                {
                    // No enabled axis means nothing is saved and InitScanner is not called; the
                    // failure is only logged.
                    LogManager.LogMsg("Save Single Stage Configuration Failed - FetchCurrentStageConfigModel returned null.", EventsMsgType.Fatal);
                }
            }
        }

        /// <summary>
        /// Works like SaveSingleStageConfiguration, but raises
        /// OnlySaveNecessaryIndexOffsetWizardFlags during the write and re-initialization. It never
        /// clears the index offset and does nothing, without logging, when no axis is enabled.
        /// </summary>
        private void SaveNecessaryIndexOffsetWizardFlags()
        {
            StageConfigModel currentStageConfigModel = FetchCurrentStageConfigModel();
            if (currentStageConfigModel != null)
            {
                using (new DisposeActionCaller(
                    disposeAction: (() => ViewModelStageTransform.OnlySaveNecessaryIndexOffsetWizardFlags = false),
                    constructionAction: (() => ViewModelStageTransform.OnlySaveNecessaryIndexOffsetWizardFlags = true)))
                {
                    currentStageConfigModel.ModelDataToXmlFile();

                    SPK_RC rc;
                    rc = ScanPackLib.InitScanner(this.MainForm.stageScannerCoordinationModel.sdh);
                    if (rc != SPK_RC.SPK_E_OK)
                    {
                        LogManager.LogMsg("InitScanner error - IndexOffsetWizardFlags", EventsMsgType.Fatal);
                    }
                }
            }
        }

        private void SaveInvertEncoderCountDirection()
        {
            StageConfigModel currentStageConfigModel = FetchCurrentStageConfigModel();
            if (currentStageConfigModel != null)
            {
                // During the save, InvertEncoderCountDirectionEnabled is turned off and
                // OnlySaveInvertEncoderCountDirection is raised. The dispose action then sets
                // Enabled back to true whatever its prior value was, and lowers the save flag.
                using (new DisposeActionCaller(
                    disposeAction: (() =>
                    {
                        ViewModelStageTransform.ViewModelRotaryTableSettings.InvertEncoderCountDirectionEnabled = true;
                        ViewModelStageTransform.OnlySaveInvertEncoderCountDirection = false;
                    }),

                    constructionAction: (() =>
                    {
                        ViewModelStageTransform.ViewModelRotaryTableSettings.InvertEncoderCountDirectionEnabled = false;
                        ViewModelStageTransform.OnlySaveInvertEncoderCountDirection = true;
                    })))
                {
                    currentStageConfigModel.ModelDataToXmlFile();

                    SPK_RC rc;
                    rc = ScanPackLib.InitScanner(this.MainForm.stageScannerCoordinationModel.sdh);
                    if (rc != SPK_RC.SPK_E_OK)
                    {
                        LogManager.LogMsg("InitScanner error - Saving InvertEncoderCountDirection", EventsMsgType.Fatal);
                    }
                }
            }
        }
        /// <summary>
        /// Every change event writes the current stage model and re-initializes the scanner through
        /// SaveInvertEncoderCountDirection.
        /// </summary>
        private void ViewModelRotaryTableSettings_EventInvertEncoderCountDirectionChanged(object sender, EventArgs e)
        {
            SaveInvertEncoderCountDirection();
        }

        private void ButtonAutoDetectReverseEncoderCount_Click(object sender, EventArgs e)
        {
            // This MUST be done prior to displaying
            ViewModelRotaryTableSettings.SetInvertEncoderCountDirection();

            labelEncoderCountDirectionDetected.Visible = true;
            // The label text and tooltip are both chosen by EncoderCountDirectionModified, which
            // SetInvertEncoderCountDirection has just updated.
            labelEncoderCountDirectionDetected.Text = ViewModelRotaryTableSettings.EncoderCountDirectionModified ? Properties.Resources.EncoderCountDirectionDetected : Properties.Resources.EncoderCountDirectionNOTDetected;
            toolTip1.SetToolTip(labelEncoderCountDirectionDetected, ViewModelRotaryTableSettings.EncoderCountDirectionModified ? "Enough encoder counts were detected in the direction of motion." : "There were not enough encoder counts detected in the direction of motion.");

            // The second label is shown only when the direction was modified, and is hidden again
            // otherwise.
            labelEncoderCountDirectionSeeReverseEncoderCountDirectionButton.Visible = (ViewModelRotaryTableSettings.EncoderCountDirectionModified);
        }

        private void SetLabelEncoderCountDirectionSeeReverseEncoderCountButtonText()
        {
            StringBuilder stringBuilder = new StringBuilder();
            // The text depends only on the InvertEncoderCountDirection value at the time of the
            // call.
            if (ViewModelRotaryTableSettings.InvertEncoderCountDirection)
            {
                stringBuilder.Append("Direction Reversed.");
            }
            else
            {
                stringBuilder.Append("Direction Confirmed.");
            }

            labelEncoderCountDirectionSeeReverseEncoderCountDirectionButton.Text = stringBuilder.ToString();
        }

        /// <summary>
        /// Save single stage configuration, do not clear the index offset because the next offsets will hover menu now save only necessary flags for this value.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonEncoderCountsPerRevolutionConfigure_Click(object sender, EventArgs e)
        {
            SaveSingleStageConfiguration(false);

            // The tracker's maximum is cleared after the stage configuration is saved.
            ViewModelStageTransform.ClearEncoderCountDirectionTrackerMaximumValue();
        }

        private void ButtonEncoderCountsPerRevolutionTest_Click(object sender, EventArgs e)
        {
            // The counting direction decides which tracker extreme is used. Indeterminate reports
            // an error with zero measured counts.
            EncoderCountDirectionTracker.CountingDirection measuredCountingDirection = ViewModelStageTransform.EncoderCountDirectionTracker.GetCountDirection();

            pictureBoxEncoderCountsPerRevolutionStatusWindowIconImageBox.Visible = true;
            string message = null;
            float toleranceInPercent = Settings.Default.MeasuredRotaryTableEncoderCountsTolerancePercent;
            // The measured value is reset before the switch, so a stale result from an earlier
            // test is not kept when the direction is indeterminate.
            ViewModelStageTransform.ViewModelRotaryTableSettings.MeasuredCountsPerRevolution = 0;
            switch (measuredCountingDirection)
            {
                case EncoderCountDirectionTracker.CountingDirection.Indeterminate:
                    message = string.Format(Properties.Resources.FormatEncoderCountsPerRevolutionIndeterminateResult);
                    ViewModelStageTransform.ViewModelRotaryTableSettings.MeasuredCountsPerRevolution = 0;
                    pictureBoxEncoderCountsPerRevolutionStatusWindowIconImageBox.Image = SystemIcons.Error.ToBitmap();
                    break;
                case EncoderCountDirectionTracker.CountingDirection.Down:
                case EncoderCountDirectionTracker.CountingDirection.Up:
                default:
                    // Up uses the tracker maximum; Down and any other value use the absolute
                    // tracker minimum, since counts run negative in that direction.
                    int extremeMeasured = measuredCountingDirection == EncoderCountDirectionTracker.CountingDirection.Up
                        ? ViewModelStageTransform.EncoderCountDirectionTracker.CountsPerRevolutionMaximum
                        : Math.Abs(ViewModelStageTransform.EncoderCountDirectionTracker.CountsPerRevolutionMinimum);

                    // With multiple indexes, the extreme is the sensor-to-sensor count. Otherwise
                    // it is multiplied by NumberOfStations to give the total around the table, for
                    // example 2450 × 4 stations = 9800.
                    ViewModelRotaryTableSettings.MeasuredCountsPerRevolution = (ViewModelStageTransform.ViewModelRotaryTableSettings.MultipleIndexes)
                       ? extremeMeasured // Measured counts = Sensor to sensor counts
                       : (extremeMeasured * (int)ViewModelRotaryTableSettings.NumberOfStations); // Measured counts = Total counts around table.

                    // The integer division truncates the percentage. For example, a configured
                    // 10000 and a measured 9800 give 98, which passes a 5% tolerance whose window
                    // is 95 to 105. A measured 10549 gives 105 and also passes.
                    Int64 percentDifference = 100 * ViewModelStageTransform.ViewModelRotaryTableSettings.MeasuredCountsPerRevolution / ViewModelStageTransform.ViewModelRotaryTableSettings.EncoderCountsPerRevolution;
                    bool passedTestTolerance = ((percentDifference <= (100 + toleranceInPercent)) && (percentDifference >= (100 - toleranceInPercent)));
                    message = passedTestTolerance ? string.Format(Properties.Resources.FormatEncoderCountsPerRevolutionPassed, toleranceInPercent) : string.Format(Properties.Resources.FormatEncoderCountsPerRevolutionOutofTolerance, toleranceInPercent);

                    // The icon follows the same pass or fail outcome as the message: Information
                    // on a pass, Error otherwise.
                    pictureBoxEncoderCountsPerRevolutionStatusWindowIconImageBox.Image = passedTestTolerance ? SystemIcons.Information.ToBitmap() : SystemIcons.Error.ToBitmap();
                    break;
            }

            richTextBoxEncoderCountsPerRevolutionStatusWindowResultsText.Text = message;
        }
    }
    #endregion
}
