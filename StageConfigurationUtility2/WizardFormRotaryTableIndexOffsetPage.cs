/*
 * Prepares the index offset page and validates its one input. The calculate button asks the index
 * offset wizard view model to compute an offset, and errors it reports are shown as the page's
 * field description. The apply button copies an accepted result into the rotary table settings.
 * Focus and hover on the input, the result boxes, both buttons and the guide laser check box show
 * field descriptions. The offset text box is validated both per control and by the page.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using StageConfigurationUtility2.Properties;
using StageHelperClasses;
using StageModels;
using ViewModels;

// ReSharper disable once CheckNamespace
namespace StageConfigurationUtility2
{
    #region WizardForm

    /// <summary>
    /// A wizard designed to guide the user through the basic configuration of a Rotary Table and its
    /// addition to the stage configuration.
    /// </summary>
    public partial class WizardForm : Form
    {
        private void WireUpIndexOffsetPage()
        {
            groupBoxThiccIndexOffsetFieldDescription.SetTextBox(richTextBoxIndexOffsetFieldDescription);
            buttonIndexOffsetCalculateIndexOffset.Click += ButtonIndexOffsetCalculateIndexOffsetPosition_Click;
            buttonIndexOffsetApplyCalculatedIndexOffset.Click += ButtonIndexOffsetApplyCalculatedIndexOffset_Click;
            // Subscribes to the view model's error event, so a failed calculation shows its
            // message in this page's description box.
            ViewModelStageTransform.DataContextIndexOffsetWizard.IndexOffsetCalculationError += DataContextIndexOffsetWizard_IndexOffsetCalculationError;
            buttonIndexOffsetApplyCalculatedIndexOffset.MouseHover += IndexOffsetPageFieldDescriptionHandler;
            buttonIndexOffsetCalculateIndexOffset.MouseHover += IndexOffsetPageFieldDescriptionHandler;
            textBoxIndexOffsetInputIndexOffset.GotFocus += IndexOffsetPageFieldDescriptionHandler;
            textBoxIndexOffsetResultsCalculatedIndexOffset.GotFocus += IndexOffsetPageFieldDescriptionHandler;
            textBoxIndexOffsetResultsEncoderCount.GotFocus += IndexOffsetPageFieldDescriptionHandler;
            textBoxIndexOffsetResultsEncoderPartCenter.GotFocus += IndexOffsetPageFieldDescriptionHandler;
            textBoxIndexOffsetResultsNumberOfStations.GotFocus += IndexOffsetPageFieldDescriptionHandler;
            textBoxIndexOffsetResultsTotalEncoderCount.GotFocus += IndexOffsetPageFieldDescriptionHandler;
            textBoxIndexOffsetInputIndexOffset.MouseHover += IndexOffsetPageFieldDescriptionHandler;
            textBoxIndexOffsetResultsCalculatedIndexOffset.MouseHover += IndexOffsetPageFieldDescriptionHandler;
            textBoxIndexOffsetResultsEncoderCount.MouseHover += IndexOffsetPageFieldDescriptionHandler;
            textBoxIndexOffsetResultsEncoderPartCenter.MouseHover += IndexOffsetPageFieldDescriptionHandler;
            textBoxIndexOffsetResultsNumberOfStations.MouseHover += IndexOffsetPageFieldDescriptionHandler;
            textBoxIndexOffsetResultsTotalEncoderCount.MouseHover += IndexOffsetPageFieldDescriptionHandler;
            checkBoxIndexOffsetGuideLaser.MouseHover += IndexOffsetPageFieldDescriptionHandler;
            validationsTracker.Subscribe( textBoxIndexOffsetInputIndexOffset, TextBoxIndexOffsetInputIndexOffset_Validating );

            // The page-level check passes a null sender, so beingValidated is false in the
            // handler.
            wizardPageRotaryTableIndexOffset.Validations.Add( cea => TextBoxIndexOffsetInputIndexOffset_Validating(null, cea) );
        }

        /// <summary>
        /// Turns the user warning off before anything else. The calculated offset is copied into
        /// IndexOffset only when IsCalculatedIndexOffsetOK is true; otherwise nothing is applied,
        /// but the warning stays off.
        /// </summary>
        private void ButtonIndexOffsetApplyCalculatedIndexOffset_Click( object sender, EventArgs e )
        {
            ViewModelStageTransform.DataContextIndexOffsetWizard.EnableUserWarning = false;
            if ( ViewModelStageTransform.DataContextIndexOffsetWizard.IsCalculatedIndexOffsetOK )
                ViewModelRotaryTableSettings.IndexOffset = ViewModelStageTransform.DataContextIndexOffsetWizard.CalculatedIndexOffset;            
        }

        /// <summary>
        /// Unlike the encoder counts page, this handler passes no minimum or maximum. The value is
        /// instead checked by the view model's ValidateIndexOffsetAgainstEncoderCounts, and no
        /// validated flag is stored on the view model.
        /// </summary>
        private void TextBoxIndexOffsetInputIndexOffset_Validating( object sender, CancelEventArgs e )
        {
            var viewModel = ViewModelRotaryTableSettings;
            var beingValidated = sender != null;
            // A disabled parent short-circuits the check, so e.Cancel stays false without calling
            // the helper.
            var haveParentAndParentIsEnabled = viewModel.Parent.IsEnabled;
            var validateBasics = haveParentAndParentIsEnabled && UIUtilities.ValidateTheBasicsInt(
                beingValidated, viewModel,
                null,
                "Index Offset",
                textBoxIndexOffsetInputIndexOffset,
                errorProviderWizardFormRotaryTableConfiguration,
                null, null,
                (m, inputIndexOffset) => m.ValidateIndexOffsetAgainstEncoderCounts(inputIndexOffset)
            );

            e.Cancel = validateBasics;
        }

        private void IndexOffsetPageFieldDescriptionHandler( object sender, EventArgs e )
        {
            // Routes the control to the shared helper with this page's description group box.
            FireCurrentFieldDescriptionEvent( sender, groupBoxThiccIndexOffsetFieldDescription );
        }
    }
    #endregion
}
