using System;
using System.Windows.Forms;
using StageHelperClasses;
using ScanPackHelper;

namespace StageConfigurationUtility2
{
    public partial class TestsCtrl : UserControl
    {
        /// <summary>
        /// Scanner id shared with other controls.
        /// </summary>
        public uint Scanner;

        // Controls movement of a single stage
        public enum MovementType
        {
            MOVE_ONE = 0,
            MOVE_ALL = 1
        };

        /// <summary>
        /// The application always expects positions to be entered in meters
        /// The can select to see positions in these following units
        /// </summary>
        public enum TestUnits
        {
            METERS = 0,
            INCHES = 1,
            MILLIMETERS = 2,
            MICRONS = 3,
            /// <summary>
            /// Its numeric value is 6, so code that casts this enum must not assume the values are
            /// contiguous.
            /// </summary>
            COUNTS = 6
        };


        /// <summary>
        /// Current units
        /// </summary>
        public TestUnits Units;

        // The number of <units> in 1 meter   METERS = 1.0;   INCHES = 39.37008
        // UnitsPerMeter is set to CountsPerMeter when units are in "counts"
        public float UnitsPerMeter;
        /// <summary>
        /// This is 0 until a stage is selected and spk_get_stage_2_world_xform succeeds. It then
        /// holds the value for the most recently checked axis.
        /// </summary>
        private float CountsPerMeter;

        private MainForm main_form;

        /// <summary>
        /// Holds bits 1, 2 and 4 for X, Y and Z. The single-axis handlers require it to be
        /// non-zero.
        /// </summary>
        private uint StageMask;

        /// <summary>
        /// Used when code needs to "fire" an event when a move completes that changes the stage position
        /// </summary>

        public event EventHandler BasicTestEvent;

        public TestsCtrl(MainForm main)
        {
            InitializeComponent();
            Load += new EventHandler(this.StageBasicTestsCtrl_Load);

            this.main_form = main;

            CopyHelpText(this.textBoxMoveOnePosition, this.labelMoveOnePosition);
            CopyHelpText(this.textBoxMoveOneVelocity, this.labelMoveOneVelocity);
            CopyHelpText(this.textBoxMoveOneAcceleration, this.labelMoveOneAcceleration);

            CopyHelpText(this.textBoxMoveAllVelocity, this.labelMoveOneVelocity);
            CopyHelpText(this.textBoxMoveAllAcceleration, this.labelMoveOneAcceleration);
            CopyHelpText(this.labelMoveAllVelocity, this.labelMoveOneVelocity);
            CopyHelpText(this.labelMoveAllAcceleration, this.labelMoveOneAcceleration);

            // Nothing in this class disables these controls again once any axis has been selected.
            SetEnabledStateSingleAxisControls( false );   // Disable these elements, until something is checked!!!!
        }

        /// <summary>
        /// Disables or enables all elements that initiate a scanpack command once a sigle axis is chosen.
        /// </summary>
        private void SetEnabledStateSingleAxisControls(bool newEnabledState)
        {
            this.buttonInitStage.Enabled = newEnabledState;
            this.buttonClearCount.Enabled = newEnabledState;
            this.buttonJogAxis.Enabled = newEnabledState;
            this.buttonMove.Enabled = newEnabledState;
            this.labelMoveOnePosition.Enabled = newEnabledState;
            this.labelMoveOneVelocity.Enabled = newEnabledState;
            this.labelMoveOneAcceleration.Enabled = newEnabledState;
            this.textBoxMoveOnePosition.Enabled = newEnabledState;
            this.textBoxMoveOneVelocity.Enabled = newEnabledState;
            this.textBoxMoveOneAcceleration.Enabled = newEnabledState;
        }

        /// <summary>
        /// Helper function to copy the tooltip text of one control to another
        /// </summary>
        private void CopyHelpText(Control dst, Control src)
        {
            if (dst != null && src != null)
            {
                try
                {
                    // Any exception from copying the tooltip is swallowed, so a missing tooltip
                    // never stops construction.
                    this.tpBasicTests.SetToolTip(dst, this.tpBasicTests.GetToolTip(src));
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// Assign callbacks for radio controls
        /// </summary>
        private void StageBasicTestsCtrl_Load(object sender, EventArgs e)
        {
            // These handlers are attached in Load rather than in the designer, so setting Checked
            // during InitializeComponent does not run StageSelectChanged before the form has
            // loaded.
            this.rdLinearX.CheckedChanged += new EventHandler(this.rdLinearX_CheckedChanged);
            this.rdLinearY.CheckedChanged += new EventHandler(this.rdLinearY_CheckedChanged);
            this.rdLinearZ.CheckedChanged += new EventHandler(this.rdLinearZ_CheckedChanged);
            this.rdRotaryY.CheckedChanged += new EventHandler(this.rdRotaryY_CheckedChanged);
            this.buttonOff.Click += new EventHandler(this.buttonOff_Click);

            textBoxMoveOnePosition.Text = "0";
            textBoxMoveOneVelocity.Text = "0";
            textBoxMoveOneAcceleration.Text = "0";
            textBoxMoveAllPositionX.Text = "0";
            textBoxMoveAllPositionY.Text = "0";
            textBoxMoveAllPositionZ.Text = "0";
            textBoxMoveAllVelocity.Text = "FULL";
            textBoxMoveAllAcceleration.Text = "FULL";

            // Units and UnitsPerMeter are set before radioMeters is checked, so the conversion
            // triggered there runs meters to meters and leaves the "0" values unchanged.
            this.Units = TestUnits.METERS;
            this.UnitsPerMeter = 1.0F;
            this.CountsPerMeter = 0.0F;   // Set later base on the stages selected
            // Checking this radio button raises UnitsChanged, which rewrites every label with its
            // unit suffix.
            this.radioMeters.Checked = true;
        }

        /// <summary>
        /// Disables all controls in this user control
        /// </summary>
        /// <param name="enable"></param>
        public void EnableDisableTests(bool enable)
        {
            // Disabling the outer group disables every child control, including the unit choice
            // and the off button.
            groupTests.Enabled = enable;
        }

        public void ClearSelectedStages()
        {
            this.rdLinearX.Checked = false;
            this.rdLinearZ.Checked = false;
            this.rdLinearY.Checked = false;
            this.rdRotaryY.Checked = false;
        }

        /// <summary>
        /// Initializes a single stage
        /// </summary>
        private void buttonInitStage_Click(object sender, EventArgs e)
        {
            if (this.StageMask == 0)
            {
                LogManager.LogMsg("To test 'init/clear stage' ScanPack command you need to select a stage already configured!", EventsMsgType.Fatal);
                return;
            }

            SPK_RC spk_rc = (SPK_RC)ScanPackLib.spk_init_stage(Scanner, StageMask);
            if (spk_rc != SPK_RC.NO_ERROR)
            {
                // Only reached when spk_init_stage returned NO_ERROR, so listeners are told only
                // about a command the controller accepted. The info message after it says the init
                // was started, not finished.
                LogManager.LogMsg(this.ScanPackFailedMessage(spk_rc), EventsMsgType.Fatal);
                return;
            }

            // This is have to ask the Scanpack DLL for a status update and notify listeners that the stages has changed!
            this.OnBasicTest(new BasicTestEventArgs());

            LogManager.LogMsg("Init stage started. No Scanpack errors reported!", EventsMsgType.Info);
        }

        /// <summary>
        /// Clears the count on a single stage
        /// </summary>
        private void buttonClearCount_Click(object sender, EventArgs e)
        {
            if (this.StageMask == 0)
            {
                LogManager.LogMsg("To test 'init/clear stage' ScanPack command you need to select a stage already configured!", EventsMsgType.Fatal);
                return;
            }

            SPK_RC spk_rc = (SPK_RC)ScanPackLib.spk_clear_stage_count(Scanner, StageMask);
            if (spk_rc != SPK_RC.NO_ERROR)
            {
                // A failed clear returns before OnBasicTest, so listeners are not asked to refresh
                // after a rejected command.
                LogManager.LogMsg(this.ScanPackFailedMessage(spk_rc), EventsMsgType.Fatal);
                return;
            }

            // This is have to ask the Scanpack DLL for a status update and notify listeners that the stages has changed!
            this.OnBasicTest(new BasicTestEventArgs());

            LogManager.LogMsg("Clear stage count started. No Scanpack errors reported!", EventsMsgType.Info);
        }

        /// <summary>
        /// Moves a single axis in its axis coordinates
        /// </summary>
        private void buttonMove_Click(object sender, EventArgs e)
        {
            float position, velocity, accel;
            SPK_RC spk_rc;

            if (this.StageMask == 0)
            {
                LogManager.LogMsg("To test 'move stage' ScanPack command you need to select at least one stage already configured!", EventsMsgType.Fatal);
                return;
            }

            // The mask 7 is the X, Y and Z bits (1, 2 and 4, as set in StageSelectChanged)
            // combined. If this turn-off call fails, the move is never sent.
            spk_rc = (SPK_RC)ScanPackLib.spk_turn_off_stage(this.Scanner, 7);
            if (spk_rc != SPK_RC.NO_ERROR)
            {
                LogManager.LogMsg(this.ScanPackFailedMessage(spk_rc), EventsMsgType.Fatal);
                return;
            }

            //===============================
            // Get params
            try
            {
                // In counts mode UnitsPerMeter equals CountsPerMeter, so the two cancel and the
                // typed value is used as counts.
                position = GetValueInCounts(textBoxMoveOnePosition);
                velocity = GetValueInCounts(textBoxMoveOneVelocity) - 1; // Demo Always runs everything +1 extra count
                accel = GetValueInCounts(textBoxMoveOneAcceleration) - 1;
            }
            catch (Exception exp)
            {
                LogManager.LogMsg(string.Format("Error parsing move parameters {0}", exp.Message), EventsMsgType.Fatal);
                return;
            }

            // StageMask holds one bit here, so the id is 0, 1 or 2 for X, Y or Z.
            uint stage_id = this.GetStageIdFromStageMask(this.StageMask);   // If we get here a stage has to be selected!
            // The cast to int drops the fraction toward zero, so 199.9 counts becomes 199.
            spk_rc = (SPK_RC)ScanPackLib.spk_move_axis(this.Scanner, stage_id, accel, velocity, (int)position);
            if (spk_rc != SPK_RC.NO_ERROR)
            {
                LogManager.LogMsg(this.ScanPackFailedMessage(spk_rc), EventsMsgType.Fatal);
                return;
            }

            LogManager.LogMsg("Move stages started. No scanpack errors reported!", EventsMsgType.Info);

            // This definitely has to ask the Scanpack DLL for a status update and notify listeners that the stages has changed!
            this.OnBasicTest(new BasicTestEventArgs());
        }

        /// <summary>
        /// Jogs a single axis
        /// </summary>
        private void buttonJogAxis_Click(object sender, EventArgs e)
        {
            float velocity, accel;
            SPK_RC spk_rc;

            if (this.StageMask == 0)
            {
                LogManager.LogMsg("To test 'jog stage' ScanPack command you need to select at least one stage already configured!", EventsMsgType.Fatal);
                return;
            }

            // Turns off all three axis bits before jogging, as the move handler does. A failure
            // here stops the jog before it is sent.
            spk_rc = (SPK_RC)ScanPackLib.spk_turn_off_stage(this.Scanner, 7);
            if (spk_rc != SPK_RC.NO_ERROR)
            {
                LogManager.LogMsg(this.ScanPackFailedMessage(spk_rc), EventsMsgType.Fatal);
                return;
            }

            //===============================
            // Get params
            try
            {
                velocity = GetValueInCounts(textBoxMoveOneVelocity) - 1; // Demo Always runs everything +1 extra count
                accel = GetValueInCounts(textBoxMoveOneAcceleration) - 1;
            }
            catch (Exception exp)
            {
                LogManager.LogMsg(string.Format("Error parsing move parameters {0}", exp.Message), EventsMsgType.Fatal);
                return;
            }

            uint stage_id = this.GetStageIdFromStageMask(this.StageMask);   // If we get here a stage has to be selected!
            // A jog takes no position, only acceleration and velocity in counts.
            spk_rc = (SPK_RC)ScanPackLib.spk_jog_axis(this.Scanner, stage_id, accel, velocity);

            if (spk_rc != SPK_RC.NO_ERROR)
            {
                LogManager.LogMsg(this.ScanPackFailedMessage(spk_rc), EventsMsgType.Fatal);
                return;
            }

            LogManager.LogMsg("Jog axis started. No scanpack errors reported!", EventsMsgType.Info);

            // This definitely has to ask the Scanpack DLL for a status update and notify listeners that the stages has changed!
            this.OnBasicTest(new BasicTestEventArgs());
        }

        private float GetValueInCounts(TextBox parameter)
        {
            try
            {
                // Converts display units to meters, then to counts. Example: 2 mm with
                // UnitsPerMeter 1000 and CountsPerMeter 100000 gives 2 / 1000 * 100000 = 200
                // counts. CountsPerMeter is 0 until a stage is selected and its transform is read,
                // so every result is 0 before then.
                return Convert.ToSingle(parameter.Text) / UnitsPerMeter * CountsPerMeter;
            }
            catch (Exception exp)
            {
                LogManager.LogMsg(string.Format("Error calling GetValueInCounts {0}", exp.Message), EventsMsgType.Fatal);
                // A parse error is logged and thrown on, so the caller's catch stops the command.
                throw;
            }
        }

        private void buttonOff_Click(object sender, System.EventArgs e)
        {
            // Note: This function is REQUIRED to make axis available for configuration on the analog board!
            SPK_RC spk_rc = (SPK_RC)ScanPackLib.spk_turn_off_stage(this.Scanner, 7);
            if (spk_rc != SPK_RC.NO_ERROR)
            {
                LogManager.LogMsg(this.ScanPackFailedMessage(spk_rc), EventsMsgType.Fatal);
                return;
            }

        }

        /// <summary>
        /// Homes two or three axes to find their own zero count position
        ///   - Used by analog to create zero position on each axis
        /// </summary>
        private void buttonInitializeAllStages_Click(object sender, EventArgs e)
        {
            // Ensure it is always INIT ALL stages mask bits (X, Y and Z)
            uint mask = 1u | 2u | 4u;

            //==================================
            // Call cscanpack init stage function!
            SPK_RC spk_rc = (SPK_RC)ScanPackLib.HomeOrclearStages(this.Scanner, mask);
            if (spk_rc != SPK_RC.NO_ERROR)
            {
                LogManager.LogMsg(this.ScanPackFailedMessage(spk_rc), EventsMsgType.Fatal);
                return;
            }
        }





        /// <summary>
        /// Moves all axes in the world coordinates.  0,0,0 is at the origin
        /// </summary>
        private void buttonMoveAllStages_Click(object sender, EventArgs e)
        {
            Point_3d_type position = new Point_3d_type();
            float velocity, accel;

            //===============================
            // Get params
            try
            {
                position.x = GetValueInMeters(textBoxMoveAllPositionX);
                position.y = GetValueInMeters(textBoxMoveAllPositionY);
                position.z = GetValueInMeters(textBoxMoveAllPositionZ);
                velocity = GetValueInMeters(textBoxMoveAllVelocity);
                accel = GetValueInMeters(textBoxMoveAllAcceleration);
            }
            catch (Exception exp)
            {
                LogManager.LogMsg(string.Format("Error parsing move parameters {0}", exp.Message), EventsMsgType.Fatal);
                return;
            }

            // Position is passed by reference in meters, with velocity and acceleration also in
            // meters.
            SPK_RC spk_rc = (SPK_RC)ScanPackLib.spk_move_stage(this.Scanner, accel, velocity, ref position);
            if (spk_rc != SPK_RC.NO_ERROR)
            {
                LogManager.LogMsg(this.ScanPackFailedMessage(spk_rc), EventsMsgType.Fatal);
                return;
            }
        }


        /// <summary>
        /// World values are always expected in meters - so we can convert them to the proper scanpack stage units
        /// </summary>
        private float GetValueInMeters(TextBox parameter)
        {
            // "FULL" is the default text for the all-stage velocity and acceleration boxes. It is
            // sent as 0, and unit changes leave it untouched.
            if (parameter.Text == "FULL")
            {
                // Do full movement!
                return (0.0F);
            }

            try
            {
                // Only divides by UnitsPerMeter, because world coordinates are in meters. Example:
                // 250 mm gives 250 / 1000 = 0.25 m.
                return Convert.ToSingle(parameter.Text) / UnitsPerMeter;
            }
            catch (Exception exp)
            {
                LogManager.LogMsg(string.Format("Error calling GetValueInMeters {0}",exp.Message), EventsMsgType.Fatal);
                throw;
            }
        }



        private void rdLinearX_CheckedChanged(object sender, EventArgs e)
        {
            StageSelectChanged(sender, e, StageType.LINEAR_X);
        }

        private void rdLinearY_CheckedChanged(object sender, EventArgs e)
        {
            StageSelectChanged(sender, e, StageType.LINEAR_Y);
        }

        private void rdLinearZ_CheckedChanged(object sender, EventArgs e)
        {
            StageSelectChanged(sender, e, StageType.LINEAR_Z);
        }

        private void rdRotaryY_CheckedChanged(object sender, EventArgs e)
        {
            StageSelectChanged(sender, e, StageType.ROTARY_Y);
        }

        /// <summary>
        /// Called when the state of a single axis change.
        /// </summary>
        private void StageSelectChanged(object sender, EventArgs e, StageType stage_type)
        {
            // Note:  The rotary stage is driven on the Y axis.  The rotary configuration on the controller is
            //        enabled when the rotary stage is selected and disabled when the linear Y stage is selected.
            RadioButton rb = sender as RadioButton;
            Rotary_Config_type rotary_config = new Rotary_Config_type();
            bool rotary_configured = false;

            uint stage_mask;
            StageAxisId stage_axis_id;
            ScanPackLib.Stage_params_type stage_params = new ScanPackLib.Stage_params_type();

            // Enabled before the switch, so the single-axis buttons stay usable even when the
            // controller calls below fail. Unchecking a radio button also passes through here.
            SetEnabledStateSingleAxisControls( true);   // Enable these elements, even if error causes them to be re-disabled!

            // Y and Rotary Y share mask bit 2 and axis id Y. Only the rotary Enable flag written
            // below tells them apart on the controller.
            switch (stage_type)
            {
                case StageType.LINEAR_Y:
                    // The Y Axis is a linear, offset connected to the Stepper RS485!
                    stage_mask = 2;
                    stage_axis_id = StageAxisId.STAGE_B;
                    break;
                case StageType.ROTARY_Y:
                    // The Rotary is a linear, offset connected to the Stepper RS485!
                    stage_mask = 2;
                    stage_axis_id = StageAxisId.STAGE_B;
                    rotary_configured = true;
                    break;
                case StageType.LINEAR_Z:
                    // The Z Axis is a Linear, Offset, AS5030 encoder (part of analog board...)
                    stage_mask = 4;
                    stage_axis_id = StageAxisId.STAGE_C;
                    break;
                case StageType.LINEAR_X:
                default:
                    // The X Axis is a Linear, Offset, AS5030 encoder (part of analog board...)
                    stage_mask = 1;
                    stage_axis_id = StageAxisId.STAGE_A;
                    break;
            }

            // Radio buttons in one group raise CheckedChanged both for the one being checked and
            // the one being unchecked. The OR here and the AND-NOT in the else branch keep
            // StageMask in step with the current choice.
            if (rb.Checked)
            {
                //===============================
                // Set Stage Mask bits for either single axis or Rotary Stage
                this.StageMask |= stage_mask;

                // Configure the Y-Axis as a linear or rotary axis
                if (stage_type == StageType.LINEAR_Y || stage_type == StageType.ROTARY_Y)
                {
                    // Configure on controller..
                    SPK_RC spk_rc = (SPK_RC)ScanPackLib.GetRotaryConfig( this.Scanner, ref rotary_config);
                    // The config is read and written back with only Enable changed, so its other
                    // fields keep the controller's values. If the read fails, nothing is written;
                    // a failed read or write is logged.
                    if (spk_rc == SPK_RC.NO_ERROR)
                    {
                        rotary_config.Enable = (uint) (rotary_configured ? 1 : 0);
                        spk_rc = (SPK_RC)ScanPackLib.SetRotaryConfig(this.Scanner, ref rotary_config);
                    }
                    if (spk_rc != SPK_RC.NO_ERROR)
                    {
                        LogManager.LogMsg(this.ScanPackFailedMessage(spk_rc), EventsMsgType.Fatal);
                    }
                }

                // Update the counts per meter for the axis (used for positional values)
                Xform_3d_type xform = new Xform_3d_type();
                SPK_RC spk_rc3 = (SPK_RC)ScanPackLib.spk_get_stage_2_world_xform(this.Scanner, ref xform);
                if (spk_rc3 == SPK_RC.NO_ERROR)
                {
                    switch (stage_axis_id)
                    {
                        case StageAxisId.STAGE_B:
                            // CountsPerMeter is the reciprocal of the axis's diagonal transform
                            // term, with the sign dropped so that counts per meter is always
                            // positive. Example: Yy = -0.00001 gives 100000.
                            this.CountsPerMeter = Math.Abs(1.0F / xform.Yy);
                            break;
                        case StageAxisId.STAGE_C:
                            this.CountsPerMeter = Math.Abs(1.0F / xform.Zz);
                            break;
                        case StageAxisId.STAGE_A:
                        default:
                            this.CountsPerMeter = Math.Abs(1.0F / xform.Xx);
                            break;
                    }
                    // In counts mode the display factor must follow the newly selected axis, or
                    // the values would still be scaled by the previous axis's counts.
                    if (this.Units == TestUnits.COUNTS)
                    {
                        this.UnitsPerMeter = this.CountsPerMeter;  // If in counts make "UnitsPerMeter" counts/meter so conversions are all linear!
                    }
                }
                else
                {
                    LogManager.LogMsg(string.Format("Error calling spk_get_stage_2_world_xform"), EventsMsgType.Fatal);
                }


                // Default move test to use values from the controller's configuration
                this.textBoxMoveOneVelocity.Text = "0";
                this.textBoxMoveOneAcceleration.Text = "0";

                SPK_RC spk_rc2 = (SPK_RC)ScanPackLib.spk_get_stage_parameters(this.Scanner, (uint)stage_axis_id, ref stage_params);
                if (spk_rc2 == SPK_RC.NO_ERROR)
                {
                    // Converts controller counts per second to display units. Example: VelocityMax
                    // 50000 with CountsPerMeter 100000 in mm gives 50000 / 100000 * 1000 = 500
                    // mm/s.
                    this.textBoxMoveOneVelocity.Text = string.Format("{0}", stage_params.VelocityMax / this.CountsPerMeter * this.UnitsPerMeter);
                    this.textBoxMoveOneAcceleration.Text = string.Format("{0}", stage_params.AccelMax / this.CountsPerMeter * this.UnitsPerMeter);
                }
                else
                {
                    LogManager.LogMsg(string.Format("Error calling spk_get_stage_parameters"), EventsMsgType.Fatal);
                }
            }
            else
            {
                // Clears only this stage's bit. Because Y and Rotary Y share bit 2, unchecking
                // either one clears it.
                this.StageMask &= ~stage_mask;
            }

        }

        /// <summary>
        /// Changes UI units to meters
        /// </summary>
        private void radioMeters_CheckedChanged(object sender, EventArgs e)
        {
            UnitsChanged(sender, TestUnits.METERS, 1.0F);
        }

        /// <summary>
        /// Changes UI units to millimeters
        /// </summary>
        private void radioMillimeters_CheckedChanged(object sender, EventArgs e)
        {
            UnitsChanged(sender, TestUnits.MILLIMETERS, 1000.0F);
        }

        /// <summary>
        /// Changes UI units to microns
        /// </summary>
        private void radioMicrons_CheckedChanged(object sender, EventArgs e)
        {
            UnitsChanged(sender, TestUnits.MICRONS, 1000000.0F);
        }

        /// <summary>
        /// Changes UI units to inches
        /// </summary>
        private void radioInches_CheckedChanged(object sender, EventArgs e)
        {
            UnitsChanged(sender, TestUnits.INCHES, 39.37008F);
        }

        /// <summary>
        /// Changes UI units to counts
        /// </summary>
        private void radioCounts_CheckedChanged(object sender, EventArgs e)
        {
            // Uses the current CountsPerMeter, which is 0 if no stage has been selected yet.
            UnitsChanged(sender, TestUnits.COUNTS, this.CountsPerMeter);
        }

        /// <summary>
        /// Foundation code used by all conversions to and from new units
        /// </summary>
        private void UnitsChanged(object sender, TestUnits units, float units_per_meter)
        {
            // Both the radio button being checked and the one being unchecked call this method.
            // Only the checked one applies the change.
            if ((sender as RadioButton).Checked)
            {
                TestUnits units_new = units;
                // The old units are captured before anything changes, because every box is
                // converted from the old factor to the new one.
                TestUnits units_old = this.Units;
                float units_per_meter_new = units_per_meter;
                float units_per_meter_old = this.UnitsPerMeter;

                this.labelMoveOnePosition.Text = GetLabelWithUnits(MovementType.MOVE_ONE, "Position", units);
                this.labelMoveOneVelocity.Text = GetLabelWithUnits(MovementType.MOVE_ONE, "Velocity", units);
                this.labelMoveOneAcceleration.Text = GetLabelWithUnits(MovementType.MOVE_ONE, "Accel", units);

                this.labelMoveAllPositionX.Text = GetLabelWithUnits(MovementType.MOVE_ALL, "X Position", units);
                this.labelMoveAllPositionY.Text = GetLabelWithUnits(MovementType.MOVE_ALL, "Y Position", units);
                this.labelMoveAllPositionZ.Text = GetLabelWithUnits(MovementType.MOVE_ALL, "Z Position", units);
                this.labelMoveAllVelocity.Text = GetLabelWithUnits(MovementType.MOVE_ALL, "Velocity", units);
                this.labelMoveAllAcceleration.Text = GetLabelWithUnits(MovementType.MOVE_ALL, "Accel", units);

                // Main positions page always shows all axes - so no single axis is required!
                this.main_form._statusMonitorCtrl.labelPosition.Text = GetLabelWithUnits(MovementType.MOVE_ALL, "Position", units);


                //==========================================
                // Convert entered movement values to the new units entered.
                //-----------------------------
                // Single Axis values
                ApplyUnitsChangeToMovementParameter(MovementType.MOVE_ONE, this.textBoxMoveOnePosition, units_per_meter_old, units_per_meter_new, units_old, units_new);
                ApplyUnitsChangeToMovementParameter(MovementType.MOVE_ONE, this.textBoxMoveOneVelocity, units_per_meter_old, units_per_meter_new, units_old, units_new);
                ApplyUnitsChangeToMovementParameter(MovementType.MOVE_ONE, this.textBoxMoveOneAcceleration, units_per_meter_old, units_per_meter_new, units_old, units_new);
                //-----------------------------
                // Multiple Axes values
                ApplyUnitsChangeToMovementParameter(MovementType.MOVE_ALL, this.textBoxMoveAllPositionX, units_per_meter_old, units_per_meter_new, units_old, units_new);
                ApplyUnitsChangeToMovementParameter(MovementType.MOVE_ALL, this.textBoxMoveAllPositionY, units_per_meter_old, units_per_meter_new, units_old, units_new);
                ApplyUnitsChangeToMovementParameter(MovementType.MOVE_ALL, this.textBoxMoveAllPositionZ, units_per_meter_old, units_per_meter_new, units_old, units_new);
                ApplyUnitsChangeToMovementParameter(MovementType.MOVE_ALL, this.textBoxMoveAllVelocity, units_per_meter_old, units_per_meter_new, units_old, units_new);
                ApplyUnitsChangeToMovementParameter(MovementType.MOVE_ALL, this.textBoxMoveAllAcceleration, units_per_meter_old, units_per_meter_new, units_old, units_new);

                // Stored only after all boxes are converted. Updating these first would turn each
                // conversion into an identity.
                this.Units = units_new;
                this.UnitsPerMeter = units_per_meter_new;
            }
        }

        /// <summary>
        /// Converts movement parameters to new units
        /// </summary>
        private void ApplyUnitsChangeToMovementParameter(MovementType move_type, TextBox parameter, float units_per_meter_old, float units_per_meter_new, TestUnits units_old, TestUnits units_new)
        {
            if (parameter.Text != "FULL")
            {
                try
                {
                    // World coordinate system is always in meters - so convert entered parameters to meters first..
                    if (move_type == MovementType.MOVE_ALL)
                    {
                        // World coordinates stay in meters in counts mode, so counts are treated
                        // as a factor of 1 for the all-stage boxes. Example: meters to counts
                        // leaves 0.25 as 0.25.
                        if (units_old == TestUnits.COUNTS)
                        {
                            units_per_meter_old = 1.0F;
                        }
                        if (units_new == TestUnits.COUNTS)
                        {
                            units_per_meter_new = 1.0F;
                        }
                    }

                    float value_in_meters = Convert.ToSingle(parameter.Text);
                    // Example: 0.5 m to mm gives 0.5 / 1 * 1000 = 500. Switching from mm to inches
                    // then gives 500 / 1000 * 39.37008 ≈ 19.685.
                    value_in_meters = value_in_meters / units_per_meter_old * units_per_meter_new;  // Convert value to meters then to new units requested
                    parameter.Text = string.Format("{0}", value_in_meters);
                }
                catch (Exception exp)
                {
                    // A box that does not parse keeps its text, and the other boxes are still
                    // converted.
                    LogManager.LogMsg(string.Format("Error parsing movement parameter {0}", exp.Message), EventsMsgType.Fatal);
                }
            }
        }

        /// <summary>
        /// Used on every units change to recreate all label fields
        /// </summary>
        private string GetLabelWithUnits(MovementType move_type, string label, TestUnits units)
        {
            string label_units;
            switch (units)
            {
                case TestUnits.METERS:
                    label_units = "m";
                    break;
                case TestUnits.INCHES:
                    label_units = "in";
                    break;
                case TestUnits.MILLIMETERS:
                    label_units = "mm";
                    break;
                case TestUnits.MICRONS:
                    label_units = "um";
                    break;
                case TestUnits.COUNTS:
                    // All-stage values stay in meters in counts mode, so their labels show "m".
                    // Single-axis labels show "c".
                    label_units = move_type == MovementType.MOVE_ALL ? "m" : "c";
                    break;
                default:
                    LogManager.LogMsg(string.Format("Error:  illegal units code"), EventsMsgType.Fatal);
                    label_units = "?";
                    break;
            }
            // Only the exact strings "Accel" and "Velocity" get a per-second suffix. Any other
            // label, such as "X Position", gets only the plain unit.
            if (label == "Accel")
            {
                return (label + " (" + label_units + "/s/s)");
            }
            else if (label == "Velocity")
            {
                return (label + " (" + label_units + "/s)");
            }
            else
            {
                return (label + " (" + label_units + ")");
            }
        }

        /// <summary>
        /// The base class unconditionally fires this event - do not override this function!
        /// </summary>
        protected virtual void OnBasicTest(BasicTestEventArgs e)
        {
            // Only raised after single-axis init, clear, move and jog. The all-stage buttons and
            // the off button do not raise it.
            if (BasicTestEvent != null)
            {
                BasicTestEvent(this, e);
            }
        }

        /// <summary>
        /// Single Code location for a log message when a scanpack fault occurs
        /// </summary>
        private String ScanPackFailedMessage(SPK_RC rc)
        {
            return (string.Format("ScanPack failed with error code: {0}", rc.ToString()));
        }

        /// <summary>
        /// Used by code that calls scanpack functions that take a single stage Id
        /// </summary>
        private uint GetStageIdFromStageMask(uint mask)
        {
            uint stageid = 0;
            switch (mask)
            {
                // Only single-bit masks are mapped. Any other mask, including 0 or combined bits,
                // falls through to 0, the X id.
                case 1:
                    stageid = 0;
                    break;
                case 2:
                    stageid = 1;
                    break;
                case 4:
                    stageid = 2;
                    break;
            }
            return (stageid);
        }
    }
}
