/*
 * Connects the encoder count direction page. Its description group box is bound to a rich text
 * box, and the two direction radio buttons get their CheckedChanged handlers. Hover or focus on
 * the page's labels, status text box, check box, radio buttons and buttons all route to
 * EncoderCountDirectionHandler, which passes the control to the shared field-description helper.
 */
using System;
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

        private void WireUpEncoderCountDirectionPage()
        {
            groupBoxThiccEncoderCountDirectionFieldDescription.SetTextBox(richTextBoxEncoderCountDirectionFieldDescription);
            // Labels, the check box, the radio buttons and the buttons react to hover only. The
            // status text box is the one control here also wired for GotFocus.
            labelEncoderCountDirectionDetected.MouseHover += EncoderCountDirectionHandler;
            labelEncoderCountDirectionSeeReverseEncoderCountDirectionButton.MouseHover += EncoderCountDirectionHandler;
            labelEncoderCountDirectionStatusWindowCurrentEncoderCount.MouseHover += EncoderCountDirectionHandler;
            // The direction radio buttons write to the view model only after this method has
            // attached these handlers.
            radioButtonEncoderCountDirectionPageCounterclockwise.CheckedChanged += RadioButtonEncoderCountDirectionPageCounterclockwise_CheckedChanged;
            radioButtonEncoderCountDirectionPageClockwise.CheckedChanged += RadioButtonEncoderCountDirectionPageClockwise_CheckedChanged;
            textBoxEncoderCountDirectionStatusWindowCurrentEncoderCount.GotFocus += EncoderCountDirectionHandler;
            textBoxEncoderCountDirectionStatusWindowCurrentEncoderCount.MouseHover += EncoderCountDirectionHandler;
            checkBoxEncoderCountDirectionPageReverse.MouseHover += EncoderCountDirectionHandler;
            radioButtonEncoderCountDirectionPageCounterclockwise.MouseHover += EncoderCountDirectionHandler;
            radioButtonEncoderCountDirectionPageClockwise.MouseHover += EncoderCountDirectionHandler;
            ButtonEncoderCountDirectionPageReset.MouseHover += EncoderCountDirectionHandler;
            ButtonEncoderCountDirectionPageDetect.MouseHover += EncoderCountDirectionHandler;
        }

        private void EncoderCountDirectionHandler( object sender, EventArgs e )
        {
            // Hands the originating control and this page's description group box to the shared
            // helper.
            FireCurrentFieldDescriptionEvent( sender, groupBoxThiccEncoderCountDirectionFieldDescription );
        }
    }
    #endregion
}
