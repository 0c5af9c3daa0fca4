/*
 * Keeps the clockwise and counterclockwise radio buttons of the encoder count direction page in
 * step with the rotary table settings view model, in both directions. The CheckedChanged handlers
 * write the user's choice into the view model and mark it dirty when it is neither ingesting nor
 * loading. DataContext_PropertyChanged copies view model changes back into the radio buttons, the
 * adjusted-count controls and the reverse-direction label. For the last two it marshals onto the
 * form's thread when needed.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using StageConfigurationUtility2.Properties;
using StageHelperClasses;
using StageModels;
using ViewModels;

namespace StageConfigurationUtility2
{
    #region WizardForm

    /// <summary>
    /// A wizard designed to guide the user through the basic configuration of a Rotary Table and its
    /// addition to the stage configuration.
    /// </summary>
    public partial class WizardForm : Form
    {
        private void RadioButtonEncoderCountDirectionPageClockwise_CheckedChanged( object sender, EventArgs e )
        {
            // Acts only for the button that became checked. The button that was unchecked also
            // raises CheckedChanged, and this check makes it do nothing.
            if (radioButtonEncoderCountDirectionPageClockwise.Checked)
            {
                var dc = ViewModelRotaryTableSettings;
                dc.Clockwise = true;

                // SetDirty is skipped while the view model is ingesting or the static
                // ModelBase.IsLoading flag is set, so programmatic population does not count as an
                // edit.
                if ( !dc.IsIngesting && !ModelBase.IsLoading)
                     dc.SetDirty();
            }
        }

        private void RadioButtonEncoderCountDirectionPageCounterclockwise_CheckedChanged( object sender, EventArgs e )
        {
            if ( radioButtonEncoderCountDirectionPageCounterclockwise.Checked )
            {
                var dc = ViewModelRotaryTableSettings;
                dc.CounterClockwise = true;

                if (!dc.IsIngesting && !ModelBase.IsLoading)
                    dc.SetDirty();
            }
        }

        /// <summary>
        /// Dispatches on the changed property name, compared case-insensitively, and returns after
        /// the first matching branch.
        /// </summary>
        private void DataContext_PropertyChanged( object sender, PropertyChangedEventArgs e )
        {
            try
            {
                var dataContext = ViewModelRotaryTableSettings;

                if ( string.Compare( e.PropertyName, ViewModels.ViewModelStageTransform.GenericRadioButtonText, StringComparison.InvariantCultureIgnoreCase ) == 0 )
                {
                    // Assigning Checked raises CheckedChanged whenever the value actually changes,
                    // which runs the handlers above and writes the value back into the view model.
                    radioButtonEncoderCountDirectionPageCounterclockwise.Checked = dataContext.CounterClockwise;
                    radioButtonEncoderCountDirectionPageClockwise.Checked = dataContext.Clockwise;
                    return;
                }

                if ( string.Compare( e.PropertyName, ViewModelRotaryTableSettings.MultipleIndexesPropertyName, StringComparison.InvariantCultureIgnoreCase ) == 0 )
                {
                    // MultipleIndexes true hides both the adjusted-count label and its text box;
                    // false shows them.
                    Action updateLabelEncoderCountsPerRevolutionCurrentEncoderCountAdjusted = ()=>
                    {
                        labelEncoderCountsPerRevolutionCurrentEncoderCountAdjusted.Visible = !dataContext.MultipleIndexes;
                        textBoxEncoderCountsPerRevolutionCurrentCountReadingAdjusted.Visible = !dataContext.MultipleIndexes;
                    };

                    // PropertyChanged may be raised on another thread. BeginInvoke queues the
                    // update on the form's thread without blocking the code that raised the event.
                    if ( InvokeRequired )
                        BeginInvoke( updateLabelEncoderCountsPerRevolutionCurrentEncoderCountAdjusted);
                    else
                        updateLabelEncoderCountsPerRevolutionCurrentEncoderCountAdjusted();

                    return;
                }

                if ( string.Compare( e.PropertyName, ViewModelRotaryTableSettings.InvertEncoderCountDirectionPropertyName, StringComparison.InvariantCultureIgnoreCase ) == 0 )
                {
                    Action updateSeeReverseEncoderCountDirection = ()=>
                    {
                        SetLabelEncoderCountDirectionSeeReverseEncoderCountButtonText();
                    };

                    if ( InvokeRequired )
                        BeginInvoke( updateSeeReverseEncoderCountDirection);
                    else
                        updateSeeReverseEncoderCountDirection();
                }
            }
            catch (Exception x)
            {
                // The exception is traced and swallowed, so a failed UI update does not propagate
                // into the code that raised PropertyChanged.
                Trace.WriteLine( $"Rotary Table Exception: {x}" );
            }
        }
    }
    #endregion
}
