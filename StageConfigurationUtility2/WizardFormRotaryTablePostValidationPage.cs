/*
 * Validates the starting and ending Z in-view hysteresis positions against the hysteresis
 * parameters view model, reporting through the form's error provider and toolTip1, and sets
 * e.Cancel from the helper's result.
 */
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
        #region Validations

        /// <summary>
        /// The ending Z position has only a lower bound, MinEndValueZ. There is no parent-enabled
        /// check here, so the helper runs on every call.
        /// </summary>
        private void TextBoxRotaryTableInViewHysteresisZEnd_Validating( object sender, CancelEventArgs e )
        {
            var viewModel = ViewModelStageTransform.ViewModelParametersInviewHysteresis;
            var beingValidated = sender != null;

            var validateBasics = UIUtilities.ValidateTheBasicsFloat( beingValidated, viewModel,
                toolTip1,
                "Ending Z Hysteresis Position",
                textBoxRotaryTableInViewHysteresisZEnd,
                errorProviderWizardFormRotaryTableConfiguration,
                null,
                m => m.MinEndValueZ,
                null );

            // A true helper result cancels the event, which marks the field as failed.
            e.Cancel = validateBasics;
        }

        /// <summary>
        /// The starting Z position has only an upper bound, MaxStartValueZ; the minimum is left
        /// open by passing null.
        /// </summary>
        private void TextBoxRotaryTableInViewHysteresisZStart_Validating( object sender, CancelEventArgs e )
        {
            var viewModel = ViewModelStageTransform.ViewModelParametersInviewHysteresis;
            var beingValidated = sender != null;

            var validateBasics = UIUtilities.ValidateTheBasicsFloat( beingValidated, viewModel,
                toolTip1, "Starting Z Hysteresis Position",
                textBoxRotaryTableInViewHysteresisZStart,
                errorProviderWizardFormRotaryTableConfiguration,
                m => m.MaxStartValueZ, null,
                null );

            e.Cancel = validateBasics;
        }
        #endregion
    }
    #endregion
}
