/*
 * Sets the stage-complete and finish pages, ties error providers to the form, then ends
 * initialization and resumes layout.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace StageConfigurationUtility2
{
    public partial class WizardForm : Form
    {
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WizardForm));
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox4.TabIndex = 1;
            this.pictureBox4.TabStop = false;
            groupBox2.Controls.Add(this.labelStageCompleteStatus);
            groupBox2.Location = new Point(51, 138);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(600, 150);
            groupBox2.TabIndex = 1;
            groupBox2.TabStop = false;
            //                                                              
            // StageCompletePage                                            
            //                                                              
            this.StageCompletePage.Controls.Add(this.groupBox2);
            this.StageCompletePage.InitializeHandler = null;
            this.StageCompletePage.Model = null;
            this.StageCompletePage.Name = "StageCompletePage";
            this.StageCompletePage.ParentPage = null;
            this.StageCompletePage.ReleaseSelectedItemSubscription = 0;
            this.StageCompletePage.Size = new Size(918, 688);
            this.StageCompletePage.TabIndex = 11;
            this.StageCompletePage.Text = " ";
            this.StageCompletePage.WizardForm = null;
            //                                                              
            // labelStageCompleteStatus                                     
            //                                                              
            this.labelStageCompleteStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelStageCompleteStatus.Font = new System.Drawing.Font("Segoe UI", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.labelStageCompleteStatus.Location = new System.Drawing.Point(3, 16);
            this.labelStageCompleteStatus.Name = "labelStageCompleteStatus";
            this.labelStageCompleteStatus.Size = new System.Drawing.Size(594, 131);
            this.labelStageCompleteStatus.TabIndex = 0;
            this.labelStageCompleteStatus.Text = "to_be_replaced_with___stage_has_been_configured_message";
            this.labelStageCompleteStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //                                                              
            // FinishPage                                                   
            //                                                              
            this.FinishPage.Controls.Add(this.groupBox1);
            this.FinishPage.InitializeHandler = null;
            this.FinishPage.IsFinishPage = true;
            this.FinishPage.Model = null;
            this.FinishPage.Name = "FinishPage";
            this.FinishPage.ParentPage = null;
            this.FinishPage.ReleaseSelectedItemSubscription = 0;
            this.FinishPage.Size = new Size(1046, 816);
            this.FinishPage.TabIndex = 2;
            this.FinishPage.Text = " ";
            this.FinishPage.WizardForm = null;
            //
            // errorProviderTextCountsPerLength
            //
            this.errorProviderTextCountsPerLength.ContainerControl = this;
            //
            // errorProviderTextCountsPerRev
            //
            this.errorProviderTextCountsPerRev.ContainerControl = this;
            //
            // errorProviderTextPulseWidthLinear
            //
            this.errorProviderTextPulseWidthLinear.ContainerControl = this;
            //
            // errorProviderTextTravelLength
            //
            this.errorProviderTextTravelLength.ContainerControl = this;
            //
            // errorProviderTextAxisHeight
            //
            this.errorProviderTextAxisHeight.ContainerControl = this;
            //
            // errorProviderTextWidth
            //
            this.errorProviderTextWidth.ContainerControl = this;
            //
            // errorProviderTextRadius
            //
            this.errorProviderTextRadius.ContainerControl = this;
            //
            // errorProviderTextPulseWidthRotary
            //
            this.errorProviderTextPulseWidthRotary.ContainerControl = this;
            //
            // errorProviderTextBoxConveyorVelocity
            //
            this.errorProviderTextBoxConveyorVelocity.ContainerControl = this;
            //
            // errorProviderTextBoxConveyorCountsPerLength
            //
            this.errorProviderTextBoxConveyorCountsPerLength.ContainerControl = this;
            //
            // errorProviderTextBoxAutoTriggerDistance
            //
            this.errorProviderTextBoxAutoTriggerDistance.ContainerControl = this;
            //
            // errorProviderTextBoxTargetToScanHead
            //
            this.errorProviderTextBoxTargetToScanHead.ContainerControl = this;
            //
            // tableLayoutPanel2
            //
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.Size = new System.Drawing.Size(200, 100);
            this.tableLayoutPanel2.TabIndex = 0;
            //
            // tableLayoutPanel4
            //
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.Size = new System.Drawing.Size(200, 100);
            this.tableLayoutPanel4.TabIndex = 0;
            //
            // label4
            //
            this.label4.Location = new System.Drawing.Point(0, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 23);
            this.label4.TabIndex = 0;
            //
            // errorProviderWizardFormRotaryTableConfiguration
            //
            this.errorProviderWizardFormRotaryTableConfiguration.ContainerControl = this;
            //
            // WizardForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 560);
            this.ControlBox = false;
            this.Controls.Add(this.ConfigWizard);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "WizardForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ConfigWizard)).EndInit();
            this.ConfigWizard.ResumeLayout(false);
            this.wizardPageRotaryTableIndexOffset.ResumeLayout(false);
            this.groupBoxThiccIndexOffsetIndexOffsetSetting.ResumeLayout(false);
            this.tableLayoutPanelIndexOffsetIndexOffsetSetting.ResumeLayout(false);
            this.tableLayoutPanelIndexOffsetIndexOffsetSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.tableLayoutPanelIndexOffsetProcedureOuter.ResumeLayout(false);
            this.tableLayoutPanelIndexOffsetProcedureOuter.PerformLayout();
            this.groupBoxThiccIndexOffsetProcedure.ResumeLayout(false);
            this.tableLayoutPanelIndexOffsetProcedure.ResumeLayout(false);
            this.tableLayoutPanelIndexOffsetProcedure.PerformLayout();
            this.tableLayoutPanelIndexOffsetClockwiseOrCounterclockwise.ResumeLayout(false);
            this.tableLayoutPanelIndexOffsetClockwiseOrCounterclockwise.PerformLayout();
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIndexOffsetLaserStatus)).EndInit();
            this.groupBoxThiccIndexOffetResults.ResumeLayout(false);
            this.tableLayoutPanel9.ResumeLayout(false);
            this.tableLayoutPanel9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceIndexOffset)).EndInit();
            this.groupBoxThiccIndexOffsetFieldDescription.ResumeLayout(false);
            this.wizardPageRotaryTableEncoderCountDirection.ResumeLayout(false);
            this.wizardPageRotaryTableEncoderCountDirection.PerformLayout();
            this.groupBoxThiccEncoderCountDirectionFieldDescription.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.groupBoxThiccEncoderCountDirectionPageStatusWindow.ResumeLayout(false);
            this.groupBoxThiccEncoderCountDirectionPageStatusWindow.PerformLayout();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            this.groupBoxThiccEncoderCountDirectionPageRotationDirection.ResumeLayout(false);
            this.groupBoxThiccEncoderCountDirectionPageRotationDirection.PerformLayout();
            this.groupBoxThiccEncoderCountDirectionPageProcedure.ResumeLayout(false);
            this.tableLayoutPanelEncoderCountProcedure.ResumeLayout(false);
            this.tableLayoutPanelEncoderCountProcedure.PerformLayout();
            this.wizardPageRotaryTableEncoderCountsPerRevolution.ResumeLayout(false);
            this.groupBoxThiccEncoderCountsPerRevolutionConfigurableItems.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.groupBoxThiccEncoderCountsPerRevolutionFieldDescription.ResumeLayout(false);
            this.groupBoxThiccEncoderCountsPerRevolutionStatusWindow.ResumeLayout(false);
            this.groupBoxThiccEncoderCountsPerRevolutionStatusWindow.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEncoderCountsPerRevolutionStatusWindowIconImageBox)).EndInit();
            this.groupBoxThiccEncoderCountsPerRevolutionProcedure.ResumeLayout(false);
            this.tableLayoutPanelEncoderCountsPerRevolutionProcedure.ResumeLayout(false);
            this.tableLayoutPanelEncoderCountsPerRevolutionProcedure.PerformLayout();
            this.RotaryTablePage.ResumeLayout(false);
            this.RotaryTablePage.PerformLayout();
            this.tableLayoutPanelRotaryTableConfigurationXandYDistance.ResumeLayout(false);
            this.tableLayoutPanelRotaryTableConfigurationXandYDistance.PerformLayout();
            this.groupBoxThiccRotaryTableConfigurationInViewHysteresis.ResumeLayout(false);
            this.tableLayoutPanelRotaryConfigurationInViewHysteresis.ResumeLayout(false);
            this.tableLayoutPanelRotaryConfigurationInViewHysteresis.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceInViewHysteresisParameters)).EndInit();
            this.groupBoxThiccRotaryTableConfigurationInView.ResumeLayout(false);
            this.tableLayoutPanelRotaryConfigurationInView.ResumeLayout(false);
            this.tableLayoutPanelRotaryConfigurationInView.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceInViewParameters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceUnits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRotaryTable)).EndInit();
            this.groupBoxThiccRotaryTableConfigurationFieldDescription.ResumeLayout(false);
            this.SelectionPage.ResumeLayout(false);
            this.tableLayoutPanelGeneralOuter.ResumeLayout(false);
            this.groupBoxThiccRotaryTable.ResumeLayout(false);
            this.groupBoxThiccRotaryTable.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPageOneRotaryTable)).EndInit();
            this.groupBoxSystemType.ResumeLayout(false);
            this.groupBoxSystemType.PerformLayout();
            this.groupBoxRotaryTable.ResumeLayout(false);
            this.tableLayoutPanelRotaryTable.ResumeLayout(false);
            this.tableLayoutPanelRotaryTable.PerformLayout();
            this.groupBoxThiccConveyor.ResumeLayout(false);
            this.groupBoxThiccConveyor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPageOneConveyor)).EndInit();
            this.groupBoxStages.ResumeLayout(false);
            this.groupBoxStages.PerformLayout();
            this.groupBoxThiccStages.ResumeLayout(false);
            this.groupBoxThiccStages.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPageOneStages)).EndInit();
            this.IntroductionPage.ResumeLayout(false);
            this.wizardPageRotaryTableFinish.ResumeLayout(false);
            this.RotaryStagePage.ResumeLayout(false);
            this.RotaryStagePage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.groupDefaultCondition.ResumeLayout(false);
            this.groupDefaultCondition.PerformLayout();
            this.groupEncoder.ResumeLayout(false);
            this.groupEncoder.PerformLayout();
            this.groupEncoderType.ResumeLayout(false);
            this.groupEncoderType.PerformLayout();
            this.groupSpeed.ResumeLayout(false);
            this.groupSpeed.PerformLayout();
            this.LinearStagePage.ResumeLayout(false);
            this.LinearStagePage.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupHomeSensor.ResumeLayout(false);
            this.groupHomeSensor.PerformLayout();
            this.groupHomeSensorPosition.ResumeLayout(false);
            this.groupHomeSensorPosition.PerformLayout();
            this.groupActive.ResumeLayout(false);
            this.groupActive.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ConveyorPage.ResumeLayout(false);
            this.ConveyorPage.PerformLayout();
            this.groupBoxConveyorSetupEncoder.ResumeLayout(false);
            this.groupBoxConveyorSetupEncoder.PerformLayout();
            this.groupBoxRelationship.ResumeLayout(false);
            this.groupBoxRelationship.PerformLayout();
            this.groupBoxConveyorSetupSimulator.ResumeLayout(false);
            this.groupBoxConveyorSetupSimulator.PerformLayout();
            this.groupBoxConveyorSetupSensor.ResumeLayout(false);
            this.groupBoxConveyorSetupSensor.PerformLayout();
            this.groupBoxConveyorSensorState.ResumeLayout(false);
            this.groupBoxConveyorSensorState.PerformLayout();
            this.groupBoxConveyorSensorSignal.ResumeLayout(false);
            this.groupBoxConveyorSensorSignal.PerformLayout();
            this.groupBoxConveyorSetupNoSensor.ResumeLayout(false);
            this.groupBoxConveyorSetupNoSensor.PerformLayout();
            this.groupBoxConveyorFeedback.ResumeLayout(false);
            this.groupBoxConveyorFeedback.PerformLayout();
            this.groupBoxConveyorSensorPresence.ResumeLayout(false);
            this.groupBoxConveyorSensorPresence.PerformLayout();
            this.groupBoxConveyorDirectionOfTravel.ResumeLayout(false);
            this.groupBoxConveyorDirectionOfTravel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.StageCompletePage.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.FinishPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderTextCountsPerLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderTextCountsPerRev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderTextPulseWidthLinear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderTextTravelLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderTextAxisHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderTextWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderTextRadius)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderTextPulseWidthRotary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderTextBoxConveyorVelocity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderTextBoxConveyorCountsPerLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderTextBoxAutoTriggerDistance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderTextBoxTargetToScanHead)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderWizardFormRotaryTableConfiguration)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
