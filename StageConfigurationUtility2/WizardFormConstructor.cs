/*
 * Builds the stage configuration wizard window and holds the validation, focus and page-initialize
 * handlers that it wires up. The constructor takes the stage transform and rotary table view
 * models from the main form and creates the controls. It then syncs them to the current view-model
 * state, attaches binding sources, subscribes page Initialize, Commit, rollback and reinitialize
 * events, and seeds the page list with the introduction and general configuration pages. Text box
 * Validating handlers pass range checking to UIUtilities.ValidateTheBasicsFloat and set e.Cancel
 * from its result. GotFocus copies a control's tooltip into a description panel, and sales-limited
 * runs lock the rotary table axis to Z and hide its group box.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

using AeroWizard;

using ScanPackHelper;

using StageHelperClasses;

using ViewModels;
using ViewModels.EventArgClasses;

namespace StageConfigurationUtility2
{
    public partial class WizardForm : Form
    {
        /// <summary>
        /// Start fields pass a MaxStart selector in the first bound slot with null in the second,
        /// and end fields pass null then a MinEnd selector for the same axis. A true result sets
        /// e.Cancel, which in WinForms keeps focus in the text box and suppresses the Validated
        /// event.
        /// </summary>
        private void TextBoxRotaryTableInViewHysteresisYEnd_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Hysteresis fields read their limits from the in-view hysteresis parameters, which is
            // a different object from the plain in-view parameters used by the X, Y and Z position
            // handlers further down.
            ViewModelParameters viewModelParameters = ViewModelStageTransform.ViewModelParametersInviewHysteresis;
            e.Cancel = UIUtilities.ValidateTheBasicsFloat(sender != null, viewModelParameters, toolTip1, "Ending Y Hysteresis Position", textBoxRotaryTableInViewHysteresisYEnd, errorProviderWizardFormRotaryTableConfiguration, null, (ViewModelParameters dc) => dc.MinEndValueY);
        }

        private void TextBoxRotaryTableInViewHysteresisYStart_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

            ViewModelParameters viewModelParameters = ViewModelStageTransform.ViewModelParametersInviewHysteresis;
            e.Cancel = UIUtilities.ValidateTheBasicsFloat(sender != null, viewModelParameters, toolTip1, "Starting Y Hysteresis Position", textBoxRotaryTableInViewHysteresisYStart, errorProviderWizardFormRotaryTableConfiguration, (ViewModelParameters dc) => dc.MaxStartValueY, null);
        }

        private void TextBoxRotaryTableInViewHysteresisXEnd_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

            ViewModelParameters viewModelParameters = ViewModelStageTransform.ViewModelParametersInviewHysteresis;
            e.Cancel = UIUtilities.ValidateTheBasicsFloat(sender != null, viewModelParameters, toolTip1, "Ending X Hysteresis Position", textBoxRotaryTableInViewHysteresisXEnd, errorProviderWizardFormRotaryTableConfiguration, null, (ViewModelParameters dc) => dc.MinEndValueX);
        }

        private void TextBoxRotaryTableInViewHysteresisXStart_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

            ViewModelParameters viewModelParameters = ViewModelStageTransform.ViewModelParametersInviewHysteresis;
            e.Cancel = UIUtilities.ValidateTheBasicsFloat(sender != null, viewModelParameters, toolTip1, "Starting X Hysteresis Position", textBoxRotaryTableInViewHysteresisXStart, errorProviderWizardFormRotaryTableConfiguration, (ViewModelParameters dc) => dc.MaxStartValueX, null);
        }

        /// <summary>
        /// Z limits are checked only against the plain in-view parameters; the hysteresis handlers
        /// above cover X and Y only.
        /// </summary>
        private void TextBoxRotaryTableInViewZEnd_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

            ViewModelParameters viewModelParameters = ViewModelStageTransform.ViewModelParametersInview;
            e.Cancel = UIUtilities.ValidateTheBasicsFloat(sender != null, viewModelParameters, toolTip1, "Ending Z Position", textBoxRotaryTableInViewZEnd, errorProviderWizardFormRotaryTableConfiguration, null, (ViewModelParameters dc) => dc.MinEndValueZ);
        }

        private void TextBoxRotaryTableInViewZStart_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

            ViewModelParameters viewModelParameters = ViewModelStageTransform.ViewModelParametersInview;
            e.Cancel = UIUtilities.ValidateTheBasicsFloat(sender != null, viewModelParameters, toolTip1, "Starting Z Position", textBoxRotaryTableInViewZStart, errorProviderWizardFormRotaryTableConfiguration, (ViewModelParameters dc) => dc.MaxStartValueZ, null);
        }

        private void TextBoxRotaryTableInViewYEnd_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ViewModelParameters viewModelParameters = ViewModelStageTransform.ViewModelParametersInview;
            e.Cancel = UIUtilities.ValidateTheBasicsFloat(sender != null, viewModelParameters, toolTip1, "Ending Y Position", textBoxRotaryTableInViewYEnd, errorProviderWizardFormRotaryTableConfiguration, null, (ViewModelParameters dc) => dc.MinEndValueY);
        }

        private void TextBoxRotaryTableInViewYStart_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ViewModelParameters viewModelParameters = ViewModelStageTransform.ViewModelParametersInview;
            e.Cancel = UIUtilities.ValidateTheBasicsFloat(sender != null, viewModelParameters, toolTip1, "Starting Y Position", textBoxRotaryTableInViewYStart, errorProviderWizardFormRotaryTableConfiguration, (ViewModelParameters dc) => dc.MaxStartValueY, null);
        }

        private void TextBoxRotaryTableInViewXEnd_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ViewModelParameters viewModelParameters = ViewModelStageTransform.ViewModelParametersInview;
            e.Cancel = UIUtilities.ValidateTheBasicsFloat(sender != null, viewModelParameters, toolTip1, "Ending X Position", textBoxRotaryTableInViewXEnd, errorProviderWizardFormRotaryTableConfiguration, null, (ViewModelParameters dc) => dc.MinEndValueX);
        }

        private void TextBoxRotaryTableInViewXStart_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ViewModelParameters viewModelParameters = ViewModelStageTransform.ViewModelParametersInview;
            e.Cancel = UIUtilities.ValidateTheBasicsFloat(sender != null, viewModelParameters, toolTip1, "Starting X Position", textBoxRotaryTableInViewXStart, errorProviderWizardFormRotaryTableConfiguration, (ViewModelParameters dc) => dc.MaxStartValueX, null);
        }

        /// <summary>
        /// Both guards must hold before any range check runs. If the settings were not set by the
        /// wizard, or the parent is disabled, the &amp;&amp; short-circuits, e.Cancel becomes
        /// false, and the field never blocks focus. All three bound arguments are null, unlike the
        /// in-view fields.
        /// </summary>
        private void TextBoxRotaryTableConfigurationDistanceX_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ViewModelRotaryTableSettings viewModelRotaryTableSettings = ViewModelRotaryTableSettings;
            e.Cancel = (viewModelRotaryTableSettings.WasSetByWizard && viewModelRotaryTableSettings.Parent.IsEnabled) && UIUtilities.ValidateTheBasicsFloat(sender != null, viewModelRotaryTableSettings, toolTip1, "X Distance from Origin", textBoxRotaryTableConfigurationDistanceX, errorProviderWizardFormRotaryTableConfiguration, null, null, null);
        }

        /// <summary>
        /// Same gating as the X distance handler; only the label and the text box differ.
        /// </summary>
        private void TextBoxRotaryTableConfigurationDistanceY_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ViewModelRotaryTableSettings viewModelRotaryTableSettings = ViewModelRotaryTableSettings;
            e.Cancel = (viewModelRotaryTableSettings.WasSetByWizard && viewModelRotaryTableSettings.Parent.IsEnabled) && UIUtilities.ValidateTheBasicsFloat(sender != null, viewModelRotaryTableSettings, toolTip1, "Y Distance from Origin", textBoxRotaryTableConfigurationDistanceY, errorProviderWizardFormRotaryTableConfiguration, null, null, null);
        }

        /// <summary>
        /// Shared GotFocus handler for the rotary table configuration fields; the sender decides
        /// which tooltip text appears in that page's description group box.
        /// </summary>
        private void TextBoxRotaryTableConfiguration_GotFocus(object sender, EventArgs e)
        {
            FireCurrentFieldDescriptionEvent(sender, groupBoxThiccRotaryTableConfigurationFieldDescription);
        }

        /// <summary>
        /// Shows a control's tooltip text as its field description. Nothing changes when the sender
        /// is not a Control, the group box is null, or the control has no tooltip text, so the
        /// previous message stays on screen.
        /// </summary>
        private void FireCurrentFieldDescriptionEvent(object sender, StageTransformControl.GroupBoxThicc thicc)
        {
            var control = sender as Control;
            if (control != null && thicc != null)
            {
                string currentDescription = toolTip1.GetToolTip(control);
                if (!string.IsNullOrEmpty(currentDescription))
                {
                    thicc.DisplayMessage(currentDescription);
                }
            }
        }
        /// <summary>
        /// The flag is set before the event fires, so any handler that reads it while the event is
        /// raised sees true.
        /// </summary>
        private void SetFirstTimeThroughGeneralConfiguration()
        {
            firstTimeThroughGeneralConfiguration = true;
            PageMap.FireGeneralConfigurationChanged();
        }

        /// <summary>
        /// Five rows of five floats forming an identity matrix: each row has 1 only on the
        /// diagonal, so multiplying a five-element vector by it returns the vector unchanged.
        /// </summary>
        float[][] matrixConstituents = new float[][]
        {
            new float[]{1f,0f,0f,0f,0f},
            new float[]{0f,1f,0f,0f,0f},
            new float[]{0f,0f,1f,0f,0f},
            new float[]{0f,0f,0f,1f,0f},
            new float[]{0f,0f,0f,0f,1f},
        };

        /// <summary>
        /// Resets a description box to its prompt; the page Initialize handlers below call it so
        /// that text left from an earlier visit is replaced.
        /// </summary>
        private void SetRichTextBoxInitialText(RichTextBox containedRichTextBox)
        {
            containedRichTextBox.Text =
                "Click or hover the mouse over the field for which you would like to see a description.";
        }

        /// <summary>
        /// Keeps the width and sets the height to the group box height minus 65 pixels, so a
        /// 300-pixel group box gives a 235-pixel text box. The constructor calls it after
        /// InitializeComponent, so the group box sizes are already set.
        /// </summary>
        private void AdjustRichTextBoxSize(GroupBox containingGroupBox, RichTextBox containedRichTextBox)
        {
            int fromSides = 65;
            int newHeight = containingGroupBox.Size.Height - fromSides;
            containedRichTextBox.Size = new Size(containedRichTextBox.Size.Width, newHeight);
        }
        /// <summary>
        /// Maps each UserUnits value to its short label. It is filled once in the constructor,
        /// where Add would throw on a repeated key.
        /// </summary>
        Dictionary<UserUnits, string> userUnitsDict = new Dictionary<UserUnits, string>();

        /// <summary>
        /// Starts unsignaled, so a WaitOne blocks until Set is called; each Set releases one waiter
        /// and then resets automatically.
        /// </summary>
        private AutoResetEvent _stop = new AutoResetEvent(false);

        public WizardForm(MainForm mainForm)
        {
            // MainForm must be assigned first, because the view models below are read through
            // MainForm.stageTransformModel.
            MainForm = mainForm;
            validationsTracker = new ValidationsTracker();

            firstTimeThroughGeneralConfiguration = true;

            ViewModelStageTransform = MainForm.stageTransformModel.ViewModelStageTransform;
            ViewModelRotaryTableSettings = ViewModelStageTransform.ViewModelRotaryTableSettings;
            ViewModelStageTransform.DataContextIndexOffsetWizard.IsGuideLaserOn = false;
            // Subscribed before InitializeComponent, so any PropertyChanged raised while the
            // controls are being created already reaches DataContext_PropertyChanged.
            ViewModelRotaryTableSettings.PropertyChanged += DataContext_PropertyChanged;

            // Read before InitializeComponent and used at the end of the constructor to decide
            // whether the rotary table axis controls get handlers or are hidden.
            isUIFullyEnabled = mainForm.IsRunningWithoutSalesLimitations;
            InitializeComponent();
            TurnOffTabStops();

            // Invoked by hand once the controls exist, passing the two property names, so the UI
            // reflects the current view-model state without waiting for a real change
            // notification.
            DataContext_PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(ViewModelStageTransform.GenericRadioButtonText));
            DataContext_PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(ViewModelRotaryTableSettings.MultipleIndexesPropertyName));

            // Trailing dots are trimmed only for names containing ".local.", so "scanner.local."
            // becomes "scanner.local"; any other name is used as it is.
            string targetAddress = mainForm.ScannerNameSelected.Contains(".local.") ? mainForm.ScannerNameSelected.TrimEnd('.') : mainForm.ScannerNameSelected;
            richTextBoxRotaryTableFinish.Text = string.Format(Properties.Resources.FormatFinishPage, targetAddress);

            // Back references that let each page reach this form.
            wizardPageRotaryTableEncoderCountsPerRevolution.WizardForm = this;
            wizardPageRotaryTableEncoderCountDirection.WizardForm = this;
            wizardPageRotaryTableIndexOffset.WizardForm = this;

            wizardPageRotaryTableFinish.WizardForm = this;

            IntroductionPage.WizardForm = this;
            SelectionPage.WizardForm = this;
            RotaryStagePage.WizardForm = this;
            LinearStagePage.WizardForm = this;
            RotaryTablePage.WizardForm = this;
            FinishPage.WizardForm = this;
            StageCompletePage.WizardForm = this;
            ConveyorPage.WizardForm = this;

            // Each page also keeps a direct reference to its initialize handler, separate from the
            // Initialize event subscriptions made further down.
            IntroductionPage.InitializeHandler = IntroductionPage_Initialize;
            SelectionPage.InitializeHandler = SelectionPage_Initialize;
            RotaryStagePage.InitializeHandler = RotaryStagePage_Initialize;
            LinearStagePage.InitializeHandler = LinearStagePage_Initialize;
            RotaryTablePage.InitializeHandler = RotaryTablePage_Initialize;
            wizardPageRotaryTableEncoderCountsPerRevolution.InitializeHandler = WizardPageRotaryTableEncoderCountsPerRevolution_Initialize;
            wizardPageRotaryTableIndexOffset.InitializeHandler = WizardPageRotaryTableIndexOffset_Initialize;
            wizardPageRotaryTableEncoderCountDirection.InitializeHandler = WizardPageRotaryTableEncoderCountDirection_Initialize;
            ConveyorPage.InitializeHandler = ConveyorPage_Initialize;
            StageCompletePage.InitializeHandler = StageCompletePage_Initialize;
            FinishPage.InitializeHandler = FinishPage_Initialize;

            buttonEncoderCountsPerRevolutionTest.Click += ButtonEncoderCountsPerRevolutionTest_Click;
            ButtonEncoderCountDirectionPageReset.Click += ButtonEncoderCountDirectionPageReset_Click;

            // These page wire-up calls come after InitializeComponent and TurnOffTabStops, once
            // the designer controls exist.
            WireupRotaryTableConfigurationPage();
            WireUpEncoderCountsPerRevolutionPage();
            WireUpEncoderCountDirectionPage();
            WireUpIndexOffsetPage();

            AdjustRichTextBoxSize(groupBoxThiccIndexOffsetFieldDescription, richTextBoxIndexOffsetFieldDescription);
            AdjustRichTextBoxSize(groupBoxThiccEncoderCountDirectionFieldDescription, richTextBoxEncoderCountDirectionFieldDescription);
            AdjustRichTextBoxSize(groupBoxThiccEncoderCountsPerRevolutionFieldDescription, richTextBoxEncoderCountsPerRevolutionFieldDescription);
            AdjustRichTextBoxSize(groupBoxThiccRotaryTableConfigurationFieldDescription, richTextBoxRotaryTableConfigurationFieldDescriptions);

            groupBoxRotaryTable.BorderThickness = 4;
            groupBoxStages.BorderThickness = 4;
            groupBoxSystemType.BorderThickness = 4;
            ConfigWizard.BackColor = System.Drawing.Color.White;
            ConfigWizard.Font = new System.Drawing.Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ConfigWizard.Text = "Stage Configuration Wizard";

            radioButtonLinearSlave.CheckedChanged += RadioButtonLinearSlave_CheckedChanged;
            radioButtonLinearMaster.CheckedChanged += RadioButtonLinearMaster_CheckedChanged;
            // Each of these text boxes is registered with the tracker together with its Validating
            // handler, rather than through a direct event subscription.
            validationsTracker.Subscribe(textCountsPerLength, TextCountsPerLength_Validating);
            validationsTracker.Subscribe(textCountsPerRev, TextCountsPerRev_Validating);
            validationsTracker.Subscribe(textPulseWidthLinear, TextPulseWidthLinear_Validating);
            validationsTracker.Subscribe(textTravelLength, TextTravelLength_Validating);
            validationsTracker.Subscribe(textAxisHeight, TextAxisHeight_Validating);
            validationsTracker.Subscribe(textRadius, TextRadius_Validating);
            validationsTracker.Subscribe(textWidth, TextWidth_Validating);
            validationsTracker.Subscribe(textPulseWidthRotary, TextPulseWidthRotary_Validating);
            validationsTracker.Subscribe(textBoxConveyorVelocity, TextBoxConveyorVelocity_Validating);
            validationsTracker.Subscribe(textBoxConveyorCountsPerLength, TextBoxConveyorCountsPerLength_Validating);
            validationsTracker.Subscribe(textBoxAutoTriggerDistance, TextBoxAutoTriggerDistance_Validating);
            validationsTracker.Subscribe(textBoxTargetToScanHead, TextBoxTargetToScanHead_Validating);

            // The data sources are attached before ReadBindingsOnPropertyChanged(this), so the
            // bindings it reads already point at the live view models.
            bindingSource.DataSource = this.ViewModelRotaryTableSettings;
            bindingSourceUnits.DataSource = this.ViewModelRotaryTableSettings.BindingListUnits;
            bindingSourceInViewParameters.DataSource = ViewModelStageTransform.ViewModelParametersInview;
            bindingSourceInViewHysteresisParameters.DataSource = ViewModelStageTransform.ViewModelParametersInviewHysteresis;
            bindingSourceIndexOffset.DataSource = ViewModelStageTransform.DataContextIndexOffsetWizard;
            ReadBindingsOnPropertyChanged(this);

            comboBoxUnitsRotaryStage.Tag = "Rotary Stage"; //so the program can use single handlers for multiple controls
            comboBoxUnitsConveyor.Tag = "Conveyor";
            comboBoxUnitsLinearStage.Tag = "Linear Stage";
            comboBoxRotaryTableConfigurationUnits.Tag = "Rotary Table Configuration";

            checkBoxIndexOffsetGuideLaser.CheckedChanged += this.CheckBoxIndexOffsetGuideLaser_CheckedChanged;

            ViewModelRotaryTableSettings.EventInvertEncoderCountDirectionChanged += ViewModelRotaryTableSettings_EventInvertEncoderCountDirectionChanged;
            ViewModelRotaryTableSettings.EventSaveNecessaryIndexOffsetWizardFlags += ViewModelRotaryTableSettings_EventSaveNecessaryIndexOffsetWizardFlags;
            ViewModelRotaryTableSettings.EventSelectedUnitsChanged += ViewModelRotaryTableSettings_EventSelectedUnitsChanged;
            this.FormClosing += WizardForm_FormClosing;
            // Starts the auto-detect button on its original caption.
            ViewModelRotaryTableSettings.ButtonAutoDetectReverseEncoderCountText = ViewModelRotaryTableSettings.ButtonAutoDetectReverseEncoderCountOriginalText;

            // "as Bitmap" yields null when a picture box image is not a Bitmap. The three keys are
            // distinct picture boxes, so Add does not throw.
            pageOneGraphicSets = new Dictionary<PictureBox, PictureSet>();
            pageOneGraphicSets.Add(pictureBoxPageOneStages, new PictureSet(groupBoxThiccStages, pictureBoxPageOneStages.Image as Bitmap));
            pageOneGraphicSets.Add(pictureBoxPageOneConveyor, new PictureSet(groupBoxThiccConveyor, pictureBoxPageOneConveyor.Image as Bitmap));
            pageOneGraphicSets.Add(pictureBoxPageOneRotaryTable, new PictureSet(groupBoxThiccRotaryTable, pictureBoxPageOneRotaryTable.Image as Bitmap));

            // PageMap and PageList refer to each other: the list is built with the map, and the
            // map is then given the list. The list is cleared and starts with only the
            // introduction and general configuration pages, neither tied to a stage type.
            PageMap = new PageMap();
            PageList = new PageList(PageMap);
            PageMap.SetPageList(PageList);
            this.PageList.Clear();
            PageList.Add(new Page(WizardPageId.Introduction, IntroductionPage, StageType.NULL));
            PageList.Add(new Page(WizardPageId.GeneralConfiguration, SelectionPage, StageType.NULL));

            this.Load += WizardForm_Load;
            IntroductionPage.Initialize += IntroductionPage_Initialize;
            IntroductionPage.Commit += IntroductionPage_Commit;
            ConfigWizard.SelectedPageChanged += ConfigWizard_SelectedPageChanged;
            SelectionPage.Initialize += SelectionPage_Initialize;
            SelectionPage.Commit += SelectionPage_Commit;
            RotaryStagePage.Initialize += RotaryStagePage_Initialize;
            RotaryStagePage.Commit += RotaryStagePage_Commit;
            LinearStagePage.Initialize += LinearStagePage_Initialize;
            LinearStagePage.Commit += LinearStagePage_Commit;
            RotaryTablePage.Initialize += RotaryTablePage_Initialize;
            RotaryTablePage.Commit += RotaryTablePage_Commit;
            wizardPageRotaryTableEncoderCountsPerRevolution.Initialize += WizardPageRotaryTableEncoderCountsPerRevolution_Initialize;
            wizardPageRotaryTableEncoderCountsPerRevolution.Commit += WizardPageRotaryTableEncoderCountsPerRevolution_Commit;
            wizardPageRotaryTableIndexOffset.Initialize += WizardPageRotaryTableIndexOffset_Initialize;
            wizardPageRotaryTableIndexOffset.Commit += WizardPageRotaryTableIndexOffset_Commit;
            // The index offset page's rollback replacement reruns its commit logic; see
            // WizardPageRotaryTableIndexOffset_RollbacksReplacement.
            wizardPageRotaryTableIndexOffset.RollbacksReplacement += WizardPageRotaryTableIndexOffset_RollbacksReplacement;
            wizardPageRotaryTableEncoderCountDirection.Initialize += WizardPageRotaryTableEncoderCountDirection_Initialize;
            ConveyorPage.Initialize += ConveyorPage_Initialize;
            ConveyorPage.Commit += ConveyorPage_Commit;
            StageCompletePage.Initialize += StageCompletePage_Initialize;
            FinishPage.Initialize += FinishPage_Initialize;
            FinishPage.Commit += FinishPage_Commit;
            // Stage and conveyor pages get both rollback and reinitialize handlers, while the
            // rotary table page gets a rollback handler but no reinitialize handler.
            RotaryStagePage.RollbacksReplacement += Rollback_RotaryStagePage;
            LinearStagePage.RollbacksReplacement += Rollback_LinearStagePage;
            RotaryTablePage.RollbacksReplacement += Rollback_RotaryTablePage;
            ConveyorPage.RollbacksReplacement += Rollback_ConveyorPage;
            LinearStagePage.ReInitialize += LinearStagePage_ReInitialize;
            RotaryStagePage.ReInitialize += RotaryStagePage_ReInitialize;
            ConveyorPage.ReInitialize += ConveyorPage_ReInitialize;

            userUnitsDict.Add(UserUnits.Meters, "m");
            userUnitsDict.Add(UserUnits.Millimeters, "mm");
            userUnitsDict.Add(UserUnits.Inches, "in");
            userUnitsDict.Add(UserUnits.Microns, "um");
            // Sales-limited runs check the Z axis radio before any axis CheckedChanged handlers
            // exist, so no handler reacts to this preset. Those handlers are attached only in the
            // full UI branch below.
            if (!isUIFullyEnabled)
            {
                radioButtonRotaryTableAxisZ.Checked = true;
            }
            if (isUIFullyEnabled)
            {
                checkLinearX.CheckedChanged += CheckLinearX_CheckedChanged;
                checkLinearY.CheckedChanged += CheckLinearY_CheckedChanged;
                checkLinearZ.CheckedChanged += CheckLinearZ_CheckedChanged;
                checkRotaryY.CheckedChanged += CheckRotaryY_CheckedChanged;
                radioButtonRotaryTableAxisX.CheckedChanged += RadioButtonRotaryTableAxisX_CheckedChanged;
                radioButtonRotaryTableAxisY.CheckedChanged += RadioButtonRotaryTableAxisY_CheckedChanged;
                radioButtonRotaryTableAxisZ.CheckedChanged += RadioButtonRotaryTableAxisZ_CheckedChanged;
                // In both branches the rotary table group starts disabled; only the limited branch
                // also hides it.
                groupBoxRotaryTable.Enabled = false;
            }
            else
            {
                groupBoxRotaryTable.Enabled = false;
                groupBoxRotaryTable.Visible = false;
            }
        }
        private void DataContextIndexOffsetWizard_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
        }
        /// <summary>
        /// Rolling back from the index offset page runs the same commit as moving forward, with a
        /// null sender and null arguments.
        /// </summary>
        private void WizardPageRotaryTableIndexOffset_RollbacksReplacement(object sender, WizardPageConfirmEventArgsReplacementForRollbacks e)
        {
            WizardPageRotaryTableIndexOffset_Commit(null, null);
        }

        /// <summary>
        /// Syncs the direction radios from the settings each time the page initializes, and hides
        /// the detection result labels so an earlier result is not shown.
        /// </summary>
        private void WizardPageRotaryTableEncoderCountDirection_Initialize(object sender, WizardPageInitEventArgs e)
        {
            radioButtonEncoderCountDirectionPageClockwise.Checked = ViewModelRotaryTableSettings.Clockwise;
            radioButtonEncoderCountDirectionPageCounterclockwise.Checked = ViewModelRotaryTableSettings.CounterClockwise;
            labelEncoderCountDirectionDetected.Visible = false;
            labelEncoderCountDirectionSeeReverseEncoderCountDirectionButton.Visible = false;

            SetRichTextBoxInitialText(richTextBoxEncoderCountDirectionFieldDescription);
        }

        private void WizardPageRotaryTableIndexOffset_Initialize(object sender, WizardPageInitEventArgs e)
        {
            // Every visit starts with the calculated offset marked not OK and the guide laser off,
            // and the checkbox is synced to that off state.
            this.ViewModelStageTransform.DataContextIndexOffsetWizard.IsCalculatedIndexOffsetOK = false;
            ViewModelStageTransform.DataContextIndexOffsetWizard.IsGuideLaserOn = false;
            InitializeCheckBoxIndexOffsetGuideLaser(ViewModelStageTransform.DataContextIndexOffsetWizard.IsGuideLaserOn);
            SaveSingleStageConfiguration(false);

            // Exactly one of the two procedure labels gets text, chosen by Clockwise; the other is
            // set empty so only the matching direction shows.
            LabelIndexOffsetProcedureLine1Clockwise.Text = (ViewModelRotaryTableSettings.Clockwise) ? "1.   Run the Rotary Table clockwise for three cycles." : string.Empty;
            LabelIndexOffsetProcedureLine1CounterClockwise.Text = (!ViewModelRotaryTableSettings.Clockwise) ? "1.   Run the Rotary Table counterclockwise for three cycles." : string.Empty;
            // Axis index: X is 0, Y is 1 and Z is 2, tested in that order, so with X and Z both
            // enabled the result is 0. If no axis is enabled it stays 0, the same as X.
            uint axisChoice = 0;
            if (this.ViewModelStageTransform.IsEnabledAxisX)
            {
                axisChoice = 0;
            }
            else if (this.ViewModelStageTransform.IsEnabledAxisY)
            {
                axisChoice = 1;
            }
            else if (this.ViewModelStageTransform.IsEnabledAxisZ)
            {
                axisChoice = 2;
            }
            // Clears the scanner-resident index offset for the axis index chosen above.
            ViewModelStageTransform.DataContextIndexOffsetWizard.ClearScannerResidentIndexOffset(axisChoice);
            SetRichTextBoxInitialText(richTextBoxIndexOffsetFieldDescription);
        }
    }
}
