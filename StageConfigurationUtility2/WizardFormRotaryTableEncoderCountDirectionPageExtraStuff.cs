/*
 * Small handlers for the encoder counts and index offset pages. The guide laser check box's text
 * and status image follow its checked state, and that state is forwarded to the index offset
 * wizard view model. Calculation errors from that view model become the index offset field
 * description. The calculate button and the hover events delegate to the view model or to the
 * shared field-description helper.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using StageConfigurationUtility2.Properties;
using StageHelperClasses;
using StageModels;
using ViewModels;
using ViewModels.EventArgClasses;

// ReSharper disable once CheckNamespace
namespace StageConfigurationUtility2
{
    /// <summary>
    /// A wizard designed to guide the user through the basic configuration of a Rotary Table and its
    /// addition to the stage configuration.
    /// </summary>
    public partial class WizardForm : Form
    {
        /// <summary>
        /// Chooses the ON or OFF resource text and the green or red image from laserOn. It changes
        /// only what is displayed.
        /// </summary>
        private void InitializeCheckBoxIndexOffsetGuideLaser( bool laserOn )
        {
            checkBoxIndexOffsetGuideLaser.Text = laserOn
                ? StageConfigurationUtility2.Properties.Resources.IndexOffsetGuideLaserTextON
                : StageConfigurationUtility2.Properties.Resources.IndexOffsetGuideLaserTextOFF;
            pictureBoxIndexOffsetLaserStatus.Image = ( laserOn ? Properties.Resources.Green_96 : Properties.Resources.Red_96 );
        }

        private void CheckBoxIndexOffsetGuideLaser_CheckedChanged( object sender, EventArgs e )
        {
            InitializeCheckBoxIndexOffsetGuideLaser( checkBoxIndexOffsetGuideLaser.Checked );
            // The display is refreshed first, then the index offset wizard view model receives the
            // same checked state.
            ViewModelStageTransform.DataContextIndexOffsetWizard.IsGuideLaserOn = checkBoxIndexOffsetGuideLaser.Checked;
        }

        private void EncoderCountsPerRevolutionHandler( object sender, EventArgs e )
        {
            FireCurrentFieldDescriptionEvent( sender, groupBoxThiccEncoderCountsPerRevolutionFieldDescription );
        }

        private void DataContextIndexOffsetWizard_IndexOffsetCalculationError( object sender, EventArgsIndexOffsetCalculationError e )
        {
            // A null Exception clears the description. Otherwise the exception message is
            // formatted into the resource template.
            richTextBoxIndexOffsetFieldDescription.Text = e.Exception != null
                ? string.Format(StageConfigurationUtility2.Properties.Resources.FormatIndexOffsetFieldDescriptionExceptionCaught,e.Exception.Message )
                : string.Empty;
        }

        /// <summary>
        /// Public, so code outside this form can show or hide the multiple-indices check box.
        /// </summary>
        public void SetVisibilityForMultipleIndexes( bool isVisible )
        {
            checkBoxEncoderCountsPerRevolutionInputMultipleIndices.Visible = isVisible;
        }

        private void ButtonIndexOffsetCalculateIndexOffsetPosition_Click( object sender, EventArgs e )
        {
            ViewModelStageTransform.DataContextIndexOffsetWizard.CalculateIndexOffset();
        }
    }
}
