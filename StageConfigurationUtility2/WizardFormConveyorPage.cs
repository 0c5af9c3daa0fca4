/*
 * Fills the conveyor page of the stage wizard from a stage model, pushes some radio choices
 * straight to the device, validates the user's entries and writes them back to the model, and runs
 * a timed encoder monitor. Page initialization loads the model and subscribes to selection
 * changes, and commit stops the monitor and removes that subscription, so the two stay paired. The
 * _stop event is shared between EncoderMonitorStartStop and the thread-pool callback, which polls
 * stage position every 500 ms and updates controls through BeginInvoke. Save turns user-unit
 * entries into counts with countsPerUserLinearUnit, and load divides by the same factor to show
 * them again.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using AeroWizard;
using StageModels;
using ViewModels;
using StageHelperClasses;
using ScanPackHelper;
using System.Xml.Linq;
using static StageHelperClasses.LogManager;
using static ScanPackHelper.ScanPackLib;
using static System.Reflection.BindingFlags;
using static System.String;
using static StageHelperClasses.XmlConfigHelper;
using StageConfigurationUtility2.WizardPages;
using static System.Convert;


namespace StageConfigurationUtility2
{
    public partial class WizardForm
    {
        /// <summary>
        /// Returns the current stage's model, or null when there is none, after putting the
        /// selected unit name into the four distance labels and filling only the inputs that belong
        /// to the active choices. It reads the radio buttons as they stand at the moment of the
        /// call, so a call made before the radios are loaded shows values for the previous choices.
        /// </summary>
        private StageConfigModel SetConveyorPageLabelTexts()
        {
            var model = MainForm.GetStageConfigModel(PageList.CurrentStage());
            if (model == null)
                return (null);

            labelConveyorCountsPerLength.Text = Format("Encoder Counts/{0}", userUnitsDict[selectedUserUnits]);
            SetToolTipAfterTextSet(textBoxConveyorCountsPerLength, labelConveyorCountsPerLength);

            labelConveyorVelocity.Text = Format("Simulated Velocity ({0}/s)", userUnitsDict[selectedUserUnits]);
            SetToolTipAfterTextSet(textBoxConveyorVelocity, labelConveyorVelocity);

            labelTargetToScanHead.Text = Format("Target to Scan Head Distance ({0})", userUnitsDict[selectedUserUnits]);
            SetToolTipAfterTextSet(textBoxTargetToScanHead, labelTargetToScanHead);

            labelAutoTriggerDistance.Text = Format("Auto Trigger Distance ({0})", userUnitsDict[selectedUserUnits]);
            SetToolTipAfterTextSet(textBoxAutoTriggerDistance, labelAutoTriggerDistance);

            // Both boxes are cleared first, so the box for the inactive source shows nothing
            // instead of a value left from an earlier stage.
            textBoxConveyorCountsPerLength.Text = Empty;
            textBoxConveyorVelocity.Text = Empty;
            if (radioButtonConveyorUsesEncoder.Checked)
            {
                textBoxConveyorCountsPerLength.Text = model.countsPerUserLinearUnit.ToString();
            }
            else
            {
                try
                {
                    // Simulated velocity is stored in counts per second. For example, VelocityMax
                    // 50000 with 1000 counts per unit shows 50. Any exception in this step shows
                    // 0.
                    textBoxConveyorVelocity.Text =
                        (model.StageParams.VelocityMax / model.countsPerUserLinearUnit).ToString();
                }
                catch (Exception)
                {
                    textBoxConveyorVelocity.Text = "0";
                }
            }
            if (radioButtonConveyorHasATargetSensor.Checked)
            {
                // SensorToOrigin is held in meters with a sign set by direction. Its absolute
                // value divided by MetersPerUserUnit gives back the positive distance the user
                // typed: 0.002 m at 0.001 m per unit shows 2.
                textBoxTargetToScanHead.Text = (Math.Abs(model.SensorToOrigin) / MetersPerUserUnit).ToString();
            }
            else
            {
                // Without a sensor, the trigger distance is the wrap count turned back into user
                // units. CountWrap 5000 at 1000 counts per unit shows 5.
                textBoxAutoTriggerDistance.Text =
                    ((float)Convert.ToSingle(model.StageParams.CountWrap) / model.countsPerUserLinearUnit).ToString();
            }
            // The sensor state is read fresh from the device each time the page values are
            // refreshed.
            SetTargetSensorStatusDisplay();

            return (model);
        }

        /// <summary>
        /// ParentPage must be set before LoadConveyorPageFromModel runs, because it reads
        /// ParentPage.StageType for the page title. The subscription made here is released in
        /// ConveyorPage_PerformCommit.
        /// </summary>
        private void ConveyorPage_Initialize(object senderNOTUSED, WizardPageInitEventArgs eNOTUSED)
        {
            ConveyorPage.ParentPage = PageList.CurrentACTUALPage();
            ConveyorPage.Model = SetConveyorPageLabelTexts();

            ConveyorPage.SubscribeSelectedIndexChanged();
            LoadConveyorPageFromModel();
        }


        /// <summary>
        /// Reloads values only. Unlike Initialize, it does not set ParentPage or subscribe again,
        /// so the state from the earlier Initialize stays in use.
        /// </summary>
        private void ConveyorPage_ReInitialize(object senderNOTUSED, EventArgs eNOTUSED)
        {
            LoadConveyorPageFromModel();
        }


        private void LoadConveyorPageFromModel()
        {
            // The label texts are set here and again at the end of this method. The second pass
            // runs after the radio buttons have been loaded from the model, so the values shown
            // match the loaded encoder and sensor choices. A stage with no model has nothing to
            // load.
            var model = SetConveyorPageLabelTexts();
            if (model == null)
                return;
            // Stage types other than the three linear axes leave the page text as it was.
            switch (ConveyorPage.ParentPage.StageType)
            {
                case StageType.LINEAR_X:           // X Axis
                    ConveyorPage.Text = @"Conveyor X Axis (Stage A)";
                    break;
                case StageType.LINEAR_Y:           // Y Axis
                    ConveyorPage.Text = @"Conveyor Y Axis (Stage B)";
                    break;
                case StageType.LINEAR_Z:           // Z Axis
                    ConveyorPage.Text = @"Conveyor Z Axis (Stage C)";
                    break;
            }
            SetWindowTitle(ConveyorPage.Text);

            // Both buttons of each pair are set explicitly from the model, so the pair is
            // consistent whatever state it was in before.
            radioButtonConveyorForward.Checked = model.ConveyorMovesForward;
            radioButtonConveyorReverse.Checked = !radioButtonConveyorForward.Checked;

            // The inverted relationship and simulator mode come from flags in the stage
            // configuration through GetStageConfig, not from separate model properties.
            radioButtonRelationshipInverted.Checked =
                GetStageConfig(model, STAGE_CONFIG.STAGE_CONFIG_MOVE_RELATIONSHIP);
            radioButtonRelationshipStandard.Checked = !radioButtonRelationshipInverted.Checked;

            radioButtonConveyorUsesSimulator.Checked = GetStageConfig(model, STAGE_CONFIG.STAGE_CONFIG_SIMMODE);
            radioButtonConveyorUsesEncoder.Checked = !radioButtonConveyorUsesSimulator.Checked;

            radioButtonConveyorHasATargetSensor.Checked = model.SensorIsPresent;
            radioButtonConveyorHasNoTargetSensor.Checked = !model.SensorIsPresent;

            // Active high is shown when bit 0 of Config is clear, and active low when it is set.
            radioButtonActiveHigh.Checked = (model.StageParams.Config & 1) == 0;
            radioButtonActiveLow.Checked = !radioButtonActiveHigh.Checked;
            try
            {
                // An encoder source restarts the monitor so it polls with the freshly loaded
                // settings; stopping before starting ends any monitor already running. A simulator
                // source only stops it.
                if (radioButtonConveyorUsesEncoder.Checked)
                {
                    EncoderMonitorStartStop(false);
                    EncoderMonitorStartStop(true);
                }
                else
                {
                    EncoderMonitorStartStop(false);
                }
            }
            catch (Exception ex)
            {
                LogMsg(Format("Error parsing stage input data: '{0}'", ex.Message), EventsMsgType.Fatal);
            }
            SetConveyorPageLabelTexts();
        }

        /// <summary>
        /// Queries live status for model.stageId through MainForm.ScannerHandle and shows the home
        /// sensor input as the target sensor state: 0 is Low, any other value is High, on a pale
        /// yellow background. If the status call fails, the label is blanked and turned white so no
        /// stale state stays on screen.
        /// </summary>
        private void SetTargetSensorStatusDisplay()
        {
            var model = MainForm.GetStageConfigModel(PageList.CurrentStage());
            Stage_status_type status = new Stage_status_type();
            var rc = (SPK_RC)spk_get_stage_status(MainForm.ScannerHandle, (uint)model.stageId, ref status);
            if (rc != SPK_RC.SPK_RC_OK)
            {
                labelConveyorTargetSensorState.Text = Empty;
                labelConveyorTargetSensorState.BackColor = System.Drawing.Color.White;
                return;
            }

            labelConveyorTargetSensorState.Text = status.HomeSensor == 0 ? "Low (off)" : "High (on)";
            labelConveyorTargetSensorState.BackColor = System.Drawing.Color.LemonChiffon;
        }

        /// <summary>
        /// Stops the encoder monitor and undoes the subscription from ConveyorPage_Initialize, so
        /// the 500 ms polling ends when the page is committed.
        /// </summary>
        private void ConveyorPage_PerformCommit()
        {
            EncoderMonitorStartStop(false);
            ConveyorPage.UnsubscribeSelectedIndexChanged();
        }


        /// <summary>
        /// Commit does only the shared cleanup. Writing to the model is done separately by
        /// ConveyorPage_SaveGuiChangesToModel.
        /// </summary>
        private void ConveyorPage_Commit(object sender, WizardPageConfirmEventArgs e)
        {
            ConveyorPage_PerformCommit();
        }

        /// <summary>
        /// Validation runs first and returns RC.ERROR before anything is written. The model is
        /// changed only after every active input has parsed and passed its range check. Inputs on
        /// the disabled side of each choice are left unparsed and stay 0.
        /// </summary>
        public RC ConveyorPage_SaveGuiChangesToModel(StageConfigModel model)
        {
            float velocity = 0;
            float countsPerLength = 0;
            float sensorToOrigin = 0;
            float autoTriggerDistance = 0.0f;

            try
            {
                if (radioButtonConveyorUsesEncoder.Checked)
                {
                    if (!float.TryParse(textBoxConveyorCountsPerLength.Text, out countsPerLength))
                    {
                        MessageBox.Show(labelConveyorCountsPerLength.Text + @" cannot be parsed", @"User Input Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return (RC.ERROR);
                    }
                    // Zero or negative counts per unit is rejected, because the save multiplies
                    // distances by this factor to get counts and the load divides by it.
                    if (countsPerLength <= 0)
                    {
                        MessageBox.Show(labelConveyorCountsPerLength.Text + @" must be greater than zero", @"User Input Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return (RC.ERROR);
                    }
                }
                else
                {
                    if (!float.TryParse(textBoxConveyorVelocity.Text, out velocity))
                    {
                        MessageBox.Show(labelConveyorVelocity.Text + @" cannot be parsed", @"User Input Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return (RC.ERROR);
                    }
                    if (velocity <= 0)
                    {
                        MessageBox.Show(labelConveyorVelocity.Text + @" must be greater than zero", @"User Input Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return (RC.ERROR);
                    }
                }

                if (radioButtonConveyorHasATargetSensor.Checked)
                {
                    if (!float.TryParse(textBoxTargetToScanHead.Text, out sensorToOrigin))
                    {
                        MessageBox.Show(labelTargetToScanHead.Text + @" cannot be parsed", @"User Input Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return (RC.ERROR);
                    }
                    // Zero is accepted for the target-to-scan-head distance, while the other three
                    // inputs must be strictly positive.
                    if (sensorToOrigin < 0)
                    {
                        MessageBox.Show(labelTargetToScanHead.Text + @" must be greater than or equal to zero",
                            @"User Input Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return (RC.ERROR);
                    }
                }
                else
                {
                    if (!float.TryParse(textBoxAutoTriggerDistance.Text, out autoTriggerDistance))
                    {
                        MessageBox.Show(labelAutoTriggerDistance.Text + @" cannot be parsed", @"User Input Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return (RC.ERROR);
                    }
                    if (autoTriggerDistance <= 0)
                    {
                        MessageBox.Show(labelAutoTriggerDistance.Text + @" must be greater than zero",
                            @"User Input Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return (RC.ERROR);
                    }
                }
            }
            catch (Exception ex)
            {
                // An unexpected exception during validation is shown and logged, and the model has
                // still not been touched.
                string message = Format("Error parsing conveyor input data: '{0}'", ex.Message);
                MessageBox.Show(message, @"User Input Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                LogMsg(message, EventsMsgType.Fatal);
                return (RC.ERROR);
            }

            try
            {
                // The model is written from this point on. HeadIsConnected and
                // homeSensorIsAtPositiveEnd are cleared for every conveyor.
                model.SensorIsPresent = radioButtonConveyorHasATargetSensor.Checked;
                model.HeadIsConnected = false;
                model.homeSensorIsAtPositiveEnd = false;

                model.ConveyorMovesForward = radioButtonConveyorForward.Checked;
                // The head sensor position flips sign with direction. Entering 2 with forward
                // travel gives -2, and with reverse travel gives +2. Without a sensor,
                // sensorToOrigin is 0, so this is 0 too.
                float headSensorPosition = sensorToOrigin * (model.ConveyorMovesForward ? -1 : 1);

                //
                //  distanceAcrossField = axisEnd - axisStart  where  axisEnd my be < axisStart
                //
                var distanceAcrossField = 0F;
                // Stage types outside the three linear axes leave distanceAcrossField at 0, so the
                // box below collapses to the sensor position.
                switch (PageList.CurrentStage())
                {
                    case StageType.LINEAR_X:           // X Axis
                        // field_size is divided by MetersPerUserUnit to give user units. For X
                        // running from -0.15 to 0.15 at 1 m per unit, the distance is 0.3.
                        distanceAcrossField = Math.Abs(field_size.End.x - field_size.Start.x) / MetersPerUserUnit;
                        break;
                    case StageType.LINEAR_Y:           // Y Axis
                        distanceAcrossField = Math.Abs(field_size.End.y - field_size.Start.y) / MetersPerUserUnit;
                        break;
                    case StageType.LINEAR_Z:           // Z Axis
                        distanceAcrossField = Math.Abs(field_size.End.z - field_size.Start.z) / MetersPerUserUnit;
                        break;
                }
                //
                //  headSensorPosition is relative to the WORLD 0,0,0 coordinate and is at the middle of the field
                //  halfAcrossTheField is the extent of the field, must be subtracted and added to arrive at the
                //  correct theoretical box dimensions centered around the WORLD 0,0,0 coordinate
                //
                var halfAcrossTheField = distanceAcrossField / 2;
                // Continuing the example, a head sensor position of -2 and a half width of 0.15
                // give a box from -2.15 to -1.85 user units.
                var theoreticalBoxStartAtNeg = headSensorPosition - halfAcrossTheField;
                var theoreticalBoxEndAtPos = headSensorPosition + halfAcrossTheField;

                // The inverted relationship is saved only with an encoder source. A simulator
                // source saves the standard relationship even when Inverted is checked.
                SetStageConfig(model, STAGE_CONFIG.STAGE_CONFIG_MOVE_RELATIONSHIP,
                    !radioButtonConveyorUsesSimulator.Checked && radioButtonRelationshipInverted.Checked);
                // Active low sets TRIG_B and active high clears it.
                SetStageConfig(model, STAGE_CONFIG.STAGE_CONFIG_TRIG_B, !radioButtonActiveHigh.Checked);
                // From here the flags are fixed for every conveyor except UNWRAP_POLICY, SIMMODE,
                // USCSRC and ENCSRCA, which follow the sensor and source choices. UNWRAP_POLICY is
                // set only when there is no target sensor, the same case that fills CountWrap
                // below.
                SetStageConfig(model, STAGE_CONFIG.STAGE_CONFIG_BOUNDARIES_ACTIVE, false);
                SetStageConfig(model, STAGE_CONFIG.STAGE_CONFIG_UART_ON_EXTERNAL, false);
                SetStageConfig(model, STAGE_CONFIG.STAGE_CONFIG_SERVO, true);
                SetStageConfig(model, STAGE_CONFIG.STAGE_CONFIG_ILIM, false);
                SetStageConfig(model, STAGE_CONFIG.STAGE_CONFIG_ENCSRCC, false);
                SetStageConfig(model, STAGE_CONFIG.STAGE_CONFIG_ENCSRCB, false);
                SetStageConfig(model, STAGE_CONFIG.STAGE_CONFIG_UNWRAP_POLICY, !radioButtonConveyorHasATargetSensor.Checked);
                SetStageConfig(model, STAGE_CONFIG.STAGE_CONFIG_HRSTDIR, true);
                SetStageConfig(model, STAGE_CONFIG.STAGE_CONFIG_SIMMODE, radioButtonConveyorUsesSimulator.Checked);
                SetStageConfig(model, STAGE_CONFIG.STAGE_CONFIG_USCSRC, radioButtonConveyorUsesSimulator.Checked);
                SetStageConfig(model, STAGE_CONFIG.STAGE_CONFIG_ENCSRCA, radioButtonConveyorHasATargetSensor.Checked);

                //
                //  Rarely does a conveyor move in the other coordinate space at the same time, turn all off, but leave
                //  telling the scann head as long as the  'SelfPositioning'  is checked.
                //  If a conveyor moves in both spaces (it happens) the user can check the additional ones
                //
                SetCoordinationFlag(COORDINATION_FLAGS.TELL_FIELD_IGNORE_IN_ORIGIN, false);
                SetCoordinationFlag(COORDINATION_FLAGS.TELL_MIRROR_IGNORE_IN_ORIGIN, false);
                SetCoordinationFlag(COORDINATION_FLAGS.TELL_FOCUS_IGNORE_IN_ORIGIN, false);
                SetCoordinationFlag(COORDINATION_FLAGS.TELL_DYNMIN_IGNORE_IN_ORIGIN, false);
                
                SetCoordinationFlag(COORDINATION_FLAGS.ASK_FIELD_IGNORE_IN_ORIGIN, false);
                SetCoordinationFlag(COORDINATION_FLAGS.ASK_MIRROR_IGNORE_IN_ORIGIN, false);
                SetCoordinationFlag(COORDINATION_FLAGS.ASK_FOCUS_IGNORE_IN_ORIGIN, false);

                // The three axis check boxes map to field, focus and dynmin in that order, and
                // each one drives both the TELL and the ASK flag of its kind.
                SetCoordinationFlag(COORDINATION_FLAGS.TELL_FIELD_INDIVIDUALLY, checkLinearX.Checked);
                SetCoordinationFlag(COORDINATION_FLAGS.TELL_FOCUS_INDIVIDUALLY, checkLinearY.Checked);
                SetCoordinationFlag(COORDINATION_FLAGS.TELL_DYNMIN_INDIVIDUALLY, checkLinearZ.Checked);

                SetCoordinationFlag(COORDINATION_FLAGS.ASK_FIELD_INDIVIDUALLY, checkLinearX.Checked);
                SetCoordinationFlag(COORDINATION_FLAGS.ASK_FOCUS_INDIVIDUALLY, checkLinearY.Checked);
                SetCoordinationFlag(COORDINATION_FLAGS.ASK_DYNMIN_INDIVIDUALLY, checkLinearZ.Checked);

                // With an encoder, the user's counts per unit are stored and every velocity,
                // acceleration and bandwidth field is set to 0.
                if (radioButtonConveyorUsesEncoder.Checked)
                {
                    model.countsPerUserLinearUnit = countsPerLength;
                    model.StageParams.PulseWidthUsec = 1.0f;

                    model.StageParams.VelocityMax = 0.0f;
                    model.StageParams.VelocityHome = 0.0f;
                    model.StageParams.VelocityTrack = 0.0f;

                    model.StageParams.AccelMax = 0.0f;
                    model.StageParams.AccelTrack = 0.0f;
                    model.StageParams.BandWidthTrack = 0.0f;

                    // The box is negated and scaled into counts, with 0.5 added before conversion,
                    // so CountMin comes from the box end and CountMax from its start. With the box
                    // -2.15 to -1.85 and 1000 counts per unit, they come out near 1850 and 2150.
                    model.StageParams.CountMin = Convert.ToInt32(-theoreticalBoxEndAtPos * model.countsPerUserLinearUnit + 0.5F);
                    model.StageParams.CountMax = Convert.ToInt32(-theoreticalBoxStartAtNeg * model.countsPerUserLinearUnit + 0.5F);
                }
                else
                {
                    //  Still need an encoder  'countsPerUserLinearUnit'.   Doesn't really matter.
                    //  Sets it to 1 at 1 micron resolution.
                    //
                    model.countsPerUserLinearUnit = 1000000 * MetersPerUserUnit;
                    model.StageParams.PulseWidthUsec = 1.0f;

                    // The simulator uses one count per micron, so counts per unit is 1e6 times
                    // meters per unit: 1000 at 0.001 m per unit. At that factor, 50 units/s
                    // becomes VelocityMax 50000 counts/s, and home velocity is set to the same
                    // value.
                    model.StageParams.VelocityMax = Convert.ToSingle(velocity) * model.countsPerUserLinearUnit;
                    model.StageParams.VelocityHome = model.StageParams.VelocityMax;
                    model.StageParams.VelocityTrack = 0.0f;

                    //
                    //  Just some arbitrary acceleration.
                    //  The idea of 1/3.16 seconds from 0 to velocity max.
                    //
                    model.StageParams.AccelMax = (float)(model.StageParams.VelocityMax * 3.16);
                    model.StageParams.AccelTrack = 0.0f;
                    model.StageParams.BandWidthTrack = 0.0f;

                    // The same count conversion as the encoder branch, using the simulator's fixed
                    // counts per unit.
                    model.StageParams.CountMin = Convert.ToInt32(-theoreticalBoxEndAtPos * model.countsPerUserLinearUnit + 0.5F);
                    model.StageParams.CountMax = Convert.ToInt32(-theoreticalBoxStartAtNeg * model.countsPerUserLinearUnit + 0.5F);
                }

                // A target sensor means no wrap. SensorToOrigin stores the negated head position
                // in meters: -2 units at 0.001 m per unit gives 0.002.
                if (radioButtonConveyorHasATargetSensor.Checked)
                {
                    model.StageParams.CountWrap = 0;
                    model.SensorToOrigin = -headSensorPosition * MetersPerUserUnit;
                }
                else
                {
                    // Without a sensor, the trigger distance becomes the wrap count: 5 units at
                    // 1000 counts per unit gives about 5000. This runs after
                    // countsPerUserLinearUnit is assigned in either branch above, so it uses the
                    // saved factor.
                    model.StageParams.CountWrap = Convert.ToUInt32(autoTriggerDistance * model.countsPerUserLinearUnit + 0.5F);
                    model.SensorToOrigin = 0.0f;
                }

                return (RC.OK);
            }
            catch (Exception ex)
            {
                // An exception after some fields were assigned returns ERROR, and the assignments
                // already made stay in the model.
                string message = string.Format("ConveyorPage_SaveGuiChangesToModel error: '{0}'", ex.Message);
                MessageBox.Show(message, @"User Input Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                LogMsg(message, EventsMsgType.Fatal);
                return (RC.ERROR);
            }
        }



        /// <summary>
        /// Choosing the encoder enables its controls, then reads the device's stage parameters,
        /// clears the ILIM and SERVO bits and writes them back at once, so the device changes
        /// before the page is saved. The get and set of in_view follows, as in
        /// EncoderMonitorStartStop, and the monitor is then restarted.
        /// </summary>
        private void radioButtonConveyorUsesEncoder_CheckedChanged(object sender, EventArgs e)
        {
            EncoderControlsEnable(radioButtonConveyorUsesEncoder.Checked);
            if (radioButtonConveyorUsesEncoder.Checked)
            {
                Stage_params_type sp = new Stage_params_type();
                Linesegment_type field = new Linesegment_type();
                spk_get_stage_parameters(MainForm.stageScannerCoordinationModel.sdh,
                    (uint)GetCurrentAxisId(), ref sp);
                sp.Config &= ~(uint)(STAGE_CONFIG.STAGE_CONFIG_ILIM | STAGE_CONFIG.STAGE_CONFIG_SERVO);
                spk_set_stage_parameters(MainForm.stageScannerCoordinationModel.sdh, (uint)GetCurrentAxisId(), ref sp);
                spk_get_in_view(MainForm.stageScannerCoordinationModel.sdh, ref field);
                spk_set_in_view(MainForm.stageScannerCoordinationModel.sdh, ref field);
                EncoderMonitorStartStop(false);
                EncoderMonitorStartStop(true);
            }


        }

        /// <summary>
        /// Only stops the monitor. Device parameters are not written here.
        /// </summary>
        private void radioButtonConveyorUsesSimulator_CheckedChanged(object sender, EventArgs e)
        {
            EncoderControlsEnable(!radioButtonConveyorUsesSimulator.Checked);
            if (radioButtonConveyorUsesSimulator.Checked)
                EncoderMonitorStartStop(false);
        }


        private void radioButtonConveyorHasATargetSensor_CheckedChanged(object sender, EventArgs e)
        {
            ConveyorSensorControlsEnable(radioButtonConveyorHasATargetSensor.Checked);
        }

        /// <summary>
        /// Passes the inverse of its own state, so both handlers of the sensor pair compute the
        /// same enable value for the same selection.
        /// </summary>
        private void radioButtonConveyorHasNoTargetSensor_CheckedChanged(object sender, EventArgs e)
        {
            ConveyorSensorControlsEnable(!radioButtonConveyorHasNoTargetSensor.Checked);
        }


        private void radioButtonRelationshipInverted_CheckedChanged(object sender, EventArgs e)
        {
            //
            //  This 'if' is required so that the display routines can load the model, if
            //  'Inverted' is checked off.   If 'Inverted' is checked on, then immediately
            //  attempt to tell scanmotion
            //
            if (radioButtonRelationshipInverted.Checked)
            {
                Stage_params_type sp = new Stage_params_type();
                Linesegment_type field = new Linesegment_type();
                spk_get_stage_parameters(MainForm.stageScannerCoordinationModel.sdh,
                    (uint)GetCurrentAxisId(), ref sp);
                // Sets only the relationship bit in the live config and keeps the other bits as
                // read from the device.
                sp.Config |= (uint)STAGE_CONFIG.STAGE_CONFIG_MOVE_RELATIONSHIP;
                spk_set_stage_parameters(MainForm.stageScannerCoordinationModel.sdh, (uint)GetCurrentAxisId(), ref sp);
                spk_get_in_view(MainForm.stageScannerCoordinationModel.sdh, ref field);
                spk_set_in_view(MainForm.stageScannerCoordinationModel.sdh, ref field);
            }
        }


        private void radioButtonRelationshipStandard_CheckedChanged(object sender, EventArgs e)
        {
            //
            //  This 'if' is required so that the display routines can load the model, if
            //  'Standard' is checked off.   If 'Standard' is checked on, then immediately
            //  attempt to tell scanmotion
            //
            if (!radioButtonRelationshipInverted.Checked)
            {
                Stage_params_type sp = new Stage_params_type();
                Linesegment_type field = new Linesegment_type();
                spk_get_stage_parameters(MainForm.stageScannerCoordinationModel.sdh,
                    (uint)GetCurrentAxisId(), ref sp);
                // Clears only the relationship bit. The test uses the Inverted button's state
                // rather than this handler's own button.
                sp.Config &= ~(uint)STAGE_CONFIG.STAGE_CONFIG_MOVE_RELATIONSHIP;
                spk_set_stage_parameters(MainForm.stageScannerCoordinationModel.sdh, (uint)GetCurrentAxisId(), ref sp);
                spk_get_in_view(MainForm.stageScannerCoordinationModel.sdh, ref field);
                spk_set_in_view(MainForm.stageScannerCoordinationModel.sdh, ref field);
            }
        }


        /// <summary>
        /// Each polarity handler refreshes the sensor display only for the button being checked, so
        /// one change makes one status query.
        /// </summary>
        private void radioButtonActiveLow_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonActiveLow.Checked)
                SetTargetSensorStatusDisplay();
        }

        private void radioButtonActiveHigh_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonActiveHigh.Checked)
                SetTargetSensorStatusDisplay();
        }


        /// <summary>
        /// Exactly one of the sensor and no-sensor group boxes is enabled at any time.
        /// </summary>
        private void ConveyorSensorControlsEnable(bool enable)
        {
            groupBoxConveyorSetupSensor.Enabled = enable;
            groupBoxConveyorSetupNoSensor.Enabled = !enable;
        }

        /// <summary>
        /// Exactly one of the encoder and simulator group boxes is enabled at any time.
        /// </summary>
        private void EncoderControlsEnable(bool enable)
        {
            groupBoxConveyorSetupEncoder.Enabled = enable;
            groupBoxConveyorSetupSimulator.Enabled = !enable;
        }

        /// <summary>
        /// Each call creates a new EncoderMonitor that carries the wait handle, previous position
        /// and axis into the callback, while _stop is the field shared across calls. Stopping sets
        /// the current _stop, which wakes the registered wait with timedOut false.
        /// </summary>
        public void EncoderMonitorStartStop(bool start)
        {
            var em = new EncoderMonitor();
            // Poll period of the registered wait, in milliseconds.
            const int TimeOut = 500;

            if (start)
            {
                Stage_params_type sp = new Stage_params_type();
                Linesegment_type field = new Linesegment_type();
                var xform = new Xform_3d_type();

                spk_get_stage_parameters(MainForm.stageScannerCoordinationModel.sdh, (uint)GetCurrentAxisId(), ref sp);
                // Selects encoder source A in the live config before the monitor starts.
                sp.Config = sp.Config | (uint)STAGE_CONFIG.STAGE_CONFIG_ENCSRCA;
                sp.CountWrap = (uint)(Math.Abs(sp.CountWrap));
                spk_set_stage_parameters(MainForm.stageScannerCoordinationModel.sdh, (uint)GetCurrentAxisId(), ref sp);

                //
                //  Get then set 'in_view' to force an initialization of coordination module expectations
                //  based on new stage parameters.
                //
                spk_get_in_view(MainForm.stageScannerCoordinationModel.sdh, ref field);
                spk_set_in_view(MainForm.stageScannerCoordinationModel.sdh, ref field);

                // Zeroing Dx, Dy and Dz and then clearing the count makes the world position start
                // at 0, so its sign later shows the direction of travel.
                GetStage2WorldXform(MainForm.stageScannerCoordinationModel.sdh, ref xform);
                xform.Dx = xform.Dy = xform.Dz = 0;
                SetStage2WorldXform(MainForm.stageScannerCoordinationModel.sdh, ref xform);

                //
                //  Clear the count once before running the monitor
                //
                var rc = (SPK_RC)spk_clear_stage_count(MainForm.stageScannerCoordinationModel.sdh,
                    (uint)GetCurrentAxisId());
                if (rc != SPK_RC.SPK_RC_OK)
                {
                    LogMsg(@"spk_clear_stage_count error", EventsMsgType.Fatal);
                }

                _stop = new AutoResetEvent(false);
                // executeOnlyOnce is false, so the callback runs every 500 ms with timedOut true
                // until _stop is set.
                em.handle = ThreadPool.RegisterWaitForSingleObject(_stop, EncoderMonitorCallback, em,
                    TimeOut, false);

                em.world_position_prev = new Point_3d_type { x = 0, y = 0, z = 0 };
                em.current_stage_type = PageList.CurrentStage();
            }
            else
            {
                // Setting the event makes the pending wait call back with timedOut false and
                // unregister itself. The status box is cleared right away.
                _stop.Set();
                textBoxDirectionRelationshipStatus.Text = Empty;
                textBoxDirectionRelationshipStatus.BackColor = System.Drawing.Color.WhiteSmoke;
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread. A signalled _stop unregisters the wait and does nothing
        /// more. A timeout hands the position check to the UI thread with BeginInvoke, because it
        /// reads and writes controls. Exceptions in both places are caught and dropped, so an error
        /// in one poll does not escape the callback.
        /// </summary>
        protected virtual void EncoderMonitorCallback(object state, bool timedOut)
        {
            EncoderMonitor em;
            try
            {
                em = (EncoderMonitor)state;
                if (!timedOut)
                    if (em.handle != null)
                        em.handle.Unregister(null);

                if (timedOut)
                {
                    BeginInvoke((MethodInvoker)(() =>
                    {
                        try
                        {
                            Point_3d_type world_position_now = new Point_3d_type();
                            var rc = (SPK_RC)spk_get_stage_position(MainForm.stageScannerCoordinationModel.sdh,
                                ref world_position_now);
                            if (rc != SPK_RC.SPK_RC_OK)
                            {
                                LogMsg(@"spk_get_stage_position error", EventsMsgType.Fatal);
                            }

                            var temp = 0.0f;
                            var exceedStopBandInSingleSegment = false;
                            switch (em.current_stage_type)
                            {
                                case StageType.LINEAR_X:           // X Axis
                                    // temp is 0 when the axis has not moved since the last poll;
                                    // otherwise it is the current position, whose sign gives the
                                    // direction since the count was last cleared. For example,
                                    // prev 0.01 and now 0.03 gives 0.03, which is positive.
                                    temp = (world_position_now.x == em.world_position_prev.x) ? 0.0f : world_position_now.x;
                                    //
                                    //  If the the direction of travel to produce common pack data is more than 10cm in a single
                                    //  segment, then attempt to clear the value
                                    //
                                    if (Math.Abs(world_position_now.x) > 0.1)
                                        exceedStopBandInSingleSegment = true;
                                    break;
                                case StageType.LINEAR_Y:           // Y Axis
                                    temp = (world_position_now.y == em.world_position_prev.y) ? 0.0f : world_position_now.y;
                                    if (Math.Abs(world_position_now.y) > 0.1)
                                        exceedStopBandInSingleSegment = true;
                                    break;
                                case StageType.LINEAR_Z:           // Z Axis
                                    temp = (world_position_now.z == em.world_position_prev.z) ? 0.0f : world_position_now.z;
                                    if (Math.Abs(world_position_now.z) > 0.1)
                                        exceedStopBandInSingleSegment = true;
                                    break;
                            }

                            // Past 0.1, the count is cleared and the stored previous position is
                            // reset to zero, so tracking starts from 0 again. This poll leaves the
                            // status text unchanged.
                            if (exceedStopBandInSingleSegment)
                            {
                                rc = (SPK_RC)spk_clear_stage_count(MainForm.stageScannerCoordinationModel.sdh, 7);
                                if (rc != SPK_RC.SPK_RC_OK)
                                {
                                    LogMsg(@"spk_clear_stage_count error", EventsMsgType.Fatal);
                                }
                                world_position_now = new Point_3d_type { x = 0, y = 0, z = 0 };
                            }
                            else if (temp > 0)
                            {
                                // Positive travel is correct for a conveyor set to Reverse, and
                                // negative travel is correct for Forward. A match is shown in
                                // green and a mismatch in pink.
                                textBoxDirectionRelationshipStatus.Text =
                                    radioButtonConveyorReverse.Checked
                                        ? @"Good ... Relationship is correct"
                                        : @"Bad ... Check conveyor direction or try changing relationship";
                                textBoxDirectionRelationshipStatus.BackColor =
                                    radioButtonConveyorReverse.Checked
                                        ? System.Drawing.Color.LightGreen
                                        : System.Drawing.Color.LightPink;
                            }
                            else if (temp < 0)
                            {
                                textBoxDirectionRelationshipStatus.Text =
                                    radioButtonConveyorForward.Checked
                                        ? @"Good ... Relationship is correct"
                                        : @"Bad ... Check conveyor direction or try changing relationship";
                                textBoxDirectionRelationshipStatus.BackColor =
                                    radioButtonConveyorForward.Checked
                                        ? System.Drawing.Color.LightGreen
                                        : System.Drawing.Color.LightPink;
                            }
                            else
                            {
                                // Reached when the position equals the previous one or is exactly
                                // 0.
                                textBoxDirectionRelationshipStatus.Text = @"Not moving ... Start conveyor to check relationship";
                                textBoxDirectionRelationshipStatus.BackColor = System.Drawing.Color.LemonChiffon;
                            }
                            // Stored so the next poll can tell whether the axis moved.
                            em.world_position_prev = world_position_now;
                        }
                        catch
                        {
                        }
                    }));
                }
            }
            catch
            {
            }

        }


        private void StageCompletePage_Initialize(object sender, WizardPageInitEventArgs e)
        {
            string axis = @"Axis";
            labelStageCompleteStatus.Text = axis + @" has been configured";
        }

        private void FinishPage_Initialize(object sender, WizardPageInitEventArgs e)
        {
            // The folder shown comes from XmlConfigHelper.PathToUserXMLConfigurationFolder. When
            // the finish page initializes, MainForm is given units of meters with a factor of 1.
            lblOutputFolder.Text = string.Format("Configuration files folder: '{0}'",
                XmlConfigHelper.PathToUserXMLConfigurationFolder);
            MainForm.SetUnits(@"m", 1F);
        }
    }    
}
