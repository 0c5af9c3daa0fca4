using StageConfigurationUtility2.Properties;

namespace StageConfigurationUtility2
{
    partial class WizardForm
    {
        /// <summary>
        /// The three unit combo boxes share bindingSourceUnits, so their selections move together.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WizardForm));
            this.IntroductionPage.Size = new System.Drawing.Size(984, 560);
            this.IntroductionPage.TabIndex = 0;
            this.IntroductionPage.Text = "Introduction";
            this.IntroductionPage.WizardForm = null;
            // 
            // richTextBoxIntroduction
            // 
            this.richTextBoxIntroduction.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBoxIntroduction.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBoxIntroduction.Location = new System.Drawing.Point(12, 12);
            this.richTextBoxIntroduction.Name = "richTextBoxIntroduction";
            this.richTextBoxIntroduction.ReadOnly = true;
            this.richTextBoxIntroduction.Size = new System.Drawing.Size(960, 536);
            this.richTextBoxIntroduction.TabIndex = 0;
            this.richTextBoxIntroduction.Text = "Welcome to the Stage Configuration Wizard!\n\nThis tool allows users to properly co" +
    "nfigure the necessary process parameters for external motion interface devices. " +
    "\u200B";
            // 
            // WizardPageRotaryTableFinish
            // 
            this.wizardPageRotaryTableFinish.Controls.Add(this.richTextBoxRotaryTableFinish);
            this.wizardPageRotaryTableFinish.Model = null;
            this.wizardPageRotaryTableFinish.Name = "wizardPageRotaryTableFinish";
            this.wizardPageRotaryTableFinish.ReleaseSelectedItemSubscription = 0;
            this.wizardPageRotaryTableFinish.Size = new System.Drawing.Size(946, 572);
            this.wizardPageRotaryTableFinish.TabIndex = 17;
            this.wizardPageRotaryTableFinish.Text = "Finish";
            this.wizardPageRotaryTableFinish.InitializeHandler = null;
            this.wizardPageRotaryTableFinish.ParentPage = null;
            this.wizardPageRotaryTableFinish.WizardForm = null;

            // 
            // richTextBoxRotaryTableFinish
            // 
            this.richTextBoxRotaryTableFinish.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBoxRotaryTableFinish.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBoxRotaryTableFinish.Location = new System.Drawing.Point(12, 24);
            this.richTextBoxRotaryTableFinish.Name = "richTextBoxRotaryTableFinish";
            this.richTextBoxRotaryTableFinish.ReadOnly = true;
            this.richTextBoxRotaryTableFinish.Size = new System.Drawing.Size(922, 536);
            this.richTextBoxRotaryTableFinish.TabIndex = 0;
            this.richTextBoxRotaryTableFinish.Text = resources.GetString("richTextBoxRotaryTableFinish.Text");
            // 
            // RotaryStagePage
            // 
            this.RotaryStagePage.Controls.Add(this.labelUnitsRotaryYStage);
            this.RotaryStagePage.Controls.Add(this.label2);
            this.RotaryStagePage.Controls.Add(this.comboBoxUnitsRotaryStage);
            this.RotaryStagePage.Controls.Add(this.pictureBox3);
            this.RotaryStagePage.Controls.Add(this.groupDefaultCondition);
            this.RotaryStagePage.Controls.Add(this.groupEncoder);
            this.RotaryStagePage.Controls.Add(this.groupSpeed);
            this.RotaryStagePage.Controls.Add(this.textAxisHeight);
            this.RotaryStagePage.Controls.Add(this.labelAxisHeight);
            this.RotaryStagePage.Controls.Add(this.textWidth);
            this.RotaryStagePage.Controls.Add(this.labelWidth);
            this.RotaryStagePage.Controls.Add(this.textCountsPerRev);
            this.RotaryStagePage.Controls.Add(this.labelCountsPerRev);
            this.RotaryStagePage.Controls.Add(this.textRadius);
            this.RotaryStagePage.Controls.Add(this.labelRadius);
            this.RotaryStagePage.Model = null;
            this.RotaryStagePage.Name = "RotaryStagePage";
            this.RotaryStagePage.ReleaseSelectedItemSubscription = 0;
            this.RotaryStagePage.Size = new System.Drawing.Size(966, 592);
            this.RotaryStagePage.TabIndex = 0;
            this.RotaryStagePage.Text = "Rotary Stage Configuration";
            this.RotaryStagePage.InitializeHandler = null;
            this.RotaryStagePage.ParentPage = null;
            this.RotaryStagePage.WizardForm = null;
            // 
            // labelUnitsRotaryYStage
            // 
            this.labelUnitsRotaryYStage.AutoSize = true;
            this.labelUnitsRotaryYStage.Location = new System.Drawing.Point(76, 15);
            this.labelUnitsRotaryYStage.Name = "labelUnitsRotaryYStage";
            this.labelUnitsRotaryYStage.Size = new System.Drawing.Size(34, 13);
            this.labelUnitsRotaryYStage.TabIndex = 12;
            this.labelUnitsRotaryYStage.Text = "Units:";
            this.labelUnitsRotaryYStage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(447, 382);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 13);
            this.label2.TabIndex = 11;
            this.label2.Text = "Radius (unit)";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxUnitsRotaryStage
            // 
            this.comboBoxUnitsRotaryStage.DataSource = this.bindingSourceUnits;
            this.comboBoxUnitsRotaryStage.DisplayMember = "Name";
            this.comboBoxUnitsRotaryStage.FormattingEnabled = true;
            this.comboBoxUnitsRotaryStage.Location = new System.Drawing.Point(120, 12);
            this.comboBoxUnitsRotaryStage.Name = "comboBoxUnitsRotaryStage";
            this.comboBoxUnitsRotaryStage.Size = new System.Drawing.Size(100, 21);
            this.comboBoxUnitsRotaryStage.TabIndex = 10;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::StageConfigurationUtility2.Properties.Resources.RotaryStage;
            this.pictureBox3.Location = new System.Drawing.Point(244, 189);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(450, 207);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 9;
            this.pictureBox3.TabStop = false;
            // 
            // groupDefaultCondition
            // 
            this.groupDefaultCondition.Controls.Add(this.radioRotaryDefaultIsDisabled);
            this.groupDefaultCondition.Controls.Add(this.radioRotaryDefaultIsEnabled);
            this.groupDefaultCondition.Location = new System.Drawing.Point(244, 42);
            this.groupDefaultCondition.Name = "groupDefaultCondition";
            this.groupDefaultCondition.Size = new System.Drawing.Size(202, 81);
            this.groupDefaultCondition.TabIndex = 8;
            this.groupDefaultCondition.TabStop = false;
            this.groupDefaultCondition.Text = "Default Condition";
            // 
            // radioRotaryDefaultIsDisabled
            // 
            this.radioRotaryDefaultIsDisabled.AutoSize = true;
            this.radioRotaryDefaultIsDisabled.Location = new System.Drawing.Point(7, 49);
            this.radioRotaryDefaultIsDisabled.Name = "radioRotaryDefaultIsDisabled";
            this.radioRotaryDefaultIsDisabled.Size = new System.Drawing.Size(66, 17);
            this.radioRotaryDefaultIsDisabled.TabIndex = 1;
            this.radioRotaryDefaultIsDisabled.TabStop = true;
            this.radioRotaryDefaultIsDisabled.Text = "Disabled";
            this.radioRotaryDefaultIsDisabled.UseVisualStyleBackColor = true;
            // 
            // radioRotaryDefaultIsEnabled
            // 
            this.radioRotaryDefaultIsEnabled.AutoSize = true;
            this.radioRotaryDefaultIsEnabled.Location = new System.Drawing.Point(7, 23);
            this.radioRotaryDefaultIsEnabled.Name = "radioRotaryDefaultIsEnabled";
            this.radioRotaryDefaultIsEnabled.Size = new System.Drawing.Size(64, 17);
            this.radioRotaryDefaultIsEnabled.TabIndex = 0;
            this.radioRotaryDefaultIsEnabled.TabStop = true;
            this.radioRotaryDefaultIsEnabled.Text = "Enabled";
            this.radioRotaryDefaultIsEnabled.UseVisualStyleBackColor = true;
            // 
            // groupEncoder
            // 
            this.groupEncoder.Controls.Add(this.labelPulseWidthRotary);
            this.groupEncoder.Controls.Add(this.checkReverseDirectionRotary);
            this.groupEncoder.Controls.Add(this.groupEncoderType);
            this.groupEncoder.Controls.Add(this.textPulseWidthRotary);
            this.groupEncoder.Location = new System.Drawing.Point(18, 270);
            this.groupEncoder.Name = "groupEncoder";
            this.groupEncoder.Size = new System.Drawing.Size(202, 193);
            this.groupEncoder.TabIndex = 7;
            this.groupEncoder.TabStop = false;
            this.groupEncoder.Text = "Signal";
            // 
            // labelPulseWidthRotary
            // 
            this.labelPulseWidthRotary.AutoSize = true;
            this.labelPulseWidthRotary.Location = new System.Drawing.Point(7, 160);
            this.labelPulseWidthRotary.Name = "labelPulseWidthRotary";
            this.labelPulseWidthRotary.Size = new System.Drawing.Size(84, 13);
            this.labelPulseWidthRotary.TabIndex = 2;
            this.labelPulseWidthRotary.Text = "Pulse Width (us)";
            // 
            // checkReverseDirectionRotary
            // 
            this.checkReverseDirectionRotary.AutoSize = true;
            this.checkReverseDirectionRotary.Location = new System.Drawing.Point(13, 132);
            this.checkReverseDirectionRotary.Name = "checkReverseDirectionRotary";
            this.checkReverseDirectionRotary.Size = new System.Drawing.Size(111, 17);
            this.checkReverseDirectionRotary.TabIndex = 1;
            this.checkReverseDirectionRotary.Text = "Reverse Direction";
            this.checkReverseDirectionRotary.UseVisualStyleBackColor = true;
            // 
            // groupEncoderType
            // 
            this.groupEncoderType.Controls.Add(this.radioCcCcwRotary);
            this.groupEncoderType.Controls.Add(this.radioPulseDirRotary);
            this.groupEncoderType.Controls.Add(this.radioQuadRotary);
            this.groupEncoderType.Location = new System.Drawing.Point(6, 20);
            this.groupEncoderType.Name = "groupEncoderType";
            this.groupEncoderType.Size = new System.Drawing.Size(124, 106);
            this.groupEncoderType.TabIndex = 0;
            this.groupEncoderType.TabStop = false;
            this.groupEncoderType.Text = "Type";
            // 
            // radioCcCcwRotary
            // 
            this.radioCcCcwRotary.AutoSize = true;
            this.radioCcCcwRotary.Location = new System.Drawing.Point(7, 75);
            this.radioCcCcwRotary.Name = "radioCcCcwRotary";
            this.radioCcCcwRotary.Size = new System.Drawing.Size(69, 17);
            this.radioCcCcwRotary.TabIndex = 2;
            this.radioCcCcwRotary.TabStop = true;
            this.radioCcCcwRotary.Text = "CC/CCW";
            this.radioCcCcwRotary.UseVisualStyleBackColor = true;
            // 
            // radioPulseDirRotary
            // 
            this.radioPulseDirRotary.AutoSize = true;
            this.radioPulseDirRotary.Location = new System.Drawing.Point(7, 49);
            this.radioPulseDirRotary.Name = "radioPulseDirRotary";
            this.radioPulseDirRotary.Size = new System.Drawing.Size(64, 17);
            this.radioPulseDirRotary.TabIndex = 1;
            this.radioPulseDirRotary.TabStop = true;
            this.radioPulseDirRotary.Text = "PulseDir";
            this.radioPulseDirRotary.UseVisualStyleBackColor = true;
            // 
            // radioQuadRotary
            // 
            this.radioQuadRotary.AutoSize = true;
            this.radioQuadRotary.Location = new System.Drawing.Point(7, 23);
            this.radioQuadRotary.Name = "radioQuadRotary";
            this.radioQuadRotary.Size = new System.Drawing.Size(51, 17);
            this.radioQuadRotary.TabIndex = 0;
            this.radioQuadRotary.TabStop = true;
            this.radioQuadRotary.Text = "Quad";
            this.radioQuadRotary.UseVisualStyleBackColor = true;
            // 
            // textPulseWidthRotary
            // 
            this.textPulseWidthRotary.Location = new System.Drawing.Point(106, 157);
            this.textPulseWidthRotary.ModifyBorder = false;
            this.textPulseWidthRotary.Name = "textPulseWidthRotary";
            this.textPulseWidthRotary.Size = new System.Drawing.Size(60, 20);
            this.textPulseWidthRotary.TabIndex = 2;
            this.toolTip1.SetToolTip(this.textPulseWidthRotary, "Pulse Width");
            // 
            // groupSpeed
            // 
            this.groupSpeed.Controls.Add(this.radioSlowRotary);
            this.groupSpeed.Controls.Add(this.radioMediumRotary);
            this.groupSpeed.Controls.Add(this.radioFastRotary);
            this.groupSpeed.Location = new System.Drawing.Point(18, 158);
            this.groupSpeed.Name = "groupSpeed";
            this.groupSpeed.Size = new System.Drawing.Size(202, 106);
            this.groupSpeed.TabIndex = 4;
            this.groupSpeed.TabStop = false;
            this.groupSpeed.Text = "Speed";
            // 
            // radioSlowRotary
            // 
            this.radioSlowRotary.AutoSize = true;
            this.radioSlowRotary.Location = new System.Drawing.Point(7, 75);
            this.radioSlowRotary.Name = "radioSlowRotary";
            this.radioSlowRotary.Size = new System.Drawing.Size(48, 17);
            this.radioSlowRotary.TabIndex = 2;
            this.radioSlowRotary.TabStop = true;
            this.radioSlowRotary.Text = "Slow";
            this.radioSlowRotary.UseVisualStyleBackColor = true;
            // 
            // radioMediumRotary
            // 
            this.radioMediumRotary.AutoSize = true;
            this.radioMediumRotary.Location = new System.Drawing.Point(7, 49);
            this.radioMediumRotary.Name = "radioMediumRotary";
            this.radioMediumRotary.Size = new System.Drawing.Size(62, 17);
            this.radioMediumRotary.TabIndex = 1;
            this.radioMediumRotary.TabStop = true;
            this.radioMediumRotary.Text = "Medium";
            this.radioMediumRotary.UseVisualStyleBackColor = true;
            // 
            // radioFastRotary
            // 
            this.radioFastRotary.AutoSize = true;
            this.radioFastRotary.Location = new System.Drawing.Point(7, 24);
            this.radioFastRotary.Name = "radioFastRotary";
            this.radioFastRotary.Size = new System.Drawing.Size(45, 17);
            this.radioFastRotary.TabIndex = 0;
            this.radioFastRotary.TabStop = true;
            this.radioFastRotary.Text = "Fast";
            this.radioFastRotary.UseVisualStyleBackColor = true;
            // 
            // textAxisHeight
            // 
            this.textAxisHeight.Location = new System.Drawing.Point(120, 129);
            this.textAxisHeight.ModifyBorder = false;
            this.textAxisHeight.Name = "textAxisHeight";
            this.textAxisHeight.Size = new System.Drawing.Size(100, 20);
            this.textAxisHeight.TabIndex = 3;
            this.toolTip1.SetToolTip(this.textAxisHeight, "Axis Height");
            // 
            // labelAxisHeight
            // 
            this.labelAxisHeight.AutoSize = true;
            this.labelAxisHeight.Location = new System.Drawing.Point(15, 132);
            this.labelAxisHeight.Name = "labelAxisHeight";
            this.labelAxisHeight.Size = new System.Drawing.Size(86, 13);
            this.labelAxisHeight.TabIndex = 4;
            this.labelAxisHeight.Text = "Axis Height (unit)";
            // 
            // textWidth
            // 
            this.textWidth.Location = new System.Drawing.Point(120, 71);
            this.textWidth.ModifyBorder = false;
            this.textWidth.Name = "textWidth";
            this.textWidth.Size = new System.Drawing.Size(100, 20);
            this.textWidth.TabIndex = 1;
            this.toolTip1.SetToolTip(this.textWidth, "Width");
            // 
            // labelWidth
            // 
            this.labelWidth.AutoSize = true;
            this.labelWidth.Location = new System.Drawing.Point(45, 74);
            this.labelWidth.Name = "labelWidth";
            this.labelWidth.Size = new System.Drawing.Size(61, 13);
            this.labelWidth.TabIndex = 4;
            this.labelWidth.Text = "Width (unit)";
            // 
            // textCountsPerRev
            // 
            this.textCountsPerRev.Location = new System.Drawing.Point(120, 100);
            this.textCountsPerRev.ModifyBorder = false;
            this.textCountsPerRev.Name = "textCountsPerRev";
            this.textCountsPerRev.Size = new System.Drawing.Size(100, 20);
            this.textCountsPerRev.TabIndex = 2;
            this.toolTip1.SetToolTip(this.textCountsPerRev, "Encoder counts per revolution for this axis.");
            // 
            // labelCountsPerRev
            // 
            this.labelCountsPerRev.AutoSize = true;
            this.labelCountsPerRev.Location = new System.Drawing.Point(45, 103);
            this.labelCountsPerRev.Name = "labelCountsPerRev";
            this.labelCountsPerRev.Size = new System.Drawing.Size(65, 13);
            this.labelCountsPerRev.TabIndex = 2;
            this.labelCountsPerRev.Text = "Counts/Rev";
            // 
            // textRadius
            // 
            this.textRadius.Location = new System.Drawing.Point(120, 42);
            this.textRadius.ModifyBorder = false;
            this.textRadius.Name = "textRadius";
            this.textRadius.Size = new System.Drawing.Size(100, 20);
            this.textRadius.TabIndex = 0;
            this.toolTip1.SetToolTip(this.textRadius, "Radius");
            // 
            // labelRadius
            // 
            this.labelRadius.AutoSize = true;
            this.labelRadius.Location = new System.Drawing.Point(45, 45);
            this.labelRadius.Name = "labelRadius";
            this.labelRadius.Size = new System.Drawing.Size(66, 13);
            this.labelRadius.TabIndex = 0;
            this.labelRadius.Text = "Radius (unit)";
            this.labelRadius.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LinearStagePage
            // 
            this.LinearStagePage.Controls.Add(this.label3);
            this.LinearStagePage.Controls.Add(this.comboBoxUnitsLinearStage);
            this.LinearStagePage.Controls.Add(this.groupBox10);
            this.LinearStagePage.Controls.Add(this.groupBox9);
            this.LinearStagePage.Controls.Add(this.groupHomeSensor);
            this.LinearStagePage.Controls.Add(this.groupBox3);
            this.LinearStagePage.Controls.Add(this.groupBox5);
            this.LinearStagePage.Controls.Add(this.textTravelLength);
            this.LinearStagePage.Controls.Add(this.labelTravelLength);
            this.LinearStagePage.Controls.Add(this.textCountsPerLength);
            this.LinearStagePage.Controls.Add(this.labelCountsPerLength);
            this.LinearStagePage.Controls.Add(this.pictureBox2);
            this.LinearStagePage.Model = null;
            this.LinearStagePage.Name = "LinearStagePage";
            this.LinearStagePage.ReleaseSelectedItemSubscription = 0;
            this.LinearStagePage.Size = new System.Drawing.Size(966, 592);
            this.LinearStagePage.TabIndex = 10;
            this.LinearStagePage.Text = "Linear Stage Configuration";
            this.LinearStagePage.InitializeHandler = null;
            this.LinearStagePage.ParentPage = null;
            this.LinearStagePage.WizardForm = null;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(82, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(34, 13);
            this.label3.TabIndex = 24;
            this.label3.Text = "Units:";
            // 
            // comboBoxUnitsLinearStage
            // 
            this.comboBoxUnitsLinearStage.DataSource = this.bindingSourceUnits;
            this.comboBoxUnitsLinearStage.DisplayMember = "Name";
            this.comboBoxUnitsLinearStage.FormattingEnabled = true;
            this.comboBoxUnitsLinearStage.Location = new System.Drawing.Point(119, 12);
            this.comboBoxUnitsLinearStage.Name = "comboBoxUnitsLinearStage";
            this.comboBoxUnitsLinearStage.Size = new System.Drawing.Size(121, 21);
            this.comboBoxUnitsLinearStage.TabIndex = 23;
            // 
            // groupBox10
            // 
            this.groupBox10.BackColor = System.Drawing.SystemColors.Window;
            this.groupBox10.Controls.Add(this.checkBoxHeadIsConnected);
            this.groupBox10.Location = new System.Drawing.Point(12, 105);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(227, 48);
            this.groupBox10.TabIndex = 22;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Stage/ScanHead Relationship";
            // 
            // checkBoxHeadIsConnected
            // 
            this.checkBoxHeadIsConnected.AutoSize = true;
            this.checkBoxHeadIsConnected.Location = new System.Drawing.Point(7, 23);
            this.checkBoxHeadIsConnected.Name = "checkBoxHeadIsConnected";
            this.checkBoxHeadIsConnected.Size = new System.Drawing.Size(149, 17);
            this.checkBoxHeadIsConnected.TabIndex = 0;
            this.checkBoxHeadIsConnected.Text = "Head is connected to axis";
            this.toolTip1.SetToolTip(this.checkBoxHeadIsConnected, "If connected, then when this axis of the stage moves, then the scan head will als" +
        "o move.");
            this.checkBoxHeadIsConnected.UseVisualStyleBackColor = true;
            // 
            // groupBox9
            // 
            this.groupBox9.BackColor = System.Drawing.SystemColors.Window;
            this.groupBox9.Controls.Add(this.radioButtonLinearSlave);
            this.groupBox9.Controls.Add(this.radioButtonLinearMaster);
            this.groupBox9.Location = new System.Drawing.Point(12, 48);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(227, 45);
            this.groupBox9.TabIndex = 21;
            this.groupBox9.TabStop = false;
            // 
            // radioButtonLinearSlave
            // 
            this.radioButtonLinearSlave.AutoSize = true;
            this.radioButtonLinearSlave.Location = new System.Drawing.Point(74, 20);
            this.radioButtonLinearSlave.Name = "radioButtonLinearSlave";
            this.radioButtonLinearSlave.Size = new System.Drawing.Size(52, 17);
            this.radioButtonLinearSlave.TabIndex = 0;
            this.radioButtonLinearSlave.TabStop = true;
            this.radioButtonLinearSlave.Text = "Slave";
            this.toolTip1.SetToolTip(this.radioButtonLinearSlave, "Set to Slave if using encoder feedback.");
            this.radioButtonLinearSlave.UseVisualStyleBackColor = true;
            this.radioButtonLinearSlave.CheckedChanged += new System.EventHandler(this.radioButtonLinearSlave_CheckedChanged);
            // 
            // radioButtonLinearMaster
            // 
            this.radioButtonLinearMaster.AutoSize = true;
            this.radioButtonLinearMaster.Location = new System.Drawing.Point(7, 20);
            this.radioButtonLinearMaster.Name = "radioButtonLinearMaster";
            this.radioButtonLinearMaster.Size = new System.Drawing.Size(57, 17);
            this.radioButtonLinearMaster.TabIndex = 0;
            this.radioButtonLinearMaster.TabStop = true;
            this.radioButtonLinearMaster.Text = "Master";
            this.toolTip1.SetToolTip(this.radioButtonLinearMaster, "Set to Master if driving an external axis.");
            this.radioButtonLinearMaster.UseVisualStyleBackColor = true;
            // 
            // groupHomeSensor
            // 
            this.groupHomeSensor.Controls.Add(this.checkBoxCenterTheOrigin);
            this.groupHomeSensor.Controls.Add(this.labelHomeSensorToOrigin);
            this.groupHomeSensor.Controls.Add(this.groupHomeSensorPosition);
            this.groupHomeSensor.Controls.Add(this.groupActive);
            this.groupHomeSensor.Controls.Add(this.textHomeSensorToOrigin);
            this.groupHomeSensor.Location = new System.Drawing.Point(256, 48);
            this.groupHomeSensor.Name = "groupHomeSensor";
            this.groupHomeSensor.Size = new System.Drawing.Size(443, 101);
            this.groupHomeSensor.TabIndex = 19;
            this.groupHomeSensor.TabStop = false;
            this.groupHomeSensor.Text = "Home Sensor";
            // 
            // checkBoxCenterTheOrigin
            // 
            this.checkBoxCenterTheOrigin.AutoSize = true;
            this.checkBoxCenterTheOrigin.Location = new System.Drawing.Point(263, 35);
            this.checkBoxCenterTheOrigin.Name = "checkBoxCenterTheOrigin";
            this.checkBoxCenterTheOrigin.Size = new System.Drawing.Size(109, 17);
            this.checkBoxCenterTheOrigin.TabIndex = 4;
            this.checkBoxCenterTheOrigin.Text = "Center The Origin";
            this.toolTip1.SetToolTip(this.checkBoxCenterTheOrigin, "If selected, then we want to automatically center the origin of this axis between" +
        " the home sensor and the max travel position away from the sensor.");
            this.checkBoxCenterTheOrigin.UseVisualStyleBackColor = true;
            this.checkBoxCenterTheOrigin.CheckedChanged += new System.EventHandler(this.checkBoxCenterTheOrigin_CheckedChanged);
            // 
            // labelHomeSensorToOrigin
            // 
            this.labelHomeSensorToOrigin.Location = new System.Drawing.Point(260, 57);
            this.labelHomeSensorToOrigin.Name = "labelHomeSensorToOrigin";
            this.labelHomeSensorToOrigin.Size = new System.Drawing.Size(68, 36);
            this.labelHomeSensorToOrigin.TabIndex = 2;
            this.labelHomeSensorToOrigin.Text = "Distance to Origin (xxx)";
            // 
            // groupHomeSensorPosition
            // 
            this.groupHomeSensorPosition.Controls.Add(this.radioNegativeEnd);
            this.groupHomeSensorPosition.Controls.Add(this.radioPositiveEnd);
            this.groupHomeSensorPosition.Location = new System.Drawing.Point(124, 20);
            this.groupHomeSensorPosition.Name = "groupHomeSensorPosition";
            this.groupHomeSensorPosition.Size = new System.Drawing.Size(118, 74);
            this.groupHomeSensorPosition.TabIndex = 1;
            this.groupHomeSensorPosition.TabStop = false;
            this.groupHomeSensorPosition.Text = "Position (World)";
            // 
            // radioNegativeEnd
            // 
            this.radioNegativeEnd.AutoSize = true;
            this.radioNegativeEnd.Location = new System.Drawing.Point(7, 48);
            this.radioNegativeEnd.Name = "radioNegativeEnd";
            this.radioNegativeEnd.Size = new System.Drawing.Size(90, 17);
            this.radioNegativeEnd.TabIndex = 1;
            this.radioNegativeEnd.TabStop = true;
            this.radioNegativeEnd.Text = "Negative End";
            this.radioNegativeEnd.UseVisualStyleBackColor = true;
            // 
            // radioPositiveEnd
            // 
            this.radioPositiveEnd.AutoSize = true;
            this.radioPositiveEnd.Location = new System.Drawing.Point(6, 23);
            this.radioPositiveEnd.Name = "radioPositiveEnd";
            this.radioPositiveEnd.Size = new System.Drawing.Size(84, 17);
            this.radioPositiveEnd.TabIndex = 0;
            this.radioPositiveEnd.TabStop = true;
            this.radioPositiveEnd.Text = "Positive End";
            this.radioPositiveEnd.UseVisualStyleBackColor = true;
            // 
            // groupActive
            // 
            this.groupActive.Controls.Add(this.labelHomeSensorState);
            this.groupActive.Controls.Add(this.radioActiveHigh);
            this.groupActive.Controls.Add(this.radioActiveLow);
            this.groupActive.Location = new System.Drawing.Point(6, 22);
            this.groupActive.Name = "groupActive";
            this.groupActive.Size = new System.Drawing.Size(112, 72);
            this.groupActive.TabIndex = 0;
            this.groupActive.TabStop = false;
            this.groupActive.Text = "Active";
            // 
            // labelHomeSensorState
            // 
            this.labelHomeSensorState.AutoSize = true;
            this.labelHomeSensorState.Location = new System.Drawing.Point(65, 36);
            this.labelHomeSensorState.Name = "labelHomeSensorState";
            this.labelHomeSensorState.Size = new System.Drawing.Size(22, 13);
            this.labelHomeSensorState.TabIndex = 2;
            this.labelHomeSensorState.Text = "xxx";
            // 
            // radioActiveHigh
            // 
            this.radioActiveHigh.AutoSize = true;
            this.radioActiveHigh.Location = new System.Drawing.Point(7, 47);
            this.radioActiveHigh.Name = "radioActiveHigh";
            this.radioActiveHigh.Size = new System.Drawing.Size(47, 17);
            this.radioActiveHigh.TabIndex = 1;
            this.radioActiveHigh.TabStop = true;
            this.radioActiveHigh.Text = "High";
            this.radioActiveHigh.UseVisualStyleBackColor = true;
            this.radioActiveHigh.CheckedChanged += new System.EventHandler(this.radioActiveHigh_CheckedChanged);
            // 
            // radioActiveLow
            // 
            this.radioActiveLow.AutoSize = true;
            this.radioActiveLow.Location = new System.Drawing.Point(7, 23);
            this.radioActiveLow.Name = "radioActiveLow";
            this.radioActiveLow.Size = new System.Drawing.Size(45, 17);
            this.radioActiveLow.TabIndex = 0;
            this.radioActiveLow.TabStop = true;
            this.radioActiveLow.Text = "Low";
            this.radioActiveLow.UseVisualStyleBackColor = true;
            this.radioActiveLow.CheckedChanged += new System.EventHandler(this.radioActiveLow_CheckedChanged);
            // 
            // textHomeSensorToOrigin
            // 
            this.textHomeSensorToOrigin.Location = new System.Drawing.Point(334, 64);
            this.textHomeSensorToOrigin.Name = "textHomeSensorToOrigin";
            this.textHomeSensorToOrigin.Size = new System.Drawing.Size(100, 20);
            this.textHomeSensorToOrigin.TabIndex = 3;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.labelPulseWidthLinear);
            this.groupBox3.Controls.Add(this.checkReverseDirectionLinear);
            this.groupBox3.Controls.Add(this.groupBox4);
            this.groupBox3.Controls.Add(this.textPulseWidthLinear);
            this.groupBox3.Location = new System.Drawing.Point(19, 326);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(227, 132);
            this.groupBox3.TabIndex = 15;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Signal";
            // 
            // labelPulseWidthLinear
            // 
            this.labelPulseWidthLinear.AutoSize = true;
            this.labelPulseWidthLinear.Location = new System.Drawing.Point(11, 103);
            this.labelPulseWidthLinear.Name = "labelPulseWidthLinear";
            this.labelPulseWidthLinear.Size = new System.Drawing.Size(84, 13);
            this.labelPulseWidthLinear.TabIndex = 2;
            this.labelPulseWidthLinear.Text = "Pulse Width (us)";
            // 
            // checkReverseDirectionLinear
            // 
            this.checkReverseDirectionLinear.AutoSize = true;
            this.checkReverseDirectionLinear.Location = new System.Drawing.Point(13, 75);
            this.checkReverseDirectionLinear.Name = "checkReverseDirectionLinear";
            this.checkReverseDirectionLinear.Size = new System.Drawing.Size(111, 17);
            this.checkReverseDirectionLinear.TabIndex = 1;
            this.checkReverseDirectionLinear.Text = "Reverse Direction";
            this.checkReverseDirectionLinear.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.radioCcCcwLinear);
            this.groupBox4.Controls.Add(this.radioPulseDirLinear);
            this.groupBox4.Controls.Add(this.radioQuadLinear);
            this.groupBox4.Location = new System.Drawing.Point(6, 20);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(215, 49);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Type";
            // 
            // radioCcCcwLinear
            // 
            this.radioCcCcwLinear.AutoSize = true;
            this.radioCcCcwLinear.Location = new System.Drawing.Point(141, 23);
            this.radioCcCcwLinear.Name = "radioCcCcwLinear";
            this.radioCcCcwLinear.Size = new System.Drawing.Size(69, 17);
            this.radioCcCcwLinear.TabIndex = 2;
            this.radioCcCcwLinear.TabStop = true;
            this.radioCcCcwLinear.Text = "CC/CCW";
            this.radioCcCcwLinear.UseVisualStyleBackColor = true;
            // 
            // radioPulseDirLinear
            // 
            this.radioPulseDirLinear.AutoSize = true;
            this.radioPulseDirLinear.Location = new System.Drawing.Point(67, 23);
            this.radioPulseDirLinear.Name = "radioPulseDirLinear";
            this.radioPulseDirLinear.Size = new System.Drawing.Size(64, 17);
            this.radioPulseDirLinear.TabIndex = 1;
            this.radioPulseDirLinear.TabStop = true;
            this.radioPulseDirLinear.Text = "PulseDir";
            this.radioPulseDirLinear.UseVisualStyleBackColor = true;
            // 
            // radioQuadLinear
            // 
            this.radioQuadLinear.AutoSize = true;
            this.radioQuadLinear.Location = new System.Drawing.Point(7, 23);
            this.radioQuadLinear.Name = "radioQuadLinear";
            this.radioQuadLinear.Size = new System.Drawing.Size(51, 17);
            this.radioQuadLinear.TabIndex = 0;
            this.radioQuadLinear.TabStop = true;
            this.radioQuadLinear.Text = "Quad";
            this.radioQuadLinear.UseVisualStyleBackColor = true;
            // 
            // textPulseWidthLinear
            // 
            this.textPulseWidthLinear.Location = new System.Drawing.Point(110, 100);
            this.textPulseWidthLinear.ModifyBorder = false;
            this.textPulseWidthLinear.Name = "textPulseWidthLinear";
            this.textPulseWidthLinear.Size = new System.Drawing.Size(68, 20);
            this.textPulseWidthLinear.TabIndex = 3;
            this.toolTip1.SetToolTip(this.textPulseWidthLinear, "Pulse Width");
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.radioSlowLinear);
            this.groupBox5.Controls.Add(this.radioMediumLinear);
            this.groupBox5.Controls.Add(this.radioFastLinear);
            this.groupBox5.Location = new System.Drawing.Point(12, 250);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(227, 49);
            this.groupBox5.TabIndex = 14;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Speed";
            // 
            // radioSlowLinear
            // 
            this.radioSlowLinear.AutoSize = true;
            this.radioSlowLinear.Location = new System.Drawing.Point(135, 24);
            this.radioSlowLinear.Name = "radioSlowLinear";
            this.radioSlowLinear.Size = new System.Drawing.Size(48, 17);
            this.radioSlowLinear.TabIndex = 2;
            this.radioSlowLinear.TabStop = true;
            this.radioSlowLinear.Text = "Slow";
            this.radioSlowLinear.UseVisualStyleBackColor = true;
            // 
            // radioMediumLinear
            // 
            this.radioMediumLinear.AutoSize = true;
            this.radioMediumLinear.Location = new System.Drawing.Point(59, 24);
            this.radioMediumLinear.Name = "radioMediumLinear";
            this.radioMediumLinear.Size = new System.Drawing.Size(62, 17);
            this.radioMediumLinear.TabIndex = 1;
            this.radioMediumLinear.TabStop = true;
            this.radioMediumLinear.Text = "Medium";
            this.radioMediumLinear.UseVisualStyleBackColor = true;
            // 
            // radioFastLinear
            // 
            this.radioFastLinear.AutoSize = true;
            this.radioFastLinear.Location = new System.Drawing.Point(7, 24);
            this.radioFastLinear.Name = "radioFastLinear";
            this.radioFastLinear.Size = new System.Drawing.Size(45, 17);
            this.radioFastLinear.TabIndex = 0;
            this.radioFastLinear.TabStop = true;
            this.radioFastLinear.Text = "Fast";
            this.radioFastLinear.UseVisualStyleBackColor = true;
            // 
            // textTravelLength
            // 
            this.textTravelLength.Location = new System.Drawing.Point(133, 195);
            this.textTravelLength.ModifyBorder = false;
            this.textTravelLength.Name = "textTravelLength";
            this.textTravelLength.Size = new System.Drawing.Size(99, 20);
            this.textTravelLength.TabIndex = 13;
            this.toolTip1.SetToolTip(this.textTravelLength, "Travel Length");
            // 
            // labelTravelLength
            // 
            this.labelTravelLength.AutoSize = true;
            this.labelTravelLength.Location = new System.Drawing.Point(16, 198);
            this.labelTravelLength.Name = "labelTravelLength";
            this.labelTravelLength.Size = new System.Drawing.Size(99, 13);
            this.labelTravelLength.TabIndex = 12;
            this.labelTravelLength.Text = "Travel Length (unit)";
            // 
            // textCountsPerLength
            // 
            this.textCountsPerLength.Location = new System.Drawing.Point(133, 166);
            this.textCountsPerLength.ModifyBorder = false;
            this.textCountsPerLength.Name = "textCountsPerLength";
            this.textCountsPerLength.Size = new System.Drawing.Size(99, 20);
            this.textCountsPerLength.TabIndex = 9;
            this.toolTip1.SetToolTip(this.textCountsPerLength, "Encoder counts per length for this axis.");
            // 
            // labelCountsPerLength
            // 
            this.labelCountsPerLength.AutoSize = true;
            this.labelCountsPerLength.Location = new System.Drawing.Point(40, 169);
            this.labelCountsPerLength.Name = "labelCountsPerLength";
            this.labelCountsPerLength.Size = new System.Drawing.Size(78, 13);
            this.labelCountsPerLength.TabIndex = 8;
            this.labelCountsPerLength.Text = "Counts/Length";
            this.labelCountsPerLength.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::StageConfigurationUtility2.Properties.Resources.LinearStage;
            this.pictureBox2.Location = new System.Drawing.Point(284, 201);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(443, 210);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 20;
            this.pictureBox2.TabStop = false;
            // 
            // ConveyorPage
            // 
            this.ConveyorPage.Controls.Add(this.comboBoxUnitsConveyor);
            this.ConveyorPage.Controls.Add(this.labelUnitsConveyor);
            this.ConveyorPage.Controls.Add(this.groupBoxConveyorSetupEncoder);
            this.ConveyorPage.Controls.Add(this.groupBoxConveyorSetupSimulator);
            this.ConveyorPage.Controls.Add(this.groupBoxConveyorSetupSensor);
            this.ConveyorPage.Controls.Add(this.groupBoxConveyorSetupNoSensor);
            this.ConveyorPage.Controls.Add(this.groupBoxConveyorFeedback);
            this.ConveyorPage.Controls.Add(this.groupBoxConveyorSensorPresence);
            this.ConveyorPage.Controls.Add(this.groupBoxConveyorDirectionOfTravel);
            this.ConveyorPage.Controls.Add(this.pictureBox4);
            this.ConveyorPage.Model = null;
            this.ConveyorPage.Name = "ConveyorPage";
            this.ConveyorPage.ReleaseSelectedItemSubscription = 0;
            this.ConveyorPage.Size = new System.Drawing.Size(874, 644);
            this.ConveyorPage.TabIndex = 12;
            this.ConveyorPage.Text = "Conveyor Configuration";
            this.ConveyorPage.InitializeHandler = null;
            this.ConveyorPage.ParentPage = null;
            this.ConveyorPage.WizardForm = null;
            // 
            // comboBoxUnitsConveyor
            // 
            this.comboBoxUnitsConveyor.DataSource = this.bindingSourceUnits;
            this.comboBoxUnitsConveyor.DisplayMember = "Name";
            this.comboBoxUnitsConveyor.FormattingEnabled = true;
            this.comboBoxUnitsConveyor.Location = new System.Drawing.Point(150, 19);
            this.comboBoxUnitsConveyor.Name = "comboBoxUnitsConveyor";
            this.comboBoxUnitsConveyor.Size = new System.Drawing.Size(121, 21);
            this.comboBoxUnitsConveyor.TabIndex = 10;
            // 
            // labelUnitsConveyor
            // 
            this.labelUnitsConveyor.AutoSize = true;
            this.labelUnitsConveyor.Location = new System.Drawing.Point(109, 22);
            this.labelUnitsConveyor.Name = "labelUnitsConveyor";
            this.labelUnitsConveyor.Size = new System.Drawing.Size(34, 13);
            this.labelUnitsConveyor.TabIndex = 9;
            this.labelUnitsConveyor.Text = "Units:";
            // 
            // groupBoxConveyorSetupEncoder
            // 
            this.groupBoxConveyorSetupEncoder.Controls.Add(this.textBoxDirectionRelationshipStatus);
            this.groupBoxConveyorSetupEncoder.Controls.Add(this.DirectionRelationshipStatus);
            this.groupBoxConveyorSetupEncoder.Controls.Add(this.groupBoxRelationship);
            this.groupBoxConveyorSetupEncoder.Controls.Add(this.textBoxConveyorCountsPerLength);
            this.groupBoxConveyorSetupEncoder.Controls.Add(this.labelConveyorCountsPerLength);
            this.groupBoxConveyorSetupEncoder.Location = new System.Drawing.Point(17, 206);
            this.groupBoxConveyorSetupEncoder.Name = "groupBoxConveyorSetupEncoder";
            this.groupBoxConveyorSetupEncoder.Size = new System.Drawing.Size(403, 127);
            this.groupBoxConveyorSetupEncoder.TabIndex = 8;
            this.groupBoxConveyorSetupEncoder.TabStop = false;
            this.groupBoxConveyorSetupEncoder.Text = "Setup:  Encoder";
            // 
            // textBoxDirectionRelationshipStatus
            // 
            this.textBoxDirectionRelationshipStatus.Location = new System.Drawing.Point(56, 97);
            this.textBoxDirectionRelationshipStatus.Name = "textBoxDirectionRelationshipStatus";
            this.textBoxDirectionRelationshipStatus.Size = new System.Drawing.Size(341, 20);
            this.textBoxDirectionRelationshipStatus.TabIndex = 1;
            // 
            // DirectionRelationshipStatus
            // 
            this.DirectionRelationshipStatus.AutoSize = true;
            this.DirectionRelationshipStatus.Location = new System.Drawing.Point(10, 100);
            this.DirectionRelationshipStatus.Name = "DirectionRelationshipStatus";
            this.DirectionRelationshipStatus.Size = new System.Drawing.Size(37, 13);
            this.DirectionRelationshipStatus.TabIndex = 0;
            this.DirectionRelationshipStatus.Text = "Status";
            // 
            // groupBoxRelationship
            // 
            this.groupBoxRelationship.Controls.Add(this.radioButtonRelationshipInverted);
            this.groupBoxRelationship.Controls.Add(this.radioButtonRelationshipStandard);
            this.groupBoxRelationship.Location = new System.Drawing.Point(26, 51);
            this.groupBoxRelationship.Name = "groupBoxRelationship";
            this.groupBoxRelationship.Size = new System.Drawing.Size(371, 40);
            this.groupBoxRelationship.TabIndex = 2;
            this.groupBoxRelationship.TabStop = false;
            this.groupBoxRelationship.Text = "Conveyor/Encoder Movement Direction Relationship";
            // 
            // radioButtonRelationshipInverted
            // 
            this.radioButtonRelationshipInverted.AutoSize = true;
            this.radioButtonRelationshipInverted.Location = new System.Drawing.Point(122, 15);
            this.radioButtonRelationshipInverted.Name = "radioButtonRelationshipInverted";
            this.radioButtonRelationshipInverted.Size = new System.Drawing.Size(64, 17);
            this.radioButtonRelationshipInverted.TabIndex = 1;
            this.radioButtonRelationshipInverted.TabStop = true;
            this.radioButtonRelationshipInverted.Text = "Inverted";
            this.radioButtonRelationshipInverted.UseVisualStyleBackColor = true;
            this.radioButtonRelationshipInverted.CheckedChanged += new System.EventHandler(this.radioButtonRelationshipInverted_CheckedChanged);
            // 
            // radioButtonRelationshipStandard
            // 
            this.radioButtonRelationshipStandard.AutoSize = true;
            this.radioButtonRelationshipStandard.Location = new System.Drawing.Point(43, 15);
            this.radioButtonRelationshipStandard.Name = "radioButtonRelationshipStandard";
            this.radioButtonRelationshipStandard.Size = new System.Drawing.Size(68, 17);
            this.radioButtonRelationshipStandard.TabIndex = 0;
            this.radioButtonRelationshipStandard.TabStop = true;
            this.radioButtonRelationshipStandard.Text = "Standard";
            this.radioButtonRelationshipStandard.UseVisualStyleBackColor = true;
            this.radioButtonRelationshipStandard.CheckedChanged += new System.EventHandler(this.radioButtonRelationshipStandard_CheckedChanged);
            // 
            // textBoxConveyorCountsPerLength
            // 
            this.textBoxConveyorCountsPerLength.Location = new System.Drawing.Point(26, 22);
            this.textBoxConveyorCountsPerLength.ModifyBorder = false;
            this.textBoxConveyorCountsPerLength.Name = "textBoxConveyorCountsPerLength";
            this.textBoxConveyorCountsPerLength.Size = new System.Drawing.Size(60, 20);
            this.textBoxConveyorCountsPerLength.TabIndex = 2;
            this.toolTip1.SetToolTip(this.textBoxConveyorCountsPerLength, "Conveyor Counts Per Length");
            // 
            // labelConveyorCountsPerLength
            // 
            this.labelConveyorCountsPerLength.AutoSize = true;
            this.labelConveyorCountsPerLength.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelConveyorCountsPerLength.Location = new System.Drawing.Point(92, 25);
            this.labelConveyorCountsPerLength.Name = "labelConveyorCountsPerLength";
            this.labelConveyorCountsPerLength.Size = new System.Drawing.Size(70, 13);
            this.labelConveyorCountsPerLength.TabIndex = 3;
            this.labelConveyorCountsPerLength.Text = "Counts/xxxxx";
            this.labelConveyorCountsPerLength.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBoxConveyorSetupSimulator
            // 
            this.groupBoxConveyorSetupSimulator.Controls.Add(this.textBoxConveyorVelocity);
            this.groupBoxConveyorSetupSimulator.Controls.Add(this.labelConveyorVelocity);
            this.groupBoxConveyorSetupSimulator.Location = new System.Drawing.Point(17, 143);
            this.groupBoxConveyorSetupSimulator.Name = "groupBoxConveyorSetupSimulator";
            this.groupBoxConveyorSetupSimulator.Size = new System.Drawing.Size(403, 57);
            this.groupBoxConveyorSetupSimulator.TabIndex = 7;
            this.groupBoxConveyorSetupSimulator.TabStop = false;
            this.groupBoxConveyorSetupSimulator.Text = "Setup:  Simulated Encoder";
            // 
            // textBoxConveyorVelocity
            // 
            this.textBoxConveyorVelocity.Location = new System.Drawing.Point(26, 22);
            this.textBoxConveyorVelocity.ModifyBorder = false;
            this.textBoxConveyorVelocity.Name = "textBoxConveyorVelocity";
            this.textBoxConveyorVelocity.Size = new System.Drawing.Size(60, 20);
            this.textBoxConveyorVelocity.TabIndex = 2;
            this.toolTip1.SetToolTip(this.textBoxConveyorVelocity, "Conveyor Velocity");
            // 
            // labelConveyorVelocity
            // 
            this.labelConveyorVelocity.AutoSize = true;
            this.labelConveyorVelocity.Location = new System.Drawing.Point(92, 25);
            this.labelConveyorVelocity.Name = "labelConveyorVelocity";
            this.labelConveyorVelocity.Size = new System.Drawing.Size(88, 13);
            this.labelConveyorVelocity.TabIndex = 3;
            this.labelConveyorVelocity.Text = "Velocity (xxxxx/s)";
            this.labelConveyorVelocity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBoxConveyorSetupSensor
            // 
            this.groupBoxConveyorSetupSensor.Controls.Add(this.groupBoxConveyorSensorState);
            this.groupBoxConveyorSetupSensor.Controls.Add(this.labelTargetToScanHead);
            this.groupBoxConveyorSetupSensor.Controls.Add(this.groupBoxConveyorSensorSignal);
            this.groupBoxConveyorSetupSensor.Controls.Add(this.textBoxTargetToScanHead);
            this.groupBoxConveyorSetupSensor.Location = new System.Drawing.Point(519, 215);
            this.groupBoxConveyorSetupSensor.Name = "groupBoxConveyorSetupSensor";
            this.groupBoxConveyorSetupSensor.Size = new System.Drawing.Size(297, 127);
            this.groupBoxConveyorSetupSensor.TabIndex = 6;
            this.groupBoxConveyorSetupSensor.TabStop = false;
            this.groupBoxConveyorSetupSensor.Text = "Setup:  Target Sensor";
            // 
            // groupBoxConveyorSensorState
            // 
            this.groupBoxConveyorSensorState.Controls.Add(this.labelConveyorTargetSensorState);
            this.groupBoxConveyorSensorState.Location = new System.Drawing.Point(164, 51);
            this.groupBoxConveyorSensorState.Name = "groupBoxConveyorSensorState";
            this.groupBoxConveyorSensorState.Size = new System.Drawing.Size(123, 70);
            this.groupBoxConveyorSensorState.TabIndex = 4;
            this.groupBoxConveyorSensorState.TabStop = false;
            this.groupBoxConveyorSensorState.Text = "Current State";
            // 
            // labelConveyorTargetSensorState
            // 
            this.labelConveyorTargetSensorState.AutoSize = true;
            this.labelConveyorTargetSensorState.Location = new System.Drawing.Point(28, 33);
            this.labelConveyorTargetSensorState.Name = "labelConveyorTargetSensorState";
            this.labelConveyorTargetSensorState.Size = new System.Drawing.Size(50, 13);
            this.labelConveyorTargetSensorState.TabIndex = 3;
            this.labelConveyorTargetSensorState.Text = "High (on)";
            // 
            // labelTargetToScanHead
            // 
            this.labelTargetToScanHead.AutoSize = true;
            this.labelTargetToScanHead.Location = new System.Drawing.Point(87, 25);
            this.labelTargetToScanHead.Name = "labelTargetToScanHead";
            this.labelTargetToScanHead.Size = new System.Drawing.Size(180, 13);
            this.labelTargetToScanHead.TabIndex = 3;
            this.labelTargetToScanHead.Text = "Target to Scan Head Distance xxxxx";
            this.labelTargetToScanHead.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.labelTargetToScanHead, "Distance from the target sensor to the scan head origin (absolute value)");
            // 
            // groupBoxConveyorSensorSignal
            // 
            this.groupBoxConveyorSensorSignal.Controls.Add(this.radioButtonActiveHigh);
            this.groupBoxConveyorSensorSignal.Controls.Add(this.radioButtonActiveLow);
            this.groupBoxConveyorSensorSignal.Location = new System.Drawing.Point(21, 51);
            this.groupBoxConveyorSensorSignal.Name = "groupBoxConveyorSensorSignal";
            this.groupBoxConveyorSensorSignal.Size = new System.Drawing.Size(136, 70);
            this.groupBoxConveyorSensorSignal.TabIndex = 1;
            this.groupBoxConveyorSensorSignal.TabStop = false;
            this.groupBoxConveyorSensorSignal.Text = "Signal";
            // 
            // radioButtonActiveHigh
            // 
            this.radioButtonActiveHigh.AutoSize = true;
            this.radioButtonActiveHigh.Location = new System.Drawing.Point(7, 45);
            this.radioButtonActiveHigh.Name = "radioButtonActiveHigh";
            this.radioButtonActiveHigh.Size = new System.Drawing.Size(80, 17);
            this.radioButtonActiveHigh.TabIndex = 0;
            this.radioButtonActiveHigh.TabStop = true;
            this.radioButtonActiveHigh.Text = "Active High";
            this.radioButtonActiveHigh.UseVisualStyleBackColor = true;
            this.radioButtonActiveHigh.CheckedChanged += new System.EventHandler(this.radioButtonActiveHigh_CheckedChanged);
            // 
            // radioButtonActiveLow
            // 
            this.radioButtonActiveLow.AutoSize = true;
            this.radioButtonActiveLow.Location = new System.Drawing.Point(7, 23);
            this.radioButtonActiveLow.Name = "radioButtonActiveLow";
            this.radioButtonActiveLow.Size = new System.Drawing.Size(78, 17);
            this.radioButtonActiveLow.TabIndex = 0;
            this.radioButtonActiveLow.TabStop = true;
            this.radioButtonActiveLow.Text = "Active Low";
            this.radioButtonActiveLow.UseVisualStyleBackColor = true;
            this.radioButtonActiveLow.CheckedChanged += new System.EventHandler(this.radioButtonActiveLow_CheckedChanged);
            // 
            // textBoxTargetToScanHead
            // 
            this.textBoxTargetToScanHead.Location = new System.Drawing.Point(21, 22);
            this.textBoxTargetToScanHead.ModifyBorder = false;
            this.textBoxTargetToScanHead.Name = "textBoxTargetToScanHead";
            this.textBoxTargetToScanHead.Size = new System.Drawing.Size(60, 20);
            this.textBoxTargetToScanHead.TabIndex = 2;
            this.toolTip1.SetToolTip(this.textBoxTargetToScanHead, "Distance from the Target to the Scan Head");
            // 
            // groupBoxConveyorSetupNoSensor
            // 
            this.groupBoxConveyorSetupNoSensor.Controls.Add(this.labelAutoTriggerDistance);
            this.groupBoxConveyorSetupNoSensor.Controls.Add(this.textBoxAutoTriggerDistance);
            this.groupBoxConveyorSetupNoSensor.Location = new System.Drawing.Point(523, 143);
            this.groupBoxConveyorSetupNoSensor.Name = "groupBoxConveyorSetupNoSensor";
            this.groupBoxConveyorSetupNoSensor.Size = new System.Drawing.Size(293, 57);
            this.groupBoxConveyorSetupNoSensor.TabIndex = 6;
            this.groupBoxConveyorSetupNoSensor.TabStop = false;
            this.groupBoxConveyorSetupNoSensor.Text = "Setup:  No Target Sensor";
            // 
            // labelAutoTriggerDistance
            // 
            this.labelAutoTriggerDistance.AutoSize = true;
            this.labelAutoTriggerDistance.Location = new System.Drawing.Point(87, 25);
            this.labelAutoTriggerDistance.Name = "labelAutoTriggerDistance";
            this.labelAutoTriggerDistance.Size = new System.Drawing.Size(138, 13);
            this.labelAutoTriggerDistance.TabIndex = 3;
            this.labelAutoTriggerDistance.Text = "Auto Trigger Distance xxxxx";
            this.labelAutoTriggerDistance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.labelAutoTriggerDistance, "Distance from one target to the next (absolute value)");
            // 
            // textBoxAutoTriggerDistance
            // 
            this.textBoxAutoTriggerDistance.Location = new System.Drawing.Point(21, 22);
            this.textBoxAutoTriggerDistance.ModifyBorder = false;
            this.textBoxAutoTriggerDistance.Name = "textBoxAutoTriggerDistance";
            this.textBoxAutoTriggerDistance.Size = new System.Drawing.Size(60, 20);
            this.textBoxAutoTriggerDistance.TabIndex = 2;
            this.toolTip1.SetToolTip(this.textBoxAutoTriggerDistance, "Auto Trigger Distance");
            // 
            // groupBoxConveyorFeedback
            // 
            this.groupBoxConveyorFeedback.BackColor = System.Drawing.SystemColors.Window;
            this.groupBoxConveyorFeedback.Controls.Add(this.radioButtonConveyorUsesSimulator);
            this.groupBoxConveyorFeedback.Controls.Add(this.radioButtonConveyorUsesEncoder);
            this.groupBoxConveyorFeedback.Location = new System.Drawing.Point(181, 48);
            this.groupBoxConveyorFeedback.Name = "groupBoxConveyorFeedback";
            this.groupBoxConveyorFeedback.Size = new System.Drawing.Size(403, 78);
            this.groupBoxConveyorFeedback.TabIndex = 4;
            this.groupBoxConveyorFeedback.TabStop = false;
            this.groupBoxConveyorFeedback.Text = "Feedback";
            // 
            // radioButtonConveyorUsesSimulator
            // 
            this.radioButtonConveyorUsesSimulator.AutoSize = true;
            this.radioButtonConveyorUsesSimulator.Location = new System.Drawing.Point(6, 47);
            this.radioButtonConveyorUsesSimulator.Name = "radioButtonConveyorUsesSimulator";
            this.radioButtonConveyorUsesSimulator.Size = new System.Drawing.Size(114, 17);
            this.radioButtonConveyorUsesSimulator.TabIndex = 0;
            this.radioButtonConveyorUsesSimulator.TabStop = true;
            this.radioButtonConveyorUsesSimulator.Text = "Simulated Encoder";
            this.radioButtonConveyorUsesSimulator.UseVisualStyleBackColor = true;
            this.radioButtonConveyorUsesSimulator.CheckedChanged += new System.EventHandler(this.radioButtonConveyorUsesSimulator_CheckedChanged);
            // 
            // radioButtonConveyorUsesEncoder
            // 
            this.radioButtonConveyorUsesEncoder.AutoSize = true;
            this.radioButtonConveyorUsesEncoder.Location = new System.Drawing.Point(6, 22);
            this.radioButtonConveyorUsesEncoder.Name = "radioButtonConveyorUsesEncoder";
            this.radioButtonConveyorUsesEncoder.Size = new System.Drawing.Size(65, 17);
            this.radioButtonConveyorUsesEncoder.TabIndex = 0;
            this.radioButtonConveyorUsesEncoder.TabStop = true;
            this.radioButtonConveyorUsesEncoder.Text = "Encoder";
            this.radioButtonConveyorUsesEncoder.UseVisualStyleBackColor = true;
            this.radioButtonConveyorUsesEncoder.CheckedChanged += new System.EventHandler(this.radioButtonConveyorUsesEncoder_CheckedChanged);
            // 
            // groupBoxConveyorSensorPresence
            // 
            this.groupBoxConveyorSensorPresence.Controls.Add(this.radioButtonConveyorHasNoTargetSensor);
            this.groupBoxConveyorSensorPresence.Controls.Add(this.radioButtonConveyorHasATargetSensor);
            this.groupBoxConveyorSensorPresence.Location = new System.Drawing.Point(626, 48);
            this.groupBoxConveyorSensorPresence.Name = "groupBoxConveyorSensorPresence";
            this.groupBoxConveyorSensorPresence.Size = new System.Drawing.Size(293, 78);
            this.groupBoxConveyorSensorPresence.TabIndex = 1;
            this.groupBoxConveyorSensorPresence.TabStop = false;
            this.groupBoxConveyorSensorPresence.Text = "Target Sensor";
            // 
            // radioButtonConveyorHasNoTargetSensor
            // 
            this.radioButtonConveyorHasNoTargetSensor.AutoSize = true;
            this.radioButtonConveyorHasNoTargetSensor.Location = new System.Drawing.Point(6, 48);
            this.radioButtonConveyorHasNoTargetSensor.Name = "radioButtonConveyorHasNoTargetSensor";
            this.radioButtonConveyorHasNoTargetSensor.Size = new System.Drawing.Size(139, 17);
            this.radioButtonConveyorHasNoTargetSensor.TabIndex = 0;
            this.radioButtonConveyorHasNoTargetSensor.TabStop = true;
            this.radioButtonConveyorHasNoTargetSensor.Text = "Conveyor has no sensor";
            this.radioButtonConveyorHasNoTargetSensor.UseVisualStyleBackColor = true;
            this.radioButtonConveyorHasNoTargetSensor.CheckedChanged += new System.EventHandler(this.radioButtonConveyorHasNoTargetSensor_CheckedChanged);
            // 
            // radioButtonConveyorHasATargetSensor
            // 
            this.radioButtonConveyorHasATargetSensor.AutoSize = true;
            this.radioButtonConveyorHasATargetSensor.Location = new System.Drawing.Point(7, 23);
            this.radioButtonConveyorHasATargetSensor.Name = "radioButtonConveyorHasATargetSensor";
            this.radioButtonConveyorHasATargetSensor.Size = new System.Drawing.Size(133, 17);
            this.radioButtonConveyorHasATargetSensor.TabIndex = 0;
            this.radioButtonConveyorHasATargetSensor.TabStop = true;
            this.radioButtonConveyorHasATargetSensor.Text = "Conveyor has a sensor";
            this.radioButtonConveyorHasATargetSensor.UseVisualStyleBackColor = true;
            this.radioButtonConveyorHasATargetSensor.CheckedChanged += new System.EventHandler(this.radioButtonConveyorHasATargetSensor_CheckedChanged);
            // 
            // groupBoxConveyorDirectionOfTravel
            // 
            this.groupBoxConveyorDirectionOfTravel.Controls.Add(this.radioButtonConveyorReverse);
            this.groupBoxConveyorDirectionOfTravel.Controls.Add(this.radioButtonConveyorForward);
            this.groupBoxConveyorDirectionOfTravel.Location = new System.Drawing.Point(22, 48);
            this.groupBoxConveyorDirectionOfTravel.Name = "groupBoxConveyorDirectionOfTravel";
            this.groupBoxConveyorDirectionOfTravel.Size = new System.Drawing.Size(123, 78);
            this.groupBoxConveyorDirectionOfTravel.TabIndex = 1;
            this.groupBoxConveyorDirectionOfTravel.TabStop = false;
            this.groupBoxConveyorDirectionOfTravel.Text = "Conveyor Direction";
            // 
            // radioButtonConveyorReverse
            // 
            this.radioButtonConveyorReverse.AutoSize = true;
            this.radioButtonConveyorReverse.Location = new System.Drawing.Point(6, 48);
            this.radioButtonConveyorReverse.Name = "radioButtonConveyorReverse";
            this.radioButtonConveyorReverse.Size = new System.Drawing.Size(77, 17);
            this.radioButtonConveyorReverse.TabIndex = 0;
            this.radioButtonConveyorReverse.TabStop = true;
            this.radioButtonConveyorReverse.Text = "Reverse (-)";
            this.radioButtonConveyorReverse.UseVisualStyleBackColor = true;
            // 
            // radioButtonConveyorForward
            // 
            this.radioButtonConveyorForward.AutoSize = true;
            this.radioButtonConveyorForward.Location = new System.Drawing.Point(7, 23);
            this.radioButtonConveyorForward.Name = "radioButtonConveyorForward";
            this.radioButtonConveyorForward.Size = new System.Drawing.Size(78, 17);
            this.radioButtonConveyorForward.TabIndex = 0;
            this.radioButtonConveyorForward.TabStop = true;
            this.radioButtonConveyorForward.Text = "Forward (+)";
            this.radioButtonConveyorForward.UseVisualStyleBackColor = true;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = global::StageConfigurationUtility2.Properties.Resources.ConveyorStageWithDirections;
            this.pictureBox4.Location = new System.Drawing.Point(17, 348);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(766, 159);
        }
    }
}
