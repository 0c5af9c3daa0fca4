/*
 * Wizard page classes that add validation, a model, a link back to WizardForm and combo box
 * subscription control to the AeroWizard page. SavePageIsValidated in the base runs the
 * Validations list. The stage and conveyor subclasses first call that base check and, only if it
 * passes, save GUI changes through a WizardForm method, treating anything other than RC.OK as
 * invalid. The index offset page can instead ask the user to apply a calculated offset, and always
 * reports its final result to the index offset data context.
 */
using AeroWizard;
using StageConfigControl;
using StageConfigurationUtility2;
using StageHelperClasses;
using StageModels;
using ScanPackHelper;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ViewModels;

namespace StageConfigurationUtility2.WizardPages
{
    public class WizardPageExtended : WizardPage
    {
        public WizardPageExtended() : base()
        {
            // The list starts empty, so a page that adds no validations is judged only by what
            // UIUtilities.ValidateAll returns for an empty list.
            Validations = new List<Action<CancelEventArgs>>();
        }

        /// <summary>
        /// Stays null until SetSelectedIndexChangedSubscriber is called; the combo box methods
        /// below use ?. and so do nothing while it is null.
        /// </summary>
        private ComboBoxSelectedIndexChangedSubscriber selectedIndexChangedSubscriber = null;

        /// <summary>
        /// Must be set before a subclass's SavePageIsValidated runs, because those overrides
        /// dereference it without a null check.
        /// </summary>
        public WizardForm WizardForm { get; set; }

        public EventHandler<WizardPageInitEventArgs> InitializeHandler { get; set; }
        public int ReleaseSelectedItemSubscription { get; set; }

        public List<Action<CancelEventArgs>> Validations { get; set; }
        public StageModels.ModelBase Model { get; set; }   

        public event EventHandler<WizardPageConfirmEventArgsReplacementForRollbacks> RollbacksReplacement;

        public event EventHandler<EventArgs> ReInitialize;

        public Page ParentPage {  get; set; }

        public void SetSelectedIndexChangedSubscriber(ComboBoxSelectedIndexChangedSubscriber selectedIndexChangedSubscriber) {
            this.selectedIndexChangedSubscriber = selectedIndexChangedSubscriber;
        }

        public void UpdateComboBox(UserUnits userUnits)
        {
            selectedIndexChangedSubscriber?.UpdateComboBox(userUnits);
        }

        /// <summary>
        /// Raises RollbacksReplacement with the caller's sender and arguments unchanged; it does
        /// nothing when no handler is attached.
        /// </summary>
        public void FireRollback(object sender, WizardPageConfirmEventArgsReplacementForRollbacks e)
        {
            RollbacksReplacement?.Invoke(sender, e);
        }

        public void FireReInitialize(object sender, EventArgs e) {
            ReInitialize?.Invoke(sender, e); 
        }

        public void SubscribeSelectedIndexChanged() {
            selectedIndexChangedSubscriber?.Subscribe();
        }
        public void UnsubscribeSelectedIndexChanged()
        {
            if (ReleaseSelectedItemSubscription == 0) // Zero is the default value, which means unsubscribe. Any other value 
                                                      // is in recognition that the saved previous combox list already had 
                                                      // the OnSelectedIndexChanged handler unsubscribed, so don't get into a row with -1
            {
                selectedIndexChangedSubscriber?.Unsubscribe();
            }
        }

        /// <summary>
        /// Passes null as the event arguments, so any InitializeHandler must cope with a null
        /// WizardPageInitEventArgs.
        /// </summary>
        public void InvokeFull_Initialize()
        {
            InitializeHandler?.Invoke(this, null);
        }

        public virtual bool SavePageIsValidated() {
            // ValidateAll's result is negated here: the page counts as valid only when ValidateAll
            // returns false.
            return (UIUtilities.ValidateAll(Validations) == false);
        }
    }

    public class WizardPageExtendedLinearStagePage : WizardPageExtended
    {
        public WizardPageExtendedLinearStagePage() : base() { }

        override public bool SavePageIsValidated()
        {
            // Model changes from the GUI are only saved after the page's own validations pass, and
            // the page stays valid only if the save returns RC.OK. The same order holds for the
            // rotary stage and conveyor pages.
            bool savePageIsValidated = base.SavePageIsValidated();

            if (savePageIsValidated)
            {
                // The model is cast with as, so a model that is not a StageConfigModel reaches the
                // save method as null.
                savePageIsValidated = (WizardForm.LinearStagePage_SaveGuiChangesToModel(this.Model as StageConfigModel) == RC.OK);
            }

            return savePageIsValidated;
        }
    }
    public class WizardPageExtendedSelectionPage : WizardPageExtended
    {
        public WizardPageExtendedSelectionPage() : base() { }

        override public bool SavePageIsValidated()
        {
            // This replaces the base check entirely, so the Validations list is never consulted
            // for this page.
            return WizardForm.SelectionPageValidate();
        }
    }
    public abstract class WizardPageExtendedRotaryTable : WizardPageExtended
    {
        public WizardPageExtendedRotaryTable() : base() { }
        override public bool SavePageIsValidated()
        {
            // This adds nothing to the base check; the class gives the rotary table pages a common
            // type.
            bool isValid = base.SavePageIsValidated();    

            return isValid;
        }
    }
    public class WizardPageExtendedRotaryStagePage : WizardPageExtended
    {
        public WizardPageExtendedRotaryStagePage() : base() { }

        override public bool SavePageIsValidated() {

            bool savePageIsValidated = base.SavePageIsValidated();

            if (savePageIsValidated)
            {
                savePageIsValidated = (WizardForm.RotaryStagePage_SaveGuiChangesToModel(this.Model as StageConfigModel) == RC.OK);
            }

            return savePageIsValidated;
        }
    }
    public class WizardPageExtendedRotaryTableIndexOffset : WizardPageExtendedRotaryTable
    {
        public WizardPageExtendedRotaryTableIndexOffset() : base() { }

        override public bool SavePageIsValidated()
        {
            bool isValid = base.SavePageIsValidated();

            if (isValid)
            {            
                if (WizardForm.ViewModelStageTransform.DataContextIndexOffsetWizard.EnableUserWarning
                    && WizardForm.ViewModelStageTransform.DataContextIndexOffsetWizard.IsCalculatedIndexOffsetOK)
                {
                    // Only display the warning once
                    WizardForm.ViewModelStageTransform.DataContextIndexOffsetWizard.EnableUserWarning = false;

                    // Any answer other than No counts as Yes, and No is the default button. A Yes
                    // answer sets isValid to false, so the page is not treated as validated, and
                    // copies the calculated offset into the rotary table settings.
                    if (MessageBox.Show("The calculated index offset has not been applied to the settings."
                                        + "\r"
                                        + "\r"
                                        + "Would you like to apply it?"
                                        + "\r"
                                        + "\r"
                                        + "Click 'Yes' to apply the calculated value."
                                        + "\r"
                                        + "Click 'No' to ignore this warning."
                                         , "Apply Calculated Index Offset", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2)
                                        != DialogResult.No)
                    {
                        // User selected 'Yes'
                        isValid = false;
                        WizardForm.ViewModelRotaryTableSettings.IndexOffset = WizardForm.ViewModelStageTransform.DataContextIndexOffsetWizard.CalculatedIndexOffset;
                    }
                }
            }

            // This runs on every path, including when the base check failed or the prompt was
            // skipped, and passes the final isValid.
            WizardForm.ViewModelStageTransform.DataContextIndexOffsetWizard.DoneButtonPressed(isValid);

            return isValid;
        }
    }
    public class WizardPageExtendedRotaryTableEncoderCountDirection : WizardPageExtendedRotaryTable
    {
        /// <summary>
        /// Keeps the base validation check unchanged, as the counts per revolution and rotary table
        /// pages below do.
        /// </summary>
        public WizardPageExtendedRotaryTableEncoderCountDirection() : base() { }
    }

    public class WizardPageExtendedRotaryTableEncoderCountsPerRevolution : WizardPageExtendedRotaryTable
    {
        public WizardPageExtendedRotaryTableEncoderCountsPerRevolution() : base() { }

    }

    public class WizardPageExtendedRotaryTablePage : WizardPageExtendedRotaryTable
    {
        public WizardPageExtendedRotaryTablePage() : base() { }
    }

    public class WizardPageExtendedConveyorPage : WizardPageExtended
    {
        public WizardPageExtendedConveyorPage() : base() { }

        override public bool SavePageIsValidated()
        {
            bool savePageIsValidated = base.SavePageIsValidated();

            if (savePageIsValidated)
            {
                savePageIsValidated = (WizardForm.ConveyorPage_SaveGuiChangesToModel(this.Model as StageConfigModel) == RC.OK);
            }

            return savePageIsValidated;
        }
    }
}
