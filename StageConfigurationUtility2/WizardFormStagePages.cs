/*
 * Drives the rotary-stage, rotary-table and linear-stage pages of the configuration wizard by
 * moving values between the page controls and a StageConfigModel, and also into models shared on
 * MainForm. Each stage page follows one cycle. Its Initialize handler fetches the model for the
 * current stage, fills labels and text boxes, and subscribes selection handlers. A
 * Load...FromModel method then sets radio buttons and check boxes from the model's
 * StageParams.Config bits, and ReInitialize reruns only that step. The SaveGuiChangesToModel
 * methods go the other way: they validate the text, then derive velocities, accelerations, count
 * limits and config bits. Lengths are kept in meters and shown in user units through
 * MetersPerUserUnit.
 */
using ScanPackHelper;
using StageConfigControl;
using StageHelperClasses;
using StageModels;
using StageConfigurationUtility2.Properties;
using StageConfigurationUtility2.WizardPages;
using System;
using System.Collections.Concurrent;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using static ScanPackHelper.ScanPackLib;

namespace StageConfigurationUtility2
{
    public partial class WizardForm : Form
    {
        /// <summary>
        /// Validates in the order radius, width, counts per revolution, axis height, pulse width,
        /// and stops at the first bad field with a message and RC.ERROR before anything is written.
        /// Inside the try, a conversion exception is logged as fatal and returns RC.ERROR, but
        /// fields assigned before the throw stay changed in the model and in RotaryData.
        /// </summary>
        public RC RotaryStagePage_SaveGuiChangesToModel
            (StageConfigModel model)
        {
            if (string.IsNullOrEmpty(textRadius.Text) ||
                float.Parse(textRadius.Text) <= 0)
            {
                System.Windows.Forms.MessageBox.Show(
                    String.Format(@"{0} must be greater than zero",
                        labelRadius.Text),
                    @"User Input Error",
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);
                return RC.ERROR;
            }

            if (string.IsNullOrEmpty(textWidth.Text) ||
                float.Parse(textWidth.Text) <= 0)
            {
                System.Windows.Forms.MessageBox.Show(
                    String.Format(@"{0} must be greater than zero",
                        labelWidth.Text),
                    @"User Input Error",
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);
                return RC.ERROR;
            }

            // The text is parsed as a float and rounded by Convert.ToInt32 before the test, so
            // "0.4" becomes 0 and is rejected while "0.6" becomes 1 and passes.
            if (String.IsNullOrEmpty(textCountsPerRev.Text) ||
                (Convert.ToInt32(float.Parse(textCountsPerRev.Text)) <= 0))
            {
                System.Windows.Forms.MessageBox.Show(
                    String.Format(@"{0} must be greater than or equal to {1}",
                        labelCountsPerRev.Text,
                        Properties.Settings.Default.MinimumCountsPerRevolutionRotaryStage),
                    @"User Input Error",
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);
                return RC.ERROR;
            }

            if (string.IsNullOrEmpty(textAxisHeight.Text) ||
                float.Parse(textAxisHeight.Text) <= 0)
            {
                System.Windows.Forms.MessageBox.Show
                    (String.Format(@"{0} must be greater than zero",
                        labelAxisHeight.Text),
                    @"User Input Error",
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);
                return RC.ERROR;
            }

            if (string.IsNullOrEmpty(textPulseWidthRotary.Text) ||
                float.Parse(textPulseWidthRotary.Text) <= 0)
            {
                System.Windows.Forms.MessageBox.Show(
                    String.Format(@"{0} must be greater than zero",
                        labelPulseWidthRotary.Text),
                    @"User Input Error",
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);
                return RC.ERROR;
            }

            try
            {
                float radius_meters = Convert.ToSingle(textRadius.Text);
                double speedScale;
                // The three speed buttons map to scale factors ten times apart, and fast is used
                // whenever neither slow nor medium is checked. LoadRotaryStagePageFromModel
                // recovers the choice by dividing VelocityMax by countsPerRevolution.
                if (radioSlowRotary.Checked)
                {
                    speedScale = 0.316;
                }
                else if (radioMediumRotary.Checked)
                {
                    speedScale = 3.16;
                }
                else
                {
                    speedScale = 31.6;
                }
                model.countsPerRevolution = Convert.ToInt32(float.Parse(textCountsPerRev.Text));
                // Counts per user unit of rim travel: counts divided by the circumference 2πr, with
                // the radius as entered in user units, as LoadRotaryStagePageFromModel works it
                // back. For example, 1000 counts with 2πr = 0.5 gives 2000 counts per unit.
                model.countsPerUserLinearUnit = model.countsPerRevolution /
                    ((float)(2.0 * Math.PI) * (radius_meters));
                // A rotary stage has no home offset or travel limit, so these linear-only fields
                // are zeroed and the home sensor is placed at the negative end.
                model.SensorToOrigin = 0.0f;
                model.maxAxisTravel = 0.0f;
                model.homeSensorIsAtPositiveEnd = false;
                model.StageParams.PulseWidthUsec =
                    float.Parse(textPulseWidthRotary.Text);
                // Velocity scales with counts per revolution. With 1000 counts at medium (3.16),
                // VelocityMax is 3160, VelocityHome is -790 (a quarter of it, negated),
                // VelocityTrack is 3160 and AccelMax is 3160 × 3.16 ≈ 9985.6.
                model.StageParams.VelocityMax =
                    (float)(speedScale * 1.0 * model.countsPerRevolution);
                model.StageParams.VelocityHome = -(model.StageParams.VelocityMax / 4.0f);
                model.StageParams.VelocityTrack = model.StageParams.VelocityMax;
                model.StageParams.AccelMax =
                    (float)(model.StageParams.VelocityMax * speedScale);
                model.StageParams.AccelTrack = model.StageParams.AccelMax;
                // Because AccelTrack is VelocityTrack times speedScale, this reduces to speedScale
                // / π, for example 3.16 / π ≈ 1.006 for medium.
                model.StageParams.BandWidthTrack = (float)(model.StageParams.AccelTrack /
                    model.StageParams.VelocityTrack / Math.PI);
                // The count window spans one revolution each way. Convert.ToInt32 rounds halves to
                // even, so 1000 counts gives -1000 and 1000, while 1001 counts gives -1002 and
                // 1002.
                model.StageParams.CountMin =
                    Convert.ToInt32(-model.countsPerRevolution - 0.5f);
                model.StageParams.CountMax =
                    Convert.ToInt32(model.countsPerRevolution + 0.5f);
                // RotaryData lives on the shared MainForm model rather than on the model passed
                // in. SetRotaryStagePageLabelTexts and LoadRotaryStagePageFromModel read it back,
                // with Enable stored as 1 or 0 from the default-enabled button.
                MainForm.stageTransformModel.RotaryData.Enable =
                    (uint)(this.radioRotaryDefaultIsEnabled.Checked ? 1 : 0);
                MainForm.stageTransformModel.RotaryData.Inclination = 0.0f;
                MainForm.stageTransformModel.RotaryData.Flags = 17;
                // The user-unit text is multiplied by MetersPerUserUnit to store meters.
                // SetRotaryStagePageLabelTexts divides by the same factor, so 50 entered with a
                // factor of 0.001 is stored as 0.05. CountsPerRev keeps the parsed float, not the
                // rounded integer written to the model.
                MainForm.stageTransformModel.RotaryData.Radius = radius_meters * MetersPerUserUnit;
                MainForm.stageTransformModel.RotaryData.Width = Convert.ToSingle(textWidth.Text) * MetersPerUserUnit;
                MainForm.stageTransformModel.RotaryData.AxisHeight = Convert.ToSingle(textAxisHeight.Text) * MetersPerUserUnit;
                MainForm.stageTransformModel.RotaryData.CountsPerRev = Convert.ToSingle(textCountsPerRev.Text);
                // Each call passes one STAGE_CONFIG bit and the state it should take.
                // LoadRotaryStagePageFromModel reads the direction bits back from
                // StageParams.Config, and treats neither CW/CCW nor pulse/dir as quadrature.
                SetStageConfig(model, STAGE_CONFIG.ROTARY_REVERSE_DIRECTION,
                     this.checkReverseDirectionRotary.Checked);
                SetStageConfig(model, STAGE_CONFIG.DIRECTION_CW_CCW,
                     this.radioCcCcwRotary.Checked);
                SetStageConfig(model, STAGE_CONFIG.DIRECTION_PULSE_DIR,
                    this.radioPulseDirRotary.Checked);
                // From here on, the bits are fixed for every rotary save and do not depend on the
                // page controls.
                SetStageConfig(model, STAGE_CONFIG.OPTICAL_ENCODER_SIMPLE_DIAGNOSTIC, true);
                SetStageConfig(model, STAGE_CONFIG.DIRECTION_IS_SLAVE_TO_NEXT_LOWEST_STAGE, true);
                SetStageConfig(model, STAGE_CONFIG.CONVEYOR_ADVANCE_MOVES_HOME, false);
                SetStageConfig(model, STAGE_CONFIG.CONVEYOR_RETREAT_MOVES_HOME, false);
                SetStageConfig(model, STAGE_CONFIG.LASER_PULSE_WIDTH_GATE, false); //don't use gate pulse width for rotary stage
                SetStageConfig(model, STAGE_CONFIG.LASER_PULSE_WIDTH_GATE_FROM_SLAVE_ROTARY, false);
                SetStageConfig(model, STAGE_CONFIG.LASER_DIODE_POWER_SELECT_TENTH_WATT_BIT_1, false);
                SetStageConfig(model, STAGE_CONFIG.LASER_DIODE_POWER_SELECT_TENTH_WATT_BIT_0, false);
                SetStageConfig(model, STAGE_CONFIG.LASER_FAULT_LATCH_ENABLE, true);
                SetStageConfig(model, STAGE_CONFIG.HOME_SENSOR_ACTIVE_HIGH, false);
                model.SensorIsPresent = true;
                model.HeadIsConnected = false;
                model.ConveyorMovesForward = false;
                return RC.OK;
            }
            catch (System.Exception ex)
            {
                LogManager.LogMsg(String.Format("Error parsing stage input data: '{0}'", 
                    ex.Message), EventsMsgType.Fatal);
                return RC.ERROR;
            }
        }

        /// <summary>
        /// Returns the model for the current stage. When there is none, it returns null at once and
        /// leaves the controls as they were. Otherwise it titles the page, puts the selected unit
        /// name into the length labels, and fills the text boxes from RotaryData converted from
        /// meters, so a radius of 0.05 with MetersPerUserUnit 0.001 shows "50".
        /// </summary>
        StageConfigModel SetRotaryStagePageLabelTexts()
        {
            var model = MainForm.GetStageConfigModel(PageList.CurrentStage());
            if (model is null)
            {
                return model;
            }

            this.RotaryStagePage.Text = @"Rotary Y Axis (Stage B)";
            SetWindowTitle(this.RotaryStagePage.Text);

            this.labelRadius.Text = $@"Radius ({userUnitsDict[selectedUserUnits]})";
            this.labelWidth.Text = $@"Width ({userUnitsDict[selectedUserUnits]})";
            this.labelAxisHeight.Text = $@"Axis Height ({userUnitsDict[selectedUserUnits]})";

            this.textRadius.Text = (MainForm.stageTransformModel.RotaryData.Radius /
                MetersPerUserUnit).ToString();
            this.textWidth.Text = (MainForm.stageTransformModel.RotaryData.Width /
                MetersPerUserUnit).ToString();
            this.textAxisHeight.Text = (MainForm.stageTransformModel.RotaryData.AxisHeight /
                MetersPerUserUnit).ToString();
            this.textCountsPerRev.Text = MainForm.stageTransformModel.RotaryData.CountsPerRev.ToString();
            return model;
        }

        /// <summary>
        /// The model must be stored on the page before LoadRotaryStagePageFromModel runs, because
        /// that method reads it back through RotaryStagePage.Model.
        /// </summary>
        private void RotaryStagePage_Initialize(object senderNOTUSED,
            AeroWizard.WizardPageInitEventArgs eNOTUSED)
        {
            var model = this.SetRotaryStagePageLabelTexts();
            this.RotaryStagePage.Model = model;

            RotaryStagePage.SubscribeSelectedIndexChanged();

            this.LoadRotaryStagePageFromModel();
        }

        /// <summary>
        /// Reloads only the controls, keeping the model and text boxes set at initialize.
        /// </summary>
        private void RotaryStagePage_ReInitialize(object senderNOTUSED,
            EventArgs eNOTUSED)
        {
            this.LoadRotaryStagePageFromModel();
        }

        /// <summary>
        /// Enable values other than 0 or 1 leave both enable buttons unchecked. The counts per unit
        /// are then rederived from RotaryData with the radius converted back to user units. The
        /// stored pulse width is shown only when that result is non-zero, which holds whenever
        /// CountsPerRev is non-zero.
        /// </summary>
        private void LoadRotaryStagePageFromModel()
        {
            var model = this.RotaryStagePage.Model as StageConfigModel;

            this.radioRotaryDefaultIsEnabled.Checked =
                (this.MainForm.stageTransformModel.RotaryData.Enable == 1);
            this.radioRotaryDefaultIsDisabled.Checked =
                (this.MainForm.stageTransformModel.RotaryData.Enable == 0);
            try
            {
                model.countsPerRevolution = MainForm.stageTransformModel.RotaryData.CountsPerRev;
                model.countsPerUserLinearUnit = model.countsPerRevolution /
                    ((float)(2.0 * Math.PI) * MainForm.stageTransformModel.RotaryData.Radius /
                        MetersPerUserUnit);
                if (model.countsPerUserLinearUnit != 0)
                {
                    this.textPulseWidthRotary.Text =
                        model.StageParams.PulseWidthUsec.ToString();
                }
            }
            catch (System.Exception ex)
            {
                LogManager.LogMsg(String.Format("Error parsing stage input data: '{0}'", ex.Message), EventsMsgType.Fatal);
            }
            // Inverts the save formula, so VelocityMax 3160 over 1000 counts gives 3.16. If
            // countsPerRevolution is zero the division yields infinity or NaN, and both fail the
            // two comparisons and select fast.
            double speedScale = model.StageParams.VelocityMax / (1.0 * model.countsPerRevolution);
            // All three are cleared first so that exactly one is checked after the chain below.
            radioSlowRotary.Checked = false;
            radioMediumRotary.Checked = false;
            radioFastRotary.Checked = false;
            // GetStageSpeedScaleCutoff gives a threshold between each pair of neighbouring scales:
            // below the first is slow, below the second is medium, anything else is fast.
            if (speedScale < GetStageSpeedScaleCutoff(0.316, 3.16))
            {
                radioSlowRotary.Checked = true;
            }
            else if (speedScale < GetStageSpeedScaleCutoff(3.16, 31.6))
            {
                radioMediumRotary.Checked = true;
            }
            else
            {
                radioFastRotary.Checked = true;
            }
            // Each direction control mirrors one bit of StageParams.Config, matching the
            // SetStageConfig calls in RotaryStagePage_SaveGuiChangesToModel.
            this.checkReverseDirectionRotary.Checked =
                ((model.StageParams.Config &
                    (uint)STAGE_CONFIG.ROTARY_REVERSE_DIRECTION) != 0);

            this.radioPulseDirRotary.Checked =
                ((model.StageParams.Config &
                    (uint)STAGE_CONFIG.DIRECTION_PULSE_DIR) != 0);

            this.radioCcCcwRotary.Checked =
                ((model.StageParams.Config &
                    (uint)STAGE_CONFIG.DIRECTION_CW_CCW) != 0);

            this.radioQuadRotary.Checked = ((!this.radioPulseDirRotary.Checked) &&
                (!this.radioCcCcwRotary.Checked));
        }

        /// <summary>
        /// Page confirmation is handed to RotaryStagePage_PerformCommit.
        /// </summary>
        private void RotaryStagePage_Commit(object sender,
            AeroWizard.WizardPageConfirmEventArgs e)
        {
            RotaryStagePage_PerformCommit();
        }

        /// <summary>
        /// Titles the page from the axis buttons, checked in the order X, Y, Z. If none is checked,
        /// the plain title is kept. The multiple-indexes view is forced on and marked as set by the
        /// wizard before visibility is applied from the stage transform control's settings.
        /// </summary>
        private void RotaryTablePage_Initialize(object senderNOTUSED,
            AeroWizard.WizardPageInitEventArgs eNOTUSED)
        {
            string axisLetter = string.Empty;
            RotaryTablePage.SubscribeSelectedIndexChanged();
            if (this.radioButtonRotaryTableAxisX.Checked)
            {
                axisLetter = "X";
            }
            else if (this.radioButtonRotaryTableAxisY.Checked)
            {
                axisLetter = "Y";
            }
            else if (this.radioButtonRotaryTableAxisZ.Checked)
            {
                axisLetter = "Z";
            }
            ViewModelRotaryTableSettings.IsVisibleMultipleIndexes = true;
            ViewModelRotaryTableSettings.WasSetByWizard = true;
            SetVisibilityForMultipleIndexes(MainForm._stageTransformCtrl.DataContext.ViewModelRotaryTableSettings.IsVisibleMultipleIndexes);

            this.RotaryTablePage.Text = "Rotary Table Configuration" +
                (String.IsNullOrEmpty(axisLetter) ? "" :
                    (" (" + axisLetter + " Axis)"));

            this.SetRichTextBoxInitialText(richTextBoxRotaryTableConfigurationFieldDescriptions);

            // Only the in-view hysteresis group box among the page's direct child controls gets
            // IsVoluble; controls nested in other containers are not visited.
            foreach (var control in RotaryTablePage.Controls)
            {
                if (control is StageTransformControl.GroupBoxThicc GBT && GBT == this.groupBoxThiccRotaryTableConfigurationInViewHysteresis)
                {
                    GBT.IsVoluble = true;
                }
            }
        }

        /// <summary>
        /// Returns the current stage's model, or null with the controls untouched. A
        /// countsPerUserLinearUnit of zero is treated as unconfigured, so pulse width 1, origin 0
        /// and travel 0 are shown. Otherwise the pulse width appears only for a master, and a slave
        /// shows 1, the value a slave save stores. Travel of 0.2 m with MetersPerUserUnit 0.001
        /// shows "200".
        /// </summary>
        StageConfigModel SetLinearStagePageLabelTexts()
        {
            var model = MainForm.GetStageConfigModel(PageList.CurrentStage());
            if (model is null)
            {
                return model;
            }

            this.labelCountsPerLength.Text = @"Counts/" + userUnitsDict[selectedUserUnits];
            // The tooltip repeats the label text just set, so it carries the current unit name.
            toolTip1.SetToolTip(this.textCountsPerLength, this.labelCountsPerLength.Text);
            this.labelTravelLength.Text =
                String.Format(@"Travel Length ({0})", userUnitsDict[selectedUserUnits]);
            this.labelHomeSensorToOrigin.Text =
                String.Format(@"Distance to Origin ({0})", userUnitsDict[selectedUserUnits]);

            this.textCountsPerLength.Text = model.countsPerUserLinearUnit.ToString();
            if (model.countsPerUserLinearUnit == 0)
            {
                this.textPulseWidthLinear.Text = @"1";
                this.textHomeSensorToOrigin.Text = @"0";
                this.textTravelLength.Text = @"0";
            }
            else
            {
                this.textPulseWidthLinear.Text =
                    radioButtonLinearMaster.Checked
                        ? model.StageParams.PulseWidthUsec.ToString()
                        : "1";

                this.textHomeSensorToOrigin.Text =
                    (model.SensorToOrigin / MetersPerUserUnit).ToString();
                this.textTravelLength.Text =
                    (model.maxAxisTravel / MetersPerUserUnit).ToString();
            }
            return model;
        }

        private void LinearStagePage_Initialize(object senderNOTUSED,
            AeroWizard.WizardPageInitEventArgs eNOTUSED)
        {
            // ParentPage is set first because LoadLinearStagePageFromModel picks the page title
            // from ParentPage.StageType.
            this.LinearStagePage.ParentPage = this.PageList.CurrentACTUALPage();
            var model = SetLinearStagePageLabelTexts();
            this.LinearStagePage.Model = model;

            LinearStagePage.SubscribeSelectedIndexChanged();

            this.LoadLinearStagePageFromModel();
        }

        private void LinearStagePage_ReInitialize(object senderNOTUSED,
            EventArgs eNOTUSED)
        {
            this.LoadLinearStagePageFromModel();
        }

        /// <summary>
        /// Master is checked when DIRECTION_IS_SLAVE_TO_NEXT_LOWEST_STAGE is set, which is how the
        /// save writes it for a master. An exception in the first block is logged, and the method
        /// returns before speed, home and direction controls or the live sensor state are touched.
        /// </summary>
        private void LoadLinearStagePageFromModel()
        {
            var model = this.LinearStagePage.Model as StageConfigModel;

            Stage_status_type stage_Status;
            stage_Status = new Stage_status_type();
            try
            {
                this.radioButtonLinearMaster.Checked = 
                    ((model.StageParams.Config & 
                    (uint)STAGE_CONFIG.DIRECTION_IS_SLAVE_TO_NEXT_LOWEST_STAGE) != 0);
                this.radioButtonLinearSlave.Checked = 
                    !this.radioButtonLinearMaster.Checked;
                AdjustPulseWidthItems(this.radioButtonLinearMaster.Checked);

                // Stage types other than the three linear ones keep the page's previous title.
                switch (this.LinearStagePage.ParentPage.StageType)
                {
                    case StageType.LINEAR_X:
                        this.LinearStagePage.Text = @"Linear X Axis (Stage A)";
                        break;
                    case StageType.LINEAR_Y:
                        this.LinearStagePage.Text = @"Linear Y Axis (Stage B)";
                        break;
                    case StageType.LINEAR_Z:
                        this.LinearStagePage.Text = @"Linear Z Axis (Stage C)";
                        break;
                }
                // Runs again after the master button is set, because the pulse-width text it fills
                // depends on radioButtonLinearMaster.
                SetLinearStagePageLabelTexts();
                SetWindowTitle(this.LinearStagePage.Text);

            }
            catch (System.Exception ex)
            {
                LogManager.LogMsg(String.Format("Error parsing stage input data: '{0}'", ex.Message), EventsMsgType.Fatal);
                return;
            }
            // Inverts the master save formula. With 1000 counts per unit and MetersPerUserUnit
            // 0.001, the divisor is 0.02 × 1000 / 0.001 = 20000, so VelocityMax 63200 gives 3.16
            // and selects medium. A slave stores VelocityMax 0, which gives 0 and selects slow.
            double speedScale = model.StageParams.VelocityMax /
                (0.02 * model.countsPerUserLinearUnit / MetersPerUserUnit);
            radioSlowLinear.Checked = false;
            radioMediumLinear.Checked = false;
            radioFastLinear.Checked = false;
            if (speedScale < GetStageSpeedScaleCutoff(0.316, 3.16))
            {
                radioSlowLinear.Checked = true;
            }
            else if (speedScale < GetStageSpeedScaleCutoff(3.16, 31.6))
            {
                radioMediumLinear.Checked = true;
            }
            else
            {
                radioFastLinear.Checked = true;
            }
            if (model.homeSensorIsAtPositiveEnd)
            {
                radioPositiveEnd.Checked = true;
            }
            else
            {
                radioNegativeEnd.Checked = true;
            }
            // The box is checked when SensorToOrigin lies within ±0.1% of half the travel, the
            // value a centered master save stores. Travel 0.2 gives a window of 0.0998 to 0.1002.
            this.checkBoxCenterTheOrigin.Checked =
                 ((model.maxAxisTravel * 0.499f < model.SensorToOrigin) &&
                 (model.maxAxisTravel * 0.501f > model.SensorToOrigin));
            // Disabling the origin field also clears its text.
            HomeSensorToOriginEnable(!checkBoxCenterTheOrigin.Checked);

            this.checkBoxHeadIsConnected.Checked = model.HeadIsConnected;
            this.checkReverseDirectionLinear.Checked =
                ((model.StageParams.Config & 
                    (uint)STAGE_CONFIG.LINEAR_REVERSE_DIRECTION) != 0);
            // The active-high button is checked when HOME_SENSOR_ACTIVE_HIGH is clear, and the
            // save writes the bit as the opposite of that button, so the choice round-trips.
            this.radioActiveHigh.Checked =
                ((model.StageParams.Config & 
                    (uint)STAGE_CONFIG.HOME_SENSOR_ACTIVE_HIGH) == 0);
            this.radioActiveLow.Checked = !this.radioActiveHigh.Checked;

            this.radioPulseDirLinear.Checked =
                ((model.StageParams.Config & 
                    (uint)STAGE_CONFIG.DIRECTION_PULSE_DIR) != 0);

            this.radioCcCcwLinear.Checked =
                ((model.StageParams.Config & 
                    (uint)STAGE_CONFIG.DIRECTION_CW_CCW) != 0);

            this.radioQuadLinear.Checked = ((!this.radioPulseDirLinear.Checked) &&
                (!this.radioCcCcwLinear.Checked));

            // Reads the live stage status from the scanner for this stage id. On any code other
            // than OK the label is blanked on white. Otherwise HomeSensor 0 shows "OFF" on light
            // green and any other value shows "ON" on tomato.
            SPK_RC result =
                (SPK_RC)ScanPackLib.spk_get_stage_status(MainForm.ScannerHandle,
                    (uint)model.stageId, ref stage_Status);
            if (result != SPK_RC.OK)
            {
                this.labelHomeSensorState.Text = string.Empty;
                this.labelHomeSensorState.BackColor = Color.White;
                return;
            }
            this.labelHomeSensorState.Text = 
                (stage_Status.HomeSensor == 0) ? "OFF" : "ON";
            this.labelHomeSensorState.BackColor = (stage_Status.HomeSensor == 0) ? Color.LightGreen : Color.Tomato;
        }

        // does not commit - separation of concerns
        private void LinearStagePage_PerformCommit()
        {
            // Detaches the selection handlers subscribed in LinearStagePage_Initialize; the model
            // is written only by LinearStagePage_SaveGuiChangesToModel.
            LinearStagePage.UnsubscribeSelectedIndexChanged();
        }

        private void LinearStagePage_Commit(object sender,
            AeroWizard.WizardPageConfirmEventArgs e)
        {
            LinearStagePage_PerformCommit();
        }

        /// <summary>
        /// Validates counts, travel and pulse width, then the origin only when it is not centered,
        /// stopping at the first bad field with RC.ERROR. The master branch sets motion parameters
        /// and direction bits. The slave branch instead zeroes motion values, makes the count range
        /// symmetric and writes the shared coordination model. A parse failure partway through is
        /// logged and returns RC.ERROR with earlier writes kept.
        /// </summary>
        public RC LinearStagePage_SaveGuiChangesToModel
            (StageConfigModel model)
        {
            // Adding 0.5 and then truncating with the cast means "0.4" gives 0 and is rejected,
            // while "0.5" gives 1 and passes.
            if (string.IsNullOrEmpty(this.textCountsPerLength.Text) ||
                (Int32)(0.5 + float.Parse(this.textCountsPerLength.Text)) <= 0)
            {
                System.Windows.Forms.MessageBox.Show(
                    String.Format(@"{0} must be greater than or equal to {1}",
                        this.labelCountsPerLength.Text,
                        Properties.Settings.Default.MinimumCountsPerSelectedLengthLinearStage),
                    @"User Input Error",
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);
                return RC.ERROR;
            }
            if (string.IsNullOrEmpty(this.textTravelLength.Text) ||
                float.Parse(this.textTravelLength.Text) <= 0)
            {
                System.Windows.Forms.MessageBox.Show(
                    String.Format(@"{0} must be greater than zero",
                        this.labelTravelLength.Text),
                    @"User Input Error",
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);
                return RC.ERROR;
            }
            if (string.IsNullOrEmpty(this.textPulseWidthLinear.Text) ||
                float.Parse(this.textPulseWidthLinear.Text) <= 0)
            {
                System.Windows.Forms.MessageBox.Show(
                    String.Format(@"{0} must be greater than zero",
                        this.labelPulseWidthLinear.Text),
                    @"User Input Error",
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);
                return RC.ERROR;
            }
            // When centering is on, the origin box has been cleared and disabled, so it is not
            // checked. The test is < 0, so an origin of zero is accepted.
            if (!this.checkBoxCenterTheOrigin.Checked)
            {
                if (string.IsNullOrEmpty(this.textHomeSensorToOrigin.Text) ||
                    float.Parse(this.textHomeSensorToOrigin.Text) < 0)
                {
                    System.Windows.Forms.MessageBox.Show(
                        String.Format(@"{0} must be greater than zero",
                        this.labelHomeSensorToOrigin.Text),
                        @"User Input Error",
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Error);
                    return RC.ERROR;
                }
            }
            try
            {
                double speedScale;
                if (this.radioSlowLinear.Checked)
                {
                    speedScale = 0.316;
                }
                else if (this.radioMediumLinear.Checked)
                {
                    speedScale = 3.16;
                }
                else
                {
                    speedScale = 31.6;
                }
                // The counts per unit are stored as entered, as a float that is not rounded.
                model.countsPerUserLinearUnit =
                    float.Parse(this.textCountsPerLength.Text);
                model.maxAxisTravel = float.Parse(this.textTravelLength.Text) * MetersPerUserUnit;
                model.homeSensorIsAtPositiveEnd = this.radioPositiveEnd.Checked;
                model.HeadIsConnected = this.checkBoxHeadIsConnected.Checked;
                model.SensorIsPresent = true;
                model.ConveyorMovesForward = false;
                SetStageConfig(model, STAGE_CONFIG.LINEAR_REVERSE_DIRECTION,
                     this.checkReverseDirectionLinear.Checked);
                // Written as the opposite of the active-high button, to match how
                // LoadLinearStagePageFromModel reads it.
                SetStageConfig(model, STAGE_CONFIG.HOME_SENSOR_ACTIVE_HIGH,
                     !this.radioActiveHigh.Checked);
                SetStageConfig(model, STAGE_CONFIG.OPTICAL_ENCODER_SIMPLE_DIAGNOSTIC, true);
                SetStageConfig(model, STAGE_CONFIG.DIRECTION_IS_SLAVE_TO_NEXT_LOWEST_STAGE,
                    this.radioButtonLinearMaster.Checked);
                if (this.radioButtonLinearMaster.Checked) //interp master as controlling axis
                {
                    // A centered master origin is half the travel in meters. For example, 200
                    // units at 0.001 m each is 0.2 m, giving 0.1 m.
                    model.SensorToOrigin = (checkBoxCenterTheOrigin.Checked) ? 
                        (model.maxAxisTravel / 2.0f) : (float.Parse(textHomeSensorToOrigin.Text) * MetersPerUserUnit);
                    model.StageParams.PulseWidthUsec = float.Parse(this.textPulseWidthLinear.Text);
                    // With 1000 counts per unit, MetersPerUserUnit 0.001 and medium, VelocityMax
                    // is 3.16 × 0.02 × 1000 / 0.001 = 63200, VelocityHome is -15800 and AccelMax
                    // is 63200 × 3.16 = 199712. BandWidthTrack reduces to 3.16 / π.
                    model.StageParams.VelocityMax =
                    (float)(speedScale * 0.02 * model.countsPerUserLinearUnit / MetersPerUserUnit);
                    model.StageParams.VelocityHome = -(model.StageParams.VelocityMax / 4.0f);
                    model.StageParams.VelocityTrack = model.StageParams.VelocityMax;
                    model.StageParams.AccelMax =
                        (float)(model.StageParams.VelocityMax * speedScale);
                    model.StageParams.AccelTrack = model.StageParams.AccelMax;
                    model.StageParams.BandWidthTrack = (float)(model.StageParams.AccelTrack /
                        model.StageParams.VelocityTrack / Math.PI);
                    // A master counts from 0 up to the travel length in counts, rounded by adding
                    // 0.5 before truncation, so 200 units at 1000 counts gives 200000.
                    model.StageParams.CountMin = 0;
                    model.StageParams.CountMax =
                        (int)((model.maxAxisTravel / MetersPerUserUnit) *
                        model.countsPerUserLinearUnit + 0.5f);
                    SetStageConfig(model, STAGE_CONFIG.DIRECTION_CW_CCW,
                        this.radioCcCcwLinear.Checked);
                    SetStageConfig(model, STAGE_CONFIG.DIRECTION_PULSE_DIR,
                        this.radioPulseDirLinear.Checked);
                    SetStageConfig(model, STAGE_CONFIG.CONVEYOR_ADVANCE_MOVES_HOME, false);
                    SetStageConfig(model, STAGE_CONFIG.CONVEYOR_RETREAT_MOVES_HOME, false);
                    // A master sets only bit 0 of the power-select pair, while the slave branch
                    // and the rotary save clear both bits.
                    SetStageConfig(model, STAGE_CONFIG.LASER_DIODE_POWER_SELECT_TENTH_WATT_BIT_1, false);
                    SetStageConfig(model, STAGE_CONFIG.LASER_DIODE_POWER_SELECT_TENTH_WATT_BIT_0, true);
                    SetStageConfig(model, STAGE_CONFIG.LASER_FAULT_LATCH_ENABLE, false);
                    SetStageConfig(model, STAGE_CONFIG.LASER_PULSE_WIDTH_GATE,
                        ((this.PageList.CurrentStage() == StageType.LINEAR_Y) && this.checkRotaryY.Checked)); //if current stage is YAxis, use gate pulse width only for SlaveRotary (can be no Rotary too)
                    SetStageConfig(model, STAGE_CONFIG.LASER_PULSE_WIDTH_GATE_FROM_SLAVE_ROTARY,
                        (this.PageList.CurrentStage() == StageType.LINEAR_Z)); //if current stage is ZAxis, use gate pulse width only from SlaveRotary
                }
                else //interp master as not controlling axis
                {
                    // A centered slave stores an origin of 0 because its count range is symmetric
                    // about zero.
                    model.SensorToOrigin = checkBoxCenterTheOrigin.Checked ?
                        (0.0f) : (float.Parse(textHomeSensorToOrigin.Text) * MetersPerUserUnit);
                    // The inView and inViewHyst boxes on the shared coordination model are copied
                    // from field_size, with z widened by 0.00025 at each end, 0.0005 in total.
                    MainForm.stageScannerCoordinationModel.inView.Start.x =
                        field_size.Start.x;
                    MainForm.stageScannerCoordinationModel.inView.Start.y =
                        field_size.Start.y;
                    MainForm.stageScannerCoordinationModel.inView.Start.z =
                        field_size.Start.z - 0.00025F;
                    MainForm.stageScannerCoordinationModel.inView.End.x = field_size.End.x;
                    MainForm.stageScannerCoordinationModel.inView.End.y = field_size.End.y;
                    MainForm.stageScannerCoordinationModel.inView.End.z = field_size.End.z + 0.00025F;
                    MainForm.stageScannerCoordinationModel.inViewHyst.Start.x =
                        field_size.Start.x;
                    MainForm.stageScannerCoordinationModel.inViewHyst.Start.y =
                        field_size.Start.y;
                    MainForm.stageScannerCoordinationModel.inViewHyst.Start.z =
                        field_size.Start.z - 0.00025F;
                    MainForm.stageScannerCoordinationModel.inViewHyst.End.x =
                        field_size.End.x;
                    MainForm.stageScannerCoordinationModel.inViewHyst.End.y =
                        field_size.End.y;
                    MainForm.stageScannerCoordinationModel.inViewHyst.End.z =
                        field_size.End.z + 0.00025F;
                    // These four coordination flags are cleared on every slave save.
                    SetCoordinationFlag(COORDINATION_FLAGS.CONVEYOR_CONTROLS_OIS,
                        false);
                    SetCoordinationFlag(COORDINATION_FLAGS.ISO_CONTROLS_LASER_OUT,
                        false);
                    SetCoordinationFlag(COORDINATION_FLAGS.INVIEW_CONTROLS_LASER_OUT,
                        false);
                    SetCoordinationFlag(COORDINATION_FLAGS.INVIEW_HYST_CONTROLS_LASER_OUT,
                        false);
                    // Each checked linear axis gets its scan-signal-only flag set; flags for
                    // unchecked axes are not cleared here.
                    if (checkLinearX.Checked)
                    {
                        SetCoordinationFlag(COORDINATION_FLAGS.USE_X_STAGE_POSITION_ONLY_WITH_SCAN_SIGNAL,
                        true);
                    }
                    if (checkLinearY.Checked)
                    {
                        SetCoordinationFlag(COORDINATION_FLAGS.USE_Y_STAGE_POSITION_ONLY_WITH_SCAN_SIGNAL,
                        true);
                    }
                    if (checkLinearZ.Checked)
                    {
                        SetCoordinationFlag(COORDINATION_FLAGS.USE_Z_STAGE_POSITION_ONLY_WITH_SCAN_SIGNAL,
                        true);
                    }
                    model.StageParams.PulseWidthUsec = 1.0f; //don't match to master
                    model.StageParams.VelocityMax = 0.0f; //don't match to master
                    model.StageParams.VelocityHome = 0.0f; //don't match to master
                    model.StageParams.VelocityTrack = 0.0f; //don't match to master
                    model.StageParams.AccelMax = 0.0f; //don't match to master
                    model.StageParams.AccelTrack = 0.0f; //don't match to master
                    model.StageParams.BandWidthTrack = 0.0f; //don't match to master
                    // A slave count range is split evenly about zero. With 200 units at 1000
                    // counts this gives 100000.5, truncated to 100000, and CountMin is -100000.
                    model.StageParams.CountMax = (int)(0.5F +
                        (model.maxAxisTravel / MetersPerUserUnit) *
                        model.countsPerUserLinearUnit / 2.0f);
                    model.StageParams.CountMin = -1 * (model.StageParams.CountMax);
                    // Clearing both direction bits makes the slave reload as quadrature.
                    // CONVEYOR_RETREAT_MOVES_HOME is set only in this branch.
                    SetStageConfig(model, STAGE_CONFIG.DIRECTION_CW_CCW, false);
                    SetStageConfig(model, STAGE_CONFIG.DIRECTION_PULSE_DIR, false);
                    SetStageConfig(model, STAGE_CONFIG.CONVEYOR_ADVANCE_MOVES_HOME, false);
                    SetStageConfig(model, STAGE_CONFIG.CONVEYOR_RETREAT_MOVES_HOME, true);
                    SetStageConfig(model, STAGE_CONFIG.LASER_DIODE_POWER_SELECT_TENTH_WATT_BIT_1, false);
                    SetStageConfig(model, STAGE_CONFIG.LASER_DIODE_POWER_SELECT_TENTH_WATT_BIT_0, false);
                    SetStageConfig(model, STAGE_CONFIG.LASER_FAULT_LATCH_ENABLE, false);
                    SetStageConfig(model, STAGE_CONFIG.LASER_PULSE_WIDTH_GATE, false);
                    SetStageConfig(model, STAGE_CONFIG.LASER_PULSE_WIDTH_GATE_FROM_SLAVE_ROTARY, false);
                }
            }
            catch (System.Exception ex)
            {
                LogManager.LogMsg(String.Format("Error parsing stage input data: '{0}'", ex.Message), EventsMsgType.Fatal);
                return RC.ERROR;
            }
            return RC.OK;
        }

        /// <summary>
        /// Acts only when this button becomes checked, and only when the label shows a reading. A
        /// label left blank by a failed status read stays blank. It flips the shown ON/OFF state
        /// and swaps tomato with light green.
        /// </summary>
        private void radioActiveLow_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioActiveLow.Checked)
            {
                if (this.labelHomeSensorState.Text == "ON" ||
                    this.labelHomeSensorState.Text == "OFF")
                {
                    this.labelHomeSensorState.Text =
                       (this.labelHomeSensorState.Text == "ON") ? "OFF" : "ON";
                    this.labelHomeSensorState.BackColor =
                       (this.labelHomeSensorState.BackColor == Color.Tomato) ? Color.LightGreen : Color.Tomato;
                }
            }
        }

        /// <summary>
        /// Mirrors radioActiveLow_CheckedChanged. Selecting one polarity unchecks the other, and
        /// only the handler of the newly checked button acts, so each change of polarity inverts
        /// the shown state once.
        /// </summary>
        private void radioActiveHigh_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioActiveHigh.Checked)
            {
                if (this.labelHomeSensorState.Text == "ON" ||
                    this.labelHomeSensorState.Text == "OFF")
                {
                    this.labelHomeSensorState.Text =
                       (this.labelHomeSensorState.Text == "ON") ? "OFF" : "ON";
                    this.labelHomeSensorState.BackColor =
                       (this.labelHomeSensorState.BackColor == Color.Tomato) ? Color.LightGreen : Color.Tomato;
                }
            }
        }

        /// <summary>
        /// A linear axis cannot be a slave while the rotary Y axis is checked, so the choice is
        /// reverted to master and an error is shown. The reversion fires this handler again with
        /// slave unchecked, and that call does nothing.
        /// </summary>
        private void radioButtonLinearSlave_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButtonLinearSlave.Checked && checkRotaryY.Checked)
            {
                this.radioButtonLinearSlave.Checked = false;
                this.radioButtonLinearMaster.Checked = true;
                System.Windows.Forms.MessageBox.Show(
                    "This linear axis may not operate as a slave because the RotaryY axis is also being configured",
                    @"Coordination Error",
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Clearing the text when disabling is what lets LinearStagePage_SaveGuiChangesToModel skip
        /// validating the origin when centering is on.
        /// </summary>
        private void HomeSensorToOriginEnable(bool enable)
        {
            this.textHomeSensorToOrigin.Enabled = enable;
            this.labelHomeSensorToOrigin.Enabled = enable;
            if (!enable)
            {
                this.textHomeSensorToOrigin.Text = string.Empty;
            }
        }
        /// <summary>
        /// Centering disables the manual origin entry, and unchecking it enables the entry again.
        /// </summary>
        private void checkBoxCenterTheOrigin_CheckedChanged(object sender, EventArgs e)
        {
            HomeSensorToOriginEnable(!this.checkBoxCenterTheOrigin.Checked);
        }
        /// <summary>
        /// Copies the label's current text into the tooltip, so it must be called after the label
        /// text has been changed.
        /// </summary>
        private void SetToolTipAfterTextSet(TextBox textBox, Label label)
        {
            toolTip1.SetToolTip(textBox, label.Text);
        }
    }
}
