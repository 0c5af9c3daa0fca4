/*
 * Wires up the rotary table configuration page, which has fourteen text boxes: X and Y distance,
 * in-view X, Y and Z start and end, and the hysteresis start and end for each axis. Focus and
 * hover on every one of them go to one shared field-description handler. Each box also gets its
 * own Validating handler through validationsTracker, and that same handler is registered again as
 * a page-level validation. So each handler runs in two ways: from the control with a real sender,
 * and from the page with a null sender. Each call of the wiring method adds the event
 * subscriptions again, so a second call would run every handler twice per event.
 */
using System;
using System.Windows.Forms;
using BelneDex;
using ScanPackHelper;
using StageConfigurationUtility2.Properties;
using StageHelperClasses;
using StageModels;
using ViewModels;
using ViewModels.EventArgClasses;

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
        /// <summary>
        /// Only subscribes handlers and registers validations; it reads no field values and changes
        /// no view model state.
        /// </summary>
        private void WireupRotaryTableConfigurationPage()
        {
            // Binds this page's description group box to the rich text box where the description
            // of the current field appears.
            groupBoxThiccRotaryTableConfigurationFieldDescription.SetTextBox(richTextBoxRotaryTableConfigurationFieldDescriptions);
            // GotFocus and MouseHover both go to TextBoxRotaryTableConfiguration_GotFocus. A
            // field's description then appears whether the user tabs into the box or points at it.
            textBoxRotaryTableConfigurationDistanceX.GotFocus += TextBoxRotaryTableConfiguration_GotFocus;
            textBoxRotaryTableConfigurationDistanceY.GotFocus += TextBoxRotaryTableConfiguration_GotFocus;
            textBoxRotaryTableInViewXStart.GotFocus += TextBoxRotaryTableConfiguration_GotFocus;
            textBoxRotaryTableInViewXEnd.GotFocus += TextBoxRotaryTableConfiguration_GotFocus;
            textBoxRotaryTableInViewYStart.GotFocus += TextBoxRotaryTableConfiguration_GotFocus;
            textBoxRotaryTableInViewYEnd.GotFocus += TextBoxRotaryTableConfiguration_GotFocus;
            textBoxRotaryTableInViewZStart.GotFocus += TextBoxRotaryTableConfiguration_GotFocus;
            textBoxRotaryTableInViewZEnd.GotFocus += TextBoxRotaryTableConfiguration_GotFocus;
            textBoxRotaryTableInViewHysteresisXStart.GotFocus += TextBoxRotaryTableConfiguration_GotFocus;
            textBoxRotaryTableInViewHysteresisXEnd.GotFocus += TextBoxRotaryTableConfiguration_GotFocus;
            textBoxRotaryTableInViewHysteresisYStart.GotFocus += TextBoxRotaryTableConfiguration_GotFocus;
            textBoxRotaryTableInViewHysteresisYEnd.GotFocus += TextBoxRotaryTableConfiguration_GotFocus;
            textBoxRotaryTableInViewHysteresisZStart.GotFocus += TextBoxRotaryTableConfiguration_GotFocus;
            textBoxRotaryTableInViewHysteresisZEnd.GotFocus += TextBoxRotaryTableConfiguration_GotFocus;
            // MouseHover has the same EventHandler signature as GotFocus, which is why the focus
            // handler can be reused for hover unchanged.
            textBoxRotaryTableConfigurationDistanceX.MouseHover += TextBoxRotaryTableConfiguration_GotFocus;
            textBoxRotaryTableConfigurationDistanceY.MouseHover += TextBoxRotaryTableConfiguration_GotFocus;
            textBoxRotaryTableInViewXStart.MouseHover += TextBoxRotaryTableConfiguration_GotFocus;
            textBoxRotaryTableInViewXEnd.MouseHover += TextBoxRotaryTableConfiguration_GotFocus;
            textBoxRotaryTableInViewYStart.MouseHover += TextBoxRotaryTableConfiguration_GotFocus;
            textBoxRotaryTableInViewYEnd.MouseHover += TextBoxRotaryTableConfiguration_GotFocus;
            textBoxRotaryTableInViewZStart.MouseHover += TextBoxRotaryTableConfiguration_GotFocus;
            textBoxRotaryTableInViewZEnd.MouseHover += TextBoxRotaryTableConfiguration_GotFocus;
            textBoxRotaryTableInViewHysteresisXStart.MouseHover += TextBoxRotaryTableConfiguration_GotFocus;
            textBoxRotaryTableInViewHysteresisXEnd.MouseHover += TextBoxRotaryTableConfiguration_GotFocus;
            textBoxRotaryTableInViewHysteresisYStart.MouseHover += TextBoxRotaryTableConfiguration_GotFocus;
            textBoxRotaryTableInViewHysteresisYEnd.MouseHover += TextBoxRotaryTableConfiguration_GotFocus;
            textBoxRotaryTableInViewHysteresisZStart.MouseHover += TextBoxRotaryTableConfiguration_GotFocus;
            textBoxRotaryTableInViewHysteresisZEnd.MouseHover += TextBoxRotaryTableConfiguration_GotFocus;

            // Per-control validation: the tracker receives each text box together with its
            // Validating handler. In the handlers shown for the hysteresis fields, e.Cancel is set
            // to the UIUtilities result, so a true result from the helper marks the field as
            // failed.
            validationsTracker.Subscribe( textBoxRotaryTableConfigurationDistanceX, TextBoxRotaryTableConfigurationDistanceX_Validating );
            validationsTracker.Subscribe( textBoxRotaryTableConfigurationDistanceY, TextBoxRotaryTableConfigurationDistanceY_Validating );
            validationsTracker.Subscribe( textBoxRotaryTableInViewXStart, TextBoxRotaryTableInViewXStart_Validating );
            validationsTracker.Subscribe( textBoxRotaryTableInViewXEnd, TextBoxRotaryTableInViewXEnd_Validating );
            validationsTracker.Subscribe( textBoxRotaryTableInViewYStart, TextBoxRotaryTableInViewYStart_Validating );
            validationsTracker.Subscribe( textBoxRotaryTableInViewYEnd, TextBoxRotaryTableInViewYEnd_Validating );
            validationsTracker.Subscribe( textBoxRotaryTableInViewZStart, TextBoxRotaryTableInViewZStart_Validating );
            validationsTracker.Subscribe( textBoxRotaryTableInViewZEnd, TextBoxRotaryTableInViewZEnd_Validating );
            validationsTracker.Subscribe( textBoxRotaryTableInViewHysteresisXStart, TextBoxRotaryTableInViewHysteresisXStart_Validating );
            validationsTracker.Subscribe( textBoxRotaryTableInViewHysteresisXEnd, TextBoxRotaryTableInViewHysteresisXEnd_Validating );
            validationsTracker.Subscribe( textBoxRotaryTableInViewHysteresisYStart, TextBoxRotaryTableInViewHysteresisYStart_Validating );
            validationsTracker.Subscribe( textBoxRotaryTableInViewHysteresisYEnd, TextBoxRotaryTableInViewHysteresisYEnd_Validating );
            validationsTracker.Subscribe( textBoxRotaryTableInViewHysteresisZStart, TextBoxRotaryTableInViewHysteresisZStart_Validating );
            // Fourteen subscriptions, one per text box wired above, each paired with the handler
            // named after that box.
            validationsTracker.Subscribe(textBoxRotaryTableInViewHysteresisZEnd, TextBoxRotaryTableInViewHysteresisZEnd_Validating);


            // Page-level validation: each lambda calls the same handler with a null sender, which
            // makes beingValidated false inside it. The CancelEventArgs that the page supplies
            // carries the result back through e.Cancel. The list covers the same fourteen fields
            // as the subscriptions, but registers all starts before all ends within each group, in
            // X, Y, Z order.
            RotaryTablePage.Validations.Add( cea => TextBoxRotaryTableConfigurationDistanceX_Validating(null, cea));
            RotaryTablePage.Validations.Add( cea => TextBoxRotaryTableConfigurationDistanceY_Validating(null, cea));
            RotaryTablePage.Validations.Add( cea => TextBoxRotaryTableInViewXStart_Validating(null, cea));
            RotaryTablePage.Validations.Add(cea => TextBoxRotaryTableInViewYStart_Validating(null, cea));
            RotaryTablePage.Validations.Add(cea =>  TextBoxRotaryTableInViewZStart_Validating(null, cea));
            RotaryTablePage.Validations.Add( cea => TextBoxRotaryTableInViewXEnd_Validating(null, cea));
            RotaryTablePage.Validations.Add(cea => TextBoxRotaryTableInViewYEnd_Validating(null, cea));
            RotaryTablePage.Validations.Add(cea => TextBoxRotaryTableInViewZEnd_Validating(null, cea));
            // The hysteresis fields follow the same pattern: X, Y and Z starts, then X, Y and Z
            // ends.
            RotaryTablePage.Validations.Add(cea => TextBoxRotaryTableInViewHysteresisXStart_Validating(null, cea));
            RotaryTablePage.Validations.Add(cea => TextBoxRotaryTableInViewHysteresisYStart_Validating(null, cea));
            RotaryTablePage.Validations.Add(cea => TextBoxRotaryTableInViewHysteresisZStart_Validating(null, cea));
            RotaryTablePage.Validations.Add(cea => TextBoxRotaryTableInViewHysteresisXEnd_Validating(null, cea));
            RotaryTablePage.Validations.Add(cea => TextBoxRotaryTableInViewHysteresisYEnd_Validating(null, cea));
            RotaryTablePage.Validations.Add(cea => TextBoxRotaryTableInViewHysteresisZEnd_Validating(null, cea));
        }
    }
    #endregion
}
