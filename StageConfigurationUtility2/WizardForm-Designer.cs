/*
 * Clears the TabStop flag on a fixed list of the wizard form's group boxes, labels and table
 * layout panels, so pressing Tab does not stop on those containers and captions. It also overrides
 * Dispose to release the form's component container before the base form cleans up. Both methods
 * work only with control and component fields of the form. TurnOffTabStops reads each control
 * field directly, so it can run only once those fields hold created controls.
 */
#region using directives

using System.Windows.Forms;

#endregion

namespace StageConfigurationUtility2
{
   public partial class WizardForm : System.Windows.Forms.Form
   {
      /// <summary>
      /// Sets TabStop to false on every control in the list and changes nothing else, such as
      /// visibility, enabled state or the tab order of child controls. The method has no guard, so
      /// each line needs its field to refer to a created control, or a NullReferenceException stops
      /// the method partway. Running it more than once is harmless because each line only writes
      /// the same constant. A new group box, label or layout panel that Tab should skip needs its
      /// own line here.
      /// </summary>
      private void TurnOffTabStops()
      {
         // Turning off TabStop on a container affects only whether the container itself can take
         // focus. Tab still moves into the text boxes, buttons and other child controls inside it.
         groupBox1.TabStop = false;
         groupSpeed.TabStop = false;
         groupEncoder.TabStop = false;
         groupEncoderType.TabStop = false;
         groupBox3.TabStop = false;
         groupBox4.TabStop = false;
         groupBox5.TabStop = false;
         groupHomeSensor.TabStop = false;
         groupHomeSensorPosition.TabStop = false;
         groupActive.TabStop = false;
         // The flat list does not follow the layout or nesting of the controls, and the order of
         // these assignments has no effect, because each line sets an independent property on a
         // different control.
         groupBoxStages.TabStop = false;
         groupDefaultCondition.TabStop = false;
         groupBox2.TabStop = false;
         groupBoxSystemType.TabStop = false;
         groupBoxConveyorSensorSignal.TabStop = false;
         groupBoxConveyorSensorPresence.TabStop = false;
         groupBoxConveyorDirectionOfTravel.TabStop = false;
         groupBoxConveyorFeedback.TabStop = false;
         groupBox9.TabStop = false;
         groupBox10.TabStop = false;
         groupBoxRelationship.TabStop = false;
         groupBoxConveyorSetupSensor.TabStop = false;
         groupBoxConveyorSetupNoSensor.TabStop = false;
         groupBoxConveyorSetupEncoder.TabStop = false;
         groupBoxConveyorSetupSimulator.TabStop = false;
         groupBoxConveyorSensorState.TabStop = false;
         groupBoxRotaryTable.TabStop = false;
         groupBoxThiccStages.TabStop = false;
         groupBoxThiccConveyor.TabStop = false;
         groupBoxThiccRotaryTable.TabStop = false;
         groupBoxThiccRotaryTableConfigurationInView.TabStop = false;
         groupBoxThiccRotaryTableConfigurationInViewHysteresis.TabStop = false;
         groupBoxThiccRotaryTableConfigurationFieldDescription.TabStop = false;
         groupBoxThiccEncoderCountDirectionPageStatusWindow.TabStop = false;
         groupBoxThiccEncoderCountDirectionPageRotationDirection.TabStop = false;
         groupBoxThiccEncoderCountDirectionPageProcedure.TabStop = false;
         groupBoxThiccEncoderCountsPerRevolutionProcedure.TabStop = false;
         groupBoxThiccEncoderCountsPerRevolutionStatusWindow.TabStop = false;
         groupBoxThiccEncoderCountsPerRevolutionFieldDescription.TabStop = false;
         groupBoxThiccEncoderCountDirectionFieldDescription.TabStop = false;
         groupBoxThiccIndexOffsetProcedure.TabStop = false;
         groupBoxThiccIndexOffetResults.TabStop = false;
         groupBoxThiccIndexOffsetFieldDescription.TabStop = false;
         groupBoxThiccEncoderCountsPerRevolutionConfigurableItems.TabStop = false;
         groupBoxThiccIndexOffsetIndexOffsetSetting.TabStop = false;
         // From here the list moves from group boxes to labels and similar captions, which display
         // text but are not meant to take keyboard focus. Clearing the flag keeps them out of the
         // Tab cycle explicitly.
         lblOutputFolder.TabStop = false;
         labelRadius.TabStop = false;
         labelWidth.TabStop = false;
         labelCountsPerRev.TabStop = false;
         labelPulseWidthRotary.TabStop = false;
         labelPulseWidthLinear.TabStop = false;
         labelTravelLength.TabStop = false;
         labelCountsPerLength.TabStop = false;
         labelHomeSensorToOrigin.TabStop = false;
         labelStageCompleteStatus.TabStop = false;
         labelAxisHeight.TabStop = false;
         labelHomeSensorState.TabStop = false;
         labelAutoTriggerDistance.TabStop = false;
         labelTargetToScanHead.TabStop = false;
         labelConveyorVelocity.TabStop = false;
         labelConveyorCountsPerLength.TabStop = false;
         // DirectionRelationshipStatus does not start with the label prefix used by the lines
         // around it, but it gets the same TabStop treatment as the other captions in this group.
         DirectionRelationshipStatus.TabStop = false;
         labelConveyorTargetSensorState.TabStop = false;
         labelConveyor.TabStop = false;
         labelWorldCoordinateSystem.TabStop = false;
         labelStages.TabStop = false;
         label1.TabStop = false;
         labelUnitsConveyor.TabStop = false;
         label3.TabStop = false;
         labelUnitsRotaryYStage.TabStop = false;
         label2.TabStop = false;
         label4.TabStop = false;
         labelUnitsRotaryTableConfiguration.TabStop = false;
         labelYDistanceFromOriginToLens.TabStop = false;
         labelXDistanceFromOriginToLens.TabStop = false;
         labelRotaryTableInViewHysteresisZ.TabStop = false;
         labelRotaryTableInViewHysteresisY.TabStop = false;
         labelRotaryTableInViewHysteresisX.TabStop = false;
         labelRotaryTableConfigurationInViewHusteresisStart.TabStop = false;
         labelRotaryTableConfigurationInViewHusteresisEnd.TabStop = false;
         labelRotaryTableConfigurationInViewHysteresisXUnits.TabStop = false;
         labelRotaryTableConfigurationInViewHysteresisYUnits.TabStop = false;
         labelRotaryTableConfigurationInViewHysteresisZUnits.TabStop = false;
         labelRotaryTableInViewZ.TabStop = false;
         labelRotaryTableInViewY.TabStop = false;
         labelRotaryTableInViewX.TabStop = false;
         labelRotaryTableConfigurationInViewStart.TabStop = false;
         labelRotaryTableConfigurationInViewEnd.TabStop = false;
         labelRotaryTableConfigurationInViewXUnits.TabStop = false;
         labelRotaryTableConfigurationInViewYUnits.TabStop = false;
         labelRotaryTableConfigurationInViewZUnits.TabStop = false;
         labelEncoderCountDirectionPageProcedureLine3.TabStop = false;
         labelEncoderCountDirectionPageProcedureLine2.TabStop = false;
         labelEncoderCountDirectionPageProcedureLine1.TabStop = false;
         labelEncoderCountDirectionPageProcedureHeader.TabStop = false;
         labelEncoderCountDirectionIntroduction.TabStop = false;
         labelEncoderCountDirectionDetected.TabStop = false;
         labelEncoderCountDirectionStatusWindowCurrentEncoderCount.TabStop = false;
         labelEncoderCountsPerRevolutionEncoderCountsPerRevolution.TabStop = false;
         labelEncoderCountsPerRevolutionStatusWindowMeasuredCountsPerRevolution.TabStop = false;
         LabelIndexOffsetProcedureLine4.TabStop = false;
         LabelIndexOffsetProcedureLine3.TabStop = false;
         LabelIndexOffsetProcedureLine2.TabStop = false;
         LabelIndexOffsetProcedureLine1Clockwise.TabStop = false;
         LabelIndexOffsetProcedureHeading.TabStop = false;
         labelIndexOffsetResultsIndexOffset.TabStop = false;
         labelIndexOffsetDialogDescription.TabStop = false;
         labelIndexOffsetResultsCalculatedIndexOffset.TabStop = false;
         labelIndexOffsetResultsEncoderCountPartCenter.TabStop = false;
         labelIndexOffsetResultsTotalEncoderCounts.TabStop = false;
         labelIndexOffsetResultsNumberOfStations.TabStop = false;
         labelIndexOffsetResultsEncoderCount.TabStop = false;
         labelRotaryTableConfigurationYUnits.TabStop = false;
         labelRotaryTableConfigurationXUnits.TabStop = false;
         labelEncoderCountsPerRevolutionInputNumberOfStations.TabStop = false;
         labelEncoderCountDirectionSeeReverseEncoderCountDirectionButton.TabStop = false;
         labelEncoderCountsPerRevolutionCurrentEncoderCountAdjusted.TabStop = false;
         labelEncoderCountsPerRevolutionCurrentEncoderCount.TabStop = false;
         LabelIndexOffsetProcedureLine1CounterClockwise.TabStop = false;
         labelEncoderCountsPerRevolutionStep2.TabStop = false;
         labelEncoderCountsPerRevolutionStep1_2ndLine.TabStop = false;
         labelEncoderCountsPerRevolutionStep1.TabStop = false;
         labelEncoderCountsPerRevolutionHeading.TabStop = false;
         labelEncoderCountDirectionPageProcedureLine2A.TabStop = false;
         // The table layout panels only arrange other controls. Clearing their flag keeps Tab from
         // landing on a layout cell container while the controls they hold stay reachable.
         tableLayoutPanelRotaryTable.TabStop = false;
         tableLayoutPanelGeneralOuter.TabStop = false;
         tableLayoutPanel2.TabStop = false;
         tableLayoutPanel4.TabStop = false;
         tableLayoutPanelRotaryConfigurationInView.TabStop = false;
         tableLayoutPanelRotaryConfigurationInViewHysteresis.TabStop = false;
         tableLayoutPanelEncoderCountProcedure.TabStop = false;
         tableLayoutPanel5.TabStop = false;
         tableLayoutPanel6.TabStop = false;
         tableLayoutPanelIndexOffsetProcedure.TabStop = false;
         tableLayoutPanelIndexOffsetIndexOffsetSetting.TabStop = false;
         tableLayoutPanel8.TabStop = false;
         tableLayoutPanel9.TabStop = false;
         tableLayoutPanelIndexOffsetProcedureOuter.TabStop = false;
         tableLayoutPanelRotaryTableConfigurationXandYDistance.TabStop = false;
         tableLayoutPanelIndexOffsetClockwiseOrCounterclockwise.TabStop = false;
         tableLayoutPanelEncoderCountsPerRevolutionProcedure.TabStop = false;
         // This is the last control in the list. Any focusable control that is not named here
         // keeps whatever TabStop value it had before this method ran.
         tableLayoutPanel1.TabStop = false;
      }
      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         // disposing is true when Dispose is called from code. It is false when cleanup comes from
         // finalization, and then managed objects such as the component container are not touched.
         if (disposing) {
            // components stays null when the form has no components that need a container, so the
            // check avoids calling Dispose on a null reference.
            if (components != null) {
               components.Dispose();
            }
         }
         // The base call must run in both cases, whatever the value of disposing. It lets the Form
         // release its window handle and dispose its child controls. Skipping it would leave those
         // resources held after the wizard closes.
         base.Dispose(disposing);
      }
   }
}
