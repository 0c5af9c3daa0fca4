/*
 * Handles page navigation, unit changes, field validation and rotary-table axis selection for the
 * configuration wizard form. NextPage, PreviousPage and SetPage check the current page with
 * SavePageIsValidated before moving ConfigWizard, keep PageList's index in step, and send
 * previous/next enablement through PageMap; PreviousPage and a units change also fire the page's
 * rollback. All four units combo boxes feed one view-model property, whose change event either
 * revalidates, rolls back and reinitializes the current page or reverts the combos. Configuration
 * files are backed up when the introduction page initializes and restored on close unless the
 * wizard is finishing. The wizardFormLoading and RevertingToOldUnits flags hold back side effects
 * while the form loads or the combos are reverted.
 */
using AeroWizard;
using BelneDex;
using ScanPackHelper;
using StageConfigControl;
using StageHelperClasses;
using StageModels;
using StageScannerCoordinationControl;
using StageTransformControl;
using System;
using System.Linq;
using System.Windows.Forms;
using StageConfigurationUtility2.Events;
using System.ComponentModel;
using StageConfigurationUtility2.WizardPages;
using System.Windows.Forms.VisualStyles;
using ViewModels;
using static ViewModels.ViewModelWizard;

namespace StageConfigurationUtility2
{
    public partial class WizardForm : Form
    {
        /// <summary>
        /// Puts the counts-per-revolution page into its starting state each time it initializes, so
        /// nothing from an earlier pass shows: the direction tracker's maximum is cleared, the
        /// measured count goes back to 0, the status icon is removed and the results and
        /// description texts are reset.
        /// </summary>
        private void WizardPageRotaryTableEncoderCountsPerRevolution_Initialize(object sender, WizardPageInitEventArgs e)
        {
            ViewModelStageTransform.ClearEncoderCountDirectionTrackerMaximumValue();

            ViewModelRotaryTableSettings.MeasuredCountsPerRevolution = 0;
            pictureBoxEncoderCountsPerRevolutionStatusWindowIconImageBox.Image = null;

            richTextBoxEncoderCountsPerRevolutionStatusWindowResultsText.Text = Properties.Resources.FormatEncoderCountsPerRevolutionInitialString;
            // Marks that the next focus on this page is the first one since initialization; the
            // handler that reads this flag is elsewhere in the class.
            firstGotFocusAfterInitilize = true;
            SetRichTextBoxInitialText(richTextBoxEncoderCountsPerRevolutionFieldDescription);
        }

        /// <summary>
        /// Only clears InvertEncoderCountDirection back to false; any other state on the direction
        /// page is left as it is.
        /// </summary>
        private void ButtonEncoderCountDirectionPageReset_Click(object sender, EventArgs e)
        {
            ViewModelRotaryTableSettings.InvertEncoderCountDirection = false;
        }

        /// <summary>
        /// The guide laser is switched off before the stage configuration is saved, so the laser is
        /// not left on once the index offset page is committed.
        /// </summary>
        private void WizardPageRotaryTableIndexOffset_Commit(object sender, AeroWizard.WizardPageConfirmEventArgs e)
        {
            ViewModelStageTransform.DataContextIndexOffsetWizard.IsGuideLaserOn = false;

            SaveSingleStageConfiguration(false);
        }

        private void WizardPageRotaryTableEncoderCountDirection_Commit(object sender, WizardPageConfirmEventArgs e)
        {
        }

        private void WizardPageRotaryTableEncoderCountsPerRevolution_Commit(object sender, WizardPageConfirmEventArgs e)
        {
        }
        #region Set Title
        /// <summary>
        /// Raises EventSetWindowTitle rather than setting Text on this form; if nothing is
        /// subscribed, the null-conditional call means nothing happens.
        /// </summary>
        private void SetWindowTitle(string title)
        {
            EventSetWindowTitle?.Invoke(this, new EventArgsSetWindowTitle(title));
        }

        /// <summary>
        /// The title comes from the newly selected page's Text, trimmed. A sender that is not a
        /// WizardPageContainer, a null page or blank text all give an empty string, and in that
        /// case the previous title is kept.
        /// </summary>
        private void ConfigWizard_SelectedPageChanged(object sender, EventArgs e)
        {
            string title = (sender as WizardPageContainer)?.SelectedPage?.Text?.Trim() ?? string.Empty;
            if (!string.IsNullOrEmpty(title))
            {
                SetWindowTitle(title);
            }
        }
        #endregion

        /// <summary>
        /// Applies a unit choice across the wizard: UserUnitsChanged receives a null first argument
        /// with the units and their factor, then the labels on the linear stage, rotary stage and
        /// conveyor pages are rewritten. The rotary table page's labels are not set here.
        /// </summary>
        private void InitializeUnits(UserUnits userUnits, float factor)
        {
            UserUnitsChanged(null, userUnits, factor);

            SetLinearStagePageLabelTexts();
            SetRotaryStagePageLabelTexts();
            SetConveyorPageLabelTexts();
        }

        /// <summary>
        /// Runs when the selected units change on any page. ReleaseSelectedItemSubscription on the
        /// current page is adjusted up and down around the whole body through DisposeActionCaller.
        /// A null descriptor, or a change that arrives while RevertingToOldUnits is set, is
        /// ignored.
        /// </summary>
        private void ViewModelRotaryTableSettings_EventSelectedUnitsChanged(object sender, ViewModels.EventArgClasses.EventArgsSelectedUnitsChanged e)
        {
            // The current page is cast to WizardPageExtended, and the rest of the handler uses it
            // without a null check.
            WizardPageExtended page = PageList.CurrentPage() as WizardPageExtended;
            using (DisposeActionCaller dac = new DisposeActionCaller(() => { page.ReleaseSelectedItemSubscription--; }, () => { page.ReleaseSelectedItemSubscription++; })) { 
                if ((e.UnitDescriptor != null) && (!RevertingToOldUnits))
                {
                    // If the current page does not validate, the units are not applied and the
                    // combos are set back to the previous units instead.
                    if (!page.SavePageIsValidated())
                    {
                        // RevertingToOldUnits is toggled around the combo update, so any
                        // units-change event raised while the combos are reverted fails the check
                        // above and does nothing.
                        using (DisposeActionCaller a = new DisposeActionCaller(() => { RevertingToOldUnits = false; }, () => { RevertingToOldUnits = true; }))
                        {
                            UpdateComboBoxes(e.PreviousDescriptor.UserUnits);
                        }
                        // Returns early so that an invalid page is neither rolled back nor
                        // reinitialized.
                        return;
                    }

                    // The rollback gets both the actual Page entry and the extended page; a
                    // handler can set Cancel on it to veto the units change.
                    WizardPageConfirmEventArgsReplacementForRollbacks args = new WizardPageConfirmEventArgsReplacementForRollbacks(PageList.CurrentACTUALPage(), page, true);
                    page.FireRollback(this, args);
                    // When the rollback is not cancelled, the page is reinitialized first and the
                    // new units and factor are then applied to every page. A cancelled rollback
                    // reverts the combos in the same way as a validation failure.
                    if (!args.Cancel)
                    {
                        page.FireReInitialize(this, new EventArgs());
                        InitializeUnits(e.UnitDescriptor.UserUnits, e.UnitDescriptor.Factor);
                    }
                    else
                    {
                        using (DisposeActionCaller a = new DisposeActionCaller(() => { RevertingToOldUnits = false; }, () => { RevertingToOldUnits = true; }))
                        {
                            UpdateComboBoxes(e.PreviousDescriptor.UserUnits);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Shared by all four units combo boxes through InitializeSelectedIndexChangedSubscribers.
        /// The `as` cast gives null for an item that is not a UnitDescriptor, and the units-change
        /// handler skips a null descriptor.
        /// </summary>
        private void ComboBoxRotaryStage_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox box = sender as ComboBox;

            ViewModelRotaryTableSettings.SelectedUnits = box.SelectedItem as UnitDescriptor;
        }

        private void IntroductionPage_Commit(object sender, AeroWizard.WizardPageConfirmEventArgs e)
        {
        }

        /// <summary>
        /// The backup is taken when the introduction page initializes, not when it commits.
        /// </summary>
        private void IntroductionPage_Initialize(object sender, AeroWizard.WizardPageInitEventArgs e)
        {
            BackupConfigurationFilesSoIfWeCancelWeCanRestoreTheFiles();//Want to initialise the backup configuration here, and at commit of introduction page don't need to do it to stop it being wrongly spammed
        }

        /// <summary>
        /// Takes the backup only while backedupFolder is null or empty, so repeated initializations
        /// keep the first backup folder. A failure is logged as Fatal and the folder is reset to
        /// null, which makes RestoreConfigurationFilesUponCancel skip the restore.
        /// </summary>
        public void BackupConfigurationFilesSoIfWeCancelWeCanRestoreTheFiles()
        {
            try
            {
                if (String.IsNullOrEmpty(backedupFolder))
                {
                    backedupFolder = MainForm.BackupConfigurationFiles();
                }
            }
            catch (Exception ex)
            {
                LogManager.LogMsg(string.Format("Exception caught backing up the configuration files: {0}", ex), EventsMsgType.Fatal);
                backedupFolder = null;//Just in case....
            }
        }

        /// <summary>
        /// Restores from backedupFolder when it holds a path. Exceptions are logged as Fatal and
        /// are not rethrown, so closing the form continues.
        /// </summary>
        public void RestoreConfigurationFilesUponCancel()
        {
            if (!String.IsNullOrEmpty(backedupFolder))//Only bother doing this if we backed up. Sometimes we don't
            {
                try
                {
                    MainForm.RestoreConfigurationFiles(backedupFolder);
                }
                catch (Exception ex)
                {
                    LogManager.LogMsg(string.Format("Exception caught restoring the configuration files from {0}: {1}", backedupFolder, ex), EventsMsgType.Fatal);
                }
            }
        }
        #region WizardForm Overloads/ Helper Methods
        public bool IsCurrentPageFirstPage()
        {
            return PageList.IsCurrentPageFirstPage();
        }
        public bool IsCurrentPageLastPage()
        {
            return PageList.IsCurrentPageLastPage();
        }
        /// <summary>
        /// Moves forward one page. The direction is set and nextPageCalled is raised before
        /// validation, so both stay set even when the move is refused. A page that fails
        /// SavePageIsValidated leaves the wizard where it is.
        /// </summary>
        public void NextPage()
        {
            currentDirection = Direction.Forward;
            nextPageCalled = true;

            if (!PageList.CurrentACTUALPage().WizardPage.SavePageIsValidated())
            {
                return;
            }

            // PageList chooses the next page, and ConfigWizard is then pointed at that page
            // directly.
            AeroWizard.WizardPage wp = PageList.NextPage();
            ConfigWizard.NextPage(wp, false);
            // If avoidReentrancyObject has been set somewhere else, the wizard goes on to that
            // page as well, the field is cleared so it is used only once, and the page index is
            // set to 2, which sends its own enablement event.
            if (avoidReentrancyObject != null)
            {
                ConfigWizard.NextPage(avoidReentrancyObject, false);
                avoidReentrancyObject = null;
                SetCurrentPageIndex(2);
            }

            // Brings PageList's index in line with the page now shown and sends the resulting
            // previous/next enablement through PageMap.
            Page page = PageList.SetCurrentPageIndex(-1, out bool previousPageEnabled, out bool nextPageEnabled);
            PageMap.SendEnablementEvent(page, previousPageEnabled, nextPageEnabled);
        }
        /// <summary>
        /// Returns true while there is still an earlier page to go to. On the first page nothing
        /// moves and false is returned. A page that fails validation stays put and true is
        /// returned.
        /// </summary>
        public bool PreviousPage()
        {
            if (!IsCurrentPageFirstPage())
            {
                currentDirection = Direction.Backward;
                WizardPageExtended wizardPageExtended = PageList.CurrentPage() as WizardPageExtended;

                Page actualPage = PageList.CurrentACTUALPage();

                if (!wizardPageExtended.SavePageIsValidated())
                {
                    return true;
                }

                // The rollback is fired before leaving the page. Cancel on the args is not read
                // here, so once validation passes the move back always happens.
                WizardPageConfirmEventArgsReplacementForRollbacks args = new WizardPageConfirmEventArgsReplacementForRollbacks(actualPage, wizardPageExtended, true);
                wizardPageExtended.FireRollback(this, args);

                AeroWizard.WizardPage wp = PageList.PreviousPage();
                // ConfigWizard.NextPage is called with the page PageList returns as previous, so
                // the wizard is sent to that page instead of stepping back on its own.
                ConfigWizard.NextPage(wp, false);
            }
            // Runs on every path except a validation failure, including when the current page is
            // already the first, so the enablement is always resent.
            Page page = PageList.SetCurrentPageIndex(-1, out bool previousPageEnabled, out bool nextPageEnabled);
            PageMap.SendEnablementEvent(page, previousPageEnabled, nextPageEnabled);

            return !IsCurrentPageFirstPage();
        }
        /// <summary>
        /// Jumps straight to the page mapped to pageId. It returns true when the id is not in
        /// PageMap or the current page fails validation, and false when there is no current page,
        /// the target is already current, isJustValidating is set and the page validates, or the
        /// jump is made.
        /// </summary>
        public bool SetPage(WizardPageId pageId, bool isJustValidating = false)
        {
            nextPageCalled = false;
            Page page = null;
            if (PageMap.TryGetValue(pageId, out page))
            {
                // GeneralConfiguration is treated as a backward move and CURRENT_PAGE as staying in place;
                // every other target counts as forward.
                switch (pageId)
                {
                    case WizardPageId.GeneralConfiguration:
                        currentDirection = Direction.Backward;
                        break;
                    case WizardPageId.CURRENT_PAGE:
                        currentDirection = Direction.Stasis;
                        break;
                    default:
                        currentDirection = Direction.Forward;
                        break;
                }

                // Cleared on every request for a known page, before any early return.
                weJustRebuiltTheListAndDontWantToCommit = false;
                Page actualCurrentPage = PageList.CurrentACTUALPage();
                if ((actualCurrentPage == null) || (actualCurrentPage == page))
                {
                    return false;
                }

                if (!actualCurrentPage.WizardPage.SavePageIsValidated())
                {
                    return true;
                }

                // In validate-only mode the current page's validation result is returned as false
                // and no page changes.
                if (isJustValidating)
                {
                    return false;
                }

                // PageList's index is moved to the target before ConfigWizard shows it.
                PageList.SetListIndex(page);
                ConfigWizard.NextPage(page.WizardPage, false);
                // Two Page entries can wrap the same WizardPage control. When the target shares
                // its control with the current entry, the control's full initialize is invoked
                // directly after the NextPage call.
                if (page.WizardPage == actualCurrentPage.WizardPage)
                {
                    page.WizardPage.InvokeFull_Initialize();
                }
                SetCurrentPageIndex(-1);
            }
            else
            {
                return true;
            }


            return false;            
        }
        /// <summary>
        /// Calls PageList.SetCurrentPageIndex with the given value and sends the enablement that
        /// results through PageMap, as NextPage and PreviousPage do inline.
        /// </summary>
        private void SetCurrentPageIndex(int pageIndex)
        {
            Page page = PageList.SetCurrentPageIndex(pageIndex, out bool previousPageEnabled, out bool nextPageEnabled);
            PageMap.SendEnablementEvent(page, previousPageEnabled, nextPageEnabled);
        }
        /// <summary>
        /// Same as SetCurrentPageIndex, but the position is found by page id through
        /// PageList.UpdateCurrentPageIndex.
        /// </summary>
        private void UpdateCurrentPageIndex(WizardPageId pageId)
        {
            Page page = PageList.UpdateCurrentPageIndex(pageId, out bool previousPageEnabled, out bool nextPageEnabled);
            PageMap.SendEnablementEvent(page, previousPageEnabled, nextPageEnabled);
        }
        #endregion
        #region Linear Stage Page
        /// <summary>
        /// For a slave, the pulse width text is forced to "1" and the field and its label are
        /// disabled; for a master, both are enabled.
        /// </summary>
        private void AdjustPulseWidthItems(bool isMaster)
        {
            if (!isMaster)//If a Master it should keep what it had, and if a slave it sets it to 1
            {
                textPulseWidthLinear.Text = "1";
            }
            textPulseWidthLinear.Enabled = isMaster;
            labelPulseWidthLinear.Enabled = isMaster;
        }

        /// <summary>
        /// Neither pulse-width radio handler reads Checked, so each one's call is made whenever its
        /// button is checked or unchecked.
        /// </summary>
        private void RadioButtonLinearMaster_CheckedChanged(object sender, EventArgs e)
        {
            AdjustPulseWidthItems(true);
        }

        private void RadioButtonLinearSlave_CheckedChanged(object sender, EventArgs e)
        {
            AdjustPulseWidthItems(false);
        }

        /// <summary>
        /// Each of these validators sets e.Cancel to the result of ValidateTheBasicsFloat, so the
        /// focus change is held back while it returns true. Each call builds a new ViewModelWizard
        /// and passes its field's display name, text box, error provider and a lambda giving the
        /// minimum; here the minimum is 0f.
        /// </summary>
        private void TextBoxTargetToScanHead_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = ViewModels.UIUtilities.ValidateTheBasicsFloat(true, new ViewModels.ViewModelWizard(), toolTip1, "Target to ScanHead Distance", textBoxTargetToScanHead, errorProviderTextBoxTargetToScanHead, null, (dc) => { return 0f; });
        }
        private void TextBoxAutoTriggerDistance_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = ViewModels.UIUtilities.ValidateTheBasicsFloat(true, new ViewModels.ViewModelWizard(), toolTip1, "Auto Trigger Distance", textBoxAutoTriggerDistance, errorProviderTextBoxAutoTriggerDistance, null, (dc) => { return 0f; });
        }
        private void TextBoxConveyorCountsPerLength_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = ViewModels.UIUtilities.ValidateTheBasicsFloat(true, new ViewModels.ViewModelWizard(), toolTip1, "Counts Per Length", textBoxConveyorCountsPerLength, errorProviderTextBoxConveyorCountsPerLength, null, (dc) => { return 0f; });
        }
        private void TextBoxConveyorVelocity_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = ViewModels.UIUtilities.ValidateTheBasicsFloat(true, new ViewModels.ViewModelWizard(), toolTip1, "Conveyor Velocity", textBoxConveyorVelocity, errorProviderTextBoxConveyorVelocity, null, (dc) => { return 0f; });
        }

        private void TextCountsPerLength_Validating(object sender, CancelEventArgs e)
        {
            // The counts fields pass their minimum from Settings to the check, while the others
            // pass 0f.
            e.Cancel = ViewModels.UIUtilities.ValidateTheBasicsFloat(true, new ViewModels.ViewModelWizard(), toolTip1, "Counts Per Length", textCountsPerLength, errorProviderTextCountsPerLength, null, (dc) => { return Properties.Settings.Default.MinimumCountsPerSelectedLengthLinearStage; });
        }

        /// <summary>
        /// Like the counts-per-length check, the minimum is read from Settings on each call through
        /// the lambda, so a changed setting takes effect at the next validation.
        /// </summary>
        private void TextCountsPerRev_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = ViewModels.UIUtilities.ValidateTheBasicsFloat(true, new ViewModels.ViewModelWizard(), toolTip1, "Counts Per Revolution", textCountsPerRev, errorProviderTextCountsPerRev, null, (dc) => { return Properties.Settings.Default.MinimumCountsPerRevolutionRotaryStage; });
        }

        private void TextTravelLength_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = ViewModels.UIUtilities.ValidateTheBasicsFloat(true, new ViewModels.ViewModelWizard(), toolTip1, "Travel Length", textTravelLength, errorProviderTextTravelLength, null, (dc) => { return 0f; });
        }

        private void TextPulseWidthLinear_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = ViewModels.UIUtilities.ValidateTheBasicsFloat(true, new ViewModels.ViewModelWizard(), toolTip1, "Pulse Width", textPulseWidthLinear, errorProviderTextPulseWidthLinear, null, (dc) => { return 0f; });
        }

        private void TextPulseWidthRotary_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = ViewModels.UIUtilities.ValidateTheBasicsFloat(true, new ViewModels.ViewModelWizard(), toolTip1, "Pulse Width", textPulseWidthRotary, errorProviderTextPulseWidthRotary, null, (dc) => { return 0f; });
        }

        private void TextWidth_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = ViewModels.UIUtilities.ValidateTheBasicsFloat(true, new ViewModels.ViewModelWizard(), toolTip1, "Width", textWidth, errorProviderTextWidth, null, (dc) => { return 0f; });
        }

        private void TextRadius_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = ViewModels.UIUtilities.ValidateTheBasicsFloat(true, new ViewModels.ViewModelWizard(), toolTip1, "Radius", textRadius, errorProviderTextRadius, null, (dc) => { return 0f; });
        }

        private void TextAxisHeight_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = ViewModels.UIUtilities.ValidateTheBasicsFloat(true, new ViewModels.ViewModelWizard(), toolTip1, "Axis Height", textAxisHeight, errorProviderTextAxisHeight, null, (dc) => { return 0f; });
        }
        #endregion
        #region Stage Controls
        /// <summary>
        /// Passes the view-model event on to SaveNecessaryIndexOffsetWizardFlags with no further
        /// logic.
        /// </summary>
        private void ViewModelRotaryTableSettings_EventSaveNecessaryIndexOffsetWizardFlags(object sender, EventArgs e)
        {
            SaveNecessaryIndexOffsetWizardFlags();
        }

        #endregion
        #region Configuration Files
        /// <summary>
        /// Closing event on the form - unsubscribe the handlers and restore the configuration files if the wizard was cancelled.
        /// </summary>
        public void WizardForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Each handler attached in other parts of the class is detached here, before any
            // restore or cancel logic runs.
            validationsTracker.BulkUnsubscribe();

            ViewModelRotaryTableSettings.EventInvertEncoderCountDirectionChanged -= ViewModelRotaryTableSettings_EventInvertEncoderCountDirectionChanged;
            ViewModelRotaryTableSettings.EventSaveNecessaryIndexOffsetWizardFlags -= ViewModelRotaryTableSettings_EventSaveNecessaryIndexOffsetWizardFlags;
            ViewModelRotaryTableSettings.EventSelectedUnitsChanged -= ViewModelRotaryTableSettings_EventSelectedUnitsChanged;
            ViewModelStageTransform.DataContextIndexOffsetWizard.IndexOffsetCalculationError -= DataContextIndexOffsetWizard_IndexOffsetCalculationError;

            LinearStagePage.UnsubscribeSelectedIndexChanged();
            RotaryStagePage.UnsubscribeSelectedIndexChanged();
            RotaryTablePage.UnsubscribeSelectedIndexChanged();
            ConveyorPage.UnsubscribeSelectedIndexChanged();

            // The guide laser is turned off whichever way the form closes.
            ViewModelStageTransform.DataContextIndexOffsetWizard.IsGuideLaserOn = false;

            ClearWasSetByWizard();

            // Without IsFinishing the close counts as a cancel: the backed-up files are restored
            // first, then the cancel handler runs with null sender and args.
            if (!IsFinishing)//Cancelling?
            {
                RestoreConfigurationFilesUponCancel();

                ConfigWizard_Cancelling(null, null);
            }
        }
        #endregion
        #region Rotary Table Configuration
        #region Rotary Table Configuration Events        
        /// <summary>
        /// Shows the description carried by the event in the rotary table page's description box.
        /// </summary>
        private void CurrentFieldDescriptionEvent(object sender, EventArgsCurrentFieldDescription e)
        {
            richTextBoxRotaryTableConfigurationFieldDescriptions.Text = e.Description;
        }
        /// <summary>
        /// True only when none of the three rotary-table axis radio buttons is checked.
        /// </summary>
        private bool NoRadioButtonsRotaryTableAreChecked()
        {
            return !radioButtonRotaryTableAxisX.Checked &&
                        !radioButtonRotaryTableAxisY.Checked &&
                        !radioButtonRotaryTableAxisZ.Checked;
        }
        /// <summary>
        /// With a rotary-table system and the UI fully enabled, an axis cannot be both linear and
        /// rotary. Checking linear X while rotary X is selected moves the rotary axis to Y if Y is
        /// not linear, otherwise to Z if Z is not linear, otherwise leaves no rotary axis.
        /// Unchecking linear X when no rotary axis is selected makes X the rotary axis.
        /// </summary>
        private void CheckLinearX_CheckedChanged(object sender, EventArgs e)
        {
            SetFirstTimeThroughGeneralConfiguration();

            if (radioButtonSystemTypeIsRotaryTable.Checked && isUIFullyEnabled)
            {
                if (checkLinearX.Checked && radioButtonRotaryTableAxisX.Checked)
                {
                    radioButtonRotaryTableAxisX.Checked = false;
                    if (!checkLinearY.Checked)
                    {
                        radioButtonRotaryTableAxisY.Checked = true;
                    }
                    else if (!checkLinearZ.Checked)
                    {
                        radioButtonRotaryTableAxisZ.Checked = true;
                    }
                }
                else if (!checkLinearX.Checked && NoRadioButtonsRotaryTableAreChecked())
                {
                    radioButtonRotaryTableAxisX.Checked = true;
                }
            }

            // Outside of form loading, turning linear X off zeroes VelocityMax and CountMax on
            // model A; Y uses model B and Z uses model C.
            if (!wizardFormLoading && !checkLinearX.Checked)
            {
                MainForm.stageConfigModelA.StageParams.VelocityMax = 0;
                MainForm.stageConfigModelA.StageParams.CountMax = 0;
            }
        }
        /// <summary>
        /// Same rules as CheckLinearX_CheckedChanged with Y as the axis: X is tried first and then
        /// Z when the rotary axis must move, and model B is reset.
        /// </summary>
        private void CheckLinearY_CheckedChanged(object sender, EventArgs e)
        {
            SetFirstTimeThroughGeneralConfiguration();

            if (radioButtonSystemTypeIsRotaryTable.Checked && isUIFullyEnabled)
            {
                if (checkLinearY.Checked && radioButtonRotaryTableAxisY.Checked)
                {
                    radioButtonRotaryTableAxisY.Checked = false;
                    if (!checkLinearX.Checked)
                    {
                        radioButtonRotaryTableAxisX.Checked = true;
                    }
                    else if (!checkLinearZ.Checked)
                    {
                        radioButtonRotaryTableAxisZ.Checked = true;
                    }
                }
                else if (!checkLinearY.Checked && NoRadioButtonsRotaryTableAreChecked())
                {
                    radioButtonRotaryTableAxisY.Checked = true;
                }
            }

            if (!wizardFormLoading && !checkLinearY.Checked)
            {
                MainForm.stageConfigModelB.StageParams.VelocityMax = 0;
                MainForm.stageConfigModelB.StageParams.CountMax = 0;
            }
        }
        /// <summary>
        /// Same rules as CheckLinearX_CheckedChanged with Z as the axis: X is tried first and then
        /// Y, and model C is reset.
        /// </summary>
        private void CheckLinearZ_CheckedChanged(object sender, EventArgs e)
        {
            SetFirstTimeThroughGeneralConfiguration();

            if (radioButtonSystemTypeIsRotaryTable.Checked && isUIFullyEnabled)//Don't need to screw with this stuff unless we're doing a rotary table
            {
                if (checkLinearZ.Checked && radioButtonRotaryTableAxisZ.Checked)
                {
                    radioButtonRotaryTableAxisZ.Checked = false;
                    if (!checkLinearX.Checked)
                    {
                        radioButtonRotaryTableAxisX.Checked = true;
                    }
                    else if (!checkLinearY.Checked)
                    {
                        radioButtonRotaryTableAxisY.Checked = true;
                    }
                }
                else if (!checkLinearZ.Checked && NoRadioButtonsRotaryTableAreChecked())
                {
                    radioButtonRotaryTableAxisZ.Checked = true;
                }
            }

            if (!wizardFormLoading && !checkLinearZ.Checked)
            {
                MainForm.stageConfigModelC.StageParams.CountMax = 0;
                MainForm.stageConfigModelC.StageParams.VelocityMax = 0;
            }
        }

        /// <summary>
        /// Outside of form loading, turning off rotary Y zeroes CountsPerRev in the transform's
        /// rotary data.
        /// </summary>
        private void CheckRotaryY_CheckedChanged(object sender, EventArgs e)
        {
            SetFirstTimeThroughGeneralConfiguration();

            if (!wizardFormLoading && !checkRotaryY.Checked)
            {
                MainForm.stageTransformModel.RotaryData.CountsPerRev = 0;
            }
        }

        /// <summary>
        /// Choosing X as the rotary axis unchecks linear X, which runs CheckLinearX_CheckedChanged
        /// and, outside of loading, zeroes model A there as well. X is then enabled on the stage
        /// transform and the stored invert-direction value is cleared.
        /// </summary>
        private void RadioButtonRotaryTableAxisX_CheckedChanged(object sender, EventArgs e)
        {
            SetFirstTimeThroughGeneralConfiguration();

            if (radioButtonRotaryTableAxisX.Checked)
            {
                checkLinearX.Checked = false;

                ViewModelStageTransform.IsEnabledAxisX = true;
                MainForm._stageTransformCtrl.DataContext.ViewModelRotaryTableSettings.ClearInvertEncoderCountDirectionInitialValue();//We want to clear out the existing invert encoder count since we will have a different axis 
                                                                                                                                      //we need to pull data from

                MainForm.stageConfigModelA.XmlFileToModelData();

                // Model A's CountMax and VelocityMax are zeroed after XmlFileToModelData, so that
                // call cannot leave other values in them.
                MainForm.stageConfigModelA.StageParams.CountMax = 0;
                MainForm.stageConfigModelA.StageParams.VelocityMax = 0;
            }
        }
        /// <summary>
        /// Same sequence as the X handler, using linear Y and model B.
        /// </summary>
        private void RadioButtonRotaryTableAxisY_CheckedChanged(object sender, EventArgs e)
        {
            SetFirstTimeThroughGeneralConfiguration();

            if (radioButtonRotaryTableAxisY.Checked)
            {
                checkLinearY.Checked = false;

                ViewModelStageTransform.IsEnabledAxisY = true;
                MainForm._stageTransformCtrl.DataContext.ViewModelRotaryTableSettings.ClearInvertEncoderCountDirectionInitialValue();//We want to clear out the existing invert encoder count since we will have a different axis 
                                                                                                                                      //we need to pull data from

                MainForm.stageConfigModelB.XmlFileToModelData();

                MainForm.stageConfigModelB.StageParams.CountMax = 0;
                MainForm.stageConfigModelB.StageParams.VelocityMax = 0;
            }
        }
        /// <summary>
        /// Same sequence as the X handler, using linear Z and model C.
        /// </summary>
        private void RadioButtonRotaryTableAxisZ_CheckedChanged(object sender, EventArgs e)
        {
            SetFirstTimeThroughGeneralConfiguration();

            if (radioButtonRotaryTableAxisZ.Checked)
            {
                checkLinearZ.Checked = false;

                ViewModelStageTransform.IsEnabledAxisZ = true;
                MainForm._stageTransformCtrl.DataContext.ViewModelRotaryTableSettings.ClearInvertEncoderCountDirectionInitialValue();//We want to clear out the existing invert encoder count since we will have a different axis 
                                                                                                                                      //we need to pull data from

                MainForm.stageConfigModelC.XmlFileToModelData();

                MainForm.stageConfigModelC.StageParams.CountMax = 0;
                MainForm.stageConfigModelC.StageParams.VelocityMax = 0;
            }
        }
        #endregion
        #region Save and Load Rotary Table Configuration
        /// <summary>
        /// Does nothing unless the stage transform is enabled. The rotary axis is taken from the
        /// first non-zero component of RotaryTableXform, checked in the order Xr, Yr, Zr; for
        /// example, Xr = 0, Yr = 1 and Zr = 1 selects Y. When all three are zero, no axis radio
        /// button changes.
        /// </summary>
        private void SetRadioButtonsToRotaryTableConfiguration()
        {
            if (ViewModelStageTransform.IsEnabled)
            {
                radioButtonSystemTypeIsRotaryTable.Checked = true;

                if (MainForm.stageTransformModel.RotaryTableXform.Xr != 0) 
                {
                    ViewModelStageTransform.IsEnabledAxisX = true;
                    // The other two axis buttons are unchecked before the chosen one is checked.
                    radioButtonRotaryTableAxisY.Checked = false;
                    radioButtonRotaryTableAxisZ.Checked = false;
                    radioButtonRotaryTableAxisX.Checked = true;
                }
                else if (MainForm.stageTransformModel.RotaryTableXform.Yr != 0)
                {
                    ViewModelStageTransform.IsEnabledAxisY = true;
                    radioButtonRotaryTableAxisX.Checked = false;
                    radioButtonRotaryTableAxisZ.Checked = false;
                    radioButtonRotaryTableAxisY.Checked = true;
                }
                else if (MainForm.stageTransformModel.RotaryTableXform.Zr != 0)
                {
                    ViewModelStageTransform.IsEnabledAxisZ = true;
                    radioButtonRotaryTableAxisX.Checked = false;
                    radioButtonRotaryTableAxisY.Checked = false;
                    radioButtonRotaryTableAxisZ.Checked = true;
                }
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// Sets the units combo box on all four pages to the given units. It is used at load and
        /// whenever a units change is reverted.
        /// </summary>
        private void UpdateComboBoxes(UserUnits userUnits)
        {
            LinearStagePage.UpdateComboBox(userUnits);
            RotaryStagePage.UpdateComboBox(userUnits);
            ConveyorPage.UpdateComboBox(userUnits);
            RotaryTablePage.UpdateComboBox(userUnits);
        }

        /// <summary>
        /// All four units combo boxes route to the same handler, so a change on any page goes
        /// through ViewModelRotaryTableSettings.SelectedUnits.
        /// </summary>
        private void InitializeSelectedIndexChangedSubscribers()
        {
            LinearStagePage.SetSelectedIndexChangedSubscriber(new ComboBoxSelectedIndexChangedSubscriber(this, comboBoxUnitsLinearStage, new EventHandler(ComboBoxRotaryStage_SelectedIndexChanged)));
            RotaryStagePage.SetSelectedIndexChangedSubscriber(new ComboBoxSelectedIndexChangedSubscriber(this, comboBoxUnitsRotaryStage, new EventHandler(ComboBoxRotaryStage_SelectedIndexChanged)));
            RotaryTablePage.SetSelectedIndexChangedSubscriber(new ComboBoxSelectedIndexChangedSubscriber(this, comboBoxRotaryTableConfigurationUnits, new EventHandler(ComboBoxRotaryStage_SelectedIndexChanged)));
            ConveyorPage.SetSelectedIndexChangedSubscriber(new ComboBoxSelectedIndexChangedSubscriber(this, comboBoxUnitsConveyor, new EventHandler(ComboBoxRotaryStage_SelectedIndexChanged)));
        }

        /// <summary>
        /// The whole load runs inside a DisposeActionCaller that toggles wizardFormLoading; the
        /// checkbox handlers test that flag to skip their model resets while loading is in
        /// progress.
        /// </summary>
        private void WizardForm_Load(object sender, EventArgs e)
        {
            using (new DisposeActionCaller(() => { wizardFormLoading = false; }, () => { wizardFormLoading = true;  }))
            {
                // The saved setting is cast to UserUnits and pushed into the view model, and the
                // combos, labels and factor are then set from the view model's SelectedUnits.
                selectedUserUnits = (UserUnits)Properties.Settings.Default.SelectedUserUnits;

                ViewModelRotaryTableSettings.SetSelectedUserUnits(selectedUserUnits, true);

                InitializeSelectedIndexChangedSubscribers();
                UpdateComboBoxes(ViewModelRotaryTableSettings.SelectedUnits.UserUnits);
                InitializeUnits(ViewModelRotaryTableSettings.SelectedUnits.UserUnits, ViewModelRotaryTableSettings.SelectedUnits.Factor);


                // Linear stage data is updated from the transform data before the rotary axis
                // radio buttons are set from the transform.
                UpdateLinearStageDataFromTransformData();

                SetRadioButtonsToRotaryTableConfiguration();
            }
        }
    }
}
