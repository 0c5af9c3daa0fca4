/*
 * Prepares the encoder counts per revolution page and validates its two numeric inputs: encoder
 * counts per revolution and number of stations. Each input is checked on leaving the control
 * through validationsTracker, and again by the page through its Validations list with a null
 * sender. Each handler stores its pass or fail result on the rotary table settings view model. The
 * page's first GotFocus after initialization saves the page's validated state and updates the
 * enabled state of the test button.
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
        private void WireUpEncoderCountsPerRevolutionPage()
        {
            groupBoxThiccEncoderCountsPerRevolutionFieldDescription.SetTextBox(richTextBoxEncoderCountsPerRevolutionFieldDescription);
            validationsTracker.Subscribe(textBoxEncoderCountsPerRevolutionEncoderCountsPerRevolution, TextBoxEncoderCountsPerRevolutionEncoderCountsPerRevolution_Validating);
            validationsTracker.Subscribe(textBoxEncoderCountsPerRevolutionInputNumberOfStations, TextBoxEncoderCountsPerRevolutionInputNumberOfStations_Validating);
            // Hover and focus on the inputs, the configure button and the multiple-indices check
            // box show field descriptions.
            buttonEncoderCountsPerRevolutionConfigure.MouseHover += EncoderCountsPerRevolutionHandler; ;
            textBoxEncoderCountsPerRevolutionInputNumberOfStations.GotFocus += EncoderCountsPerRevolutionHandler;
            textBoxEncoderCountsPerRevolutionInputNumberOfStations.MouseHover += EncoderCountsPerRevolutionHandler;
            checkBoxEncoderCountsPerRevolutionInputMultipleIndices.MouseHover += EncoderCountsPerRevolutionHandler;
            textBoxEncoderCountsPerRevolutionEncoderCountsPerRevolution.GotFocus += EncoderCountsPerRevolutionHandler;
            textBoxEncoderCountsPerRevolutionEncoderCountsPerRevolution.MouseHover += EncoderCountsPerRevolutionHandler;
            // Page-level checks call the same handlers with a null sender, so beingValidated is
            // false inside them.
            wizardPageRotaryTableEncoderCountsPerRevolution.Validations.Add(cea => { TextBoxEncoderCountsPerRevolutionEncoderCountsPerRevolution_Validating(null, cea);});
            wizardPageRotaryTableEncoderCountsPerRevolution.Validations.Add(cea => { TextBoxEncoderCountsPerRevolutionInputNumberOfStations_Validating(null, cea);});
            wizardPageRotaryTableEncoderCountsPerRevolution.GotFocus += WizardPageRotaryTableEncoderCountsPerRevolution_GotFocus;
        }

        private void WizardPageRotaryTableEncoderCountsPerRevolution_GotFocus(object sender, EventArgs e)
        {
            // The flag is cleared below, so this block runs on the first focus only; later focus
            // events skip it unless the flag is set again.
            if (firstGotFocusAfterInitilize)
            {
                wizardPageRotaryTableEncoderCountsPerRevolution.SavePageIsValidated();
                ViewModelRotaryTableSettings.SetButtonEncoderCountsPerRevolutionTestEnabled();
                firstGotFocusAfterInitilize = false;
            }
        }

        private void TextBoxEncoderCountsPerRevolutionInputNumberOfStations_Validating( object sender, CancelEventArgs e )
        {
            // Reads the settings through the form's ViewModelRotaryTableSettings property.
            var viewModel = ViewModelRotaryTableSettings;
            var beingValidated = sender != null;
            // When the parent is disabled, && short-circuits: ValidateTheBasicsUInt is not called,
            // e.Cancel stays false and the field is recorded as validated. Otherwise the upper
            // bound is the WizardMaximumNumberOfStations application setting and the lower bound
            // is the view model's MinNumberOfStations.
            var validateBasics = viewModel.Parent.IsEnabled && UIUtilities.ValidateTheBasicsUInt(
                beingValidated, viewModel,
                null,
                "Number of Stations",
                textBoxEncoderCountsPerRevolutionInputNumberOfStations,
                errorProviderWizardFormRotaryTableConfiguration,
                m => Settings.Default.WizardMaximumNumberOfStations,
                m => m.MinNumberOfStations,
                null );

            e.Cancel = validateBasics;
            // Recorded as the inverse of e.Cancel; for example, a true helper result cancels the
            // event and leaves this flag false.
            viewModel.IsTextBoxEncoderCountsPerRevolutionInputNumberOfStationsValidated = !e.Cancel;
        }

        private void TextBoxEncoderCountsPerRevolutionEncoderCountsPerRevolution_Validating( object sender, CancelEventArgs e )
        {
            // Reads the settings through ViewModelStageTransform, unlike the stations handler,
            // which uses the form's property.
            var viewModel = ViewModelStageTransform.ViewModelRotaryTableSettings;
            var beingValidated = sender != null;
            // Both bounds come from the view model, MaxEncoderCountsPerRevolution and
            // MinEncoderCountsPerRevolution, and a disabled parent skips the check the same way.
            var validateBasics = viewModel.Parent.IsEnabled && UIUtilities.ValidateTheBasicsUInt(
                beingValidated, viewModel,
                null,
                "Encoder Counts",
                textBoxEncoderCountsPerRevolutionEncoderCountsPerRevolution,
                errorProviderWizardFormRotaryTableConfiguration,
                m => m.MaxEncoderCountsPerRevolution,
                m => m.MinEncoderCountsPerRevolution,
                null );

            e.Cancel = validateBasics;
            viewModel.IsTextBoxEncoderCountsPerRevolutionEncoderCountsPerRevolutionValidated = !e.Cancel;
        }
    }
    #endregion
}
