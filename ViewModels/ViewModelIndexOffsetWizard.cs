/*
 * Runs a three-phase wizard that measures a rotary table's index offset, tracking the current
 * phase and exposing per-phase enable flags, instructions, captions and a form title to a bound
 * view. Callers first supply display strings through the Set methods and then move forward with
 * IncrementPhase. Entering phase 1 zeroes the scanner's stored index offset for one axis and
 * lights the guide laser. Entering phase 2 takes the current encoder reading as the part center
 * and computes the offset from it. Passing the last phase turns the laser off and reports
 * completion, while encoder values are mirrored into culture-formatted text properties that parse
 * back into the numbers.
 */
using ScanPackHelper;
using StageHelperClasses;
using System;
using System.Globalization;
using ViewModels.EventArgClasses;
using Math = System.Math;

namespace ViewModels
{
    public class ViewModelIndexOffsetWizard : ViewModelBase
    {
        /// <summary>
        /// Phases run 0 to 2 and set the size of the per-phase arrays; a PhaseCurrent at or above
        /// this value means the wizard has finished.
        /// </summary>
        private const int NUMBER_OF_PHASES = 3;

        /// <summary>
        /// Supplies the rotary table settings, the axis enable flags and the connected scanner that
        /// the calculations and hardware calls read.
        /// </summary>
        public ViewModelStageTransform Parent { get; private set; }

        /// <summary>
        /// Composite format for FormTitle; DisplayPhase fills {0} with the current phase's button
        /// caption.
        /// </summary>
        private string formatIndexOffsetWizardFormTitle;

        private string formTitle;
        private string groupBoxGuideLaserTitle;

        private string formatGuideLaserGroupBoxTitle;
        private string guideLaserOnText;
        private string guideLaserOffText;
        /// <summary>
        /// Next-button caption for the last phase, index 2; the following field is used on phases 0
        /// and 1.
        /// </summary>
        private string nextButtonDoneText;
        private string nextButtonNextText;

        /// <summary>
        /// Follows requests rather than confirmed hardware state, since laser failures are logged
        /// and not rethrown.
        /// </summary>
        private bool isGuideLaserOn;

        // Make sure we cannot move to the next step until we are comfortable.
        private bool phaseEnabledZero;
        private bool phaseEnabledOne;
        private bool phaseEnabledTwo;
        private bool phaseEnabledThree;

        private bool enableUserWarning;

        private string buttonTextZero;
        private string buttonTextOne;
        private string buttonTextTwo;
        private string buttonTextThree;

        /// <summary>
        /// Set true by a successful CalculateIndexOffset and false by a failed one.
        /// </summary>
        private bool isCalculatedIndexOffsetOK;

        // Each phase of this wizard is a sequential step.
        private int phaseCurrent;
        /// <summary>
        /// The constructor's SetPhase call replaces -1 with 0, and SetPhase caps it at 2 after
        /// that.
        /// </summary>
        private int phasePrevious = -1;

        /// <summary>
        /// Raised with a null exception as each calculation starts, then again with the caught
        /// exception if the calculation fails.
        /// </summary>
        public event EventHandler<EventArgsIndexOffsetCalculationError> IndexOffsetCalculationError;

        private string currentInstructions;
        private string nextButtonText;
        private string[] instructionsText;
        private string[] buttonTexts;
        /// <summary>
        /// Entry i switches the PhaseEnabled flag of phase i; DisplayPhase calls a range of them in
        /// order.
        /// </summary>
        private Action<bool>[] phaseActions;

        private int currentEncoderReading;
        /// <summary>
        /// CurrentEncoderReading multiplied by the station count, recomputed whenever the reading
        /// changes.
        /// </summary>
        private int currentEncoderReadingAdjusted;
        /// <summary>
        /// Snapshot of the reading taken as the part center; CalculateIndexOffset derives the
        /// offset from it.
        /// </summary>
        private int encoderCountPartCenter;
        private int calculatedIndexOffset;

        /// <summary>
        /// Text forms of the four values above, formatted with N0 in the current culture and parsed
        /// back when edited.
        /// </summary>
        private string textCurrentEncoderReading;
        private string textCurrentEncoderReadingAdjusted;
        private string textEncoderCountPartCenter;
        private string textCalculatedIndexOffset;


        public ViewModelIndexOffsetWizard(ViewModelStageTransform parent)
        {
            // Indexed by phase and filled later through SetInstructions and SetButtonText.
            instructionsText = new string[NUMBER_OF_PHASES].ToEmpty();
            buttonTexts = new string[NUMBER_OF_PHASES].ToEmpty();

            phaseActions = new Action<bool>[NUMBER_OF_PHASES];
            phaseActions[0] = turnOn => PhaseEnabledZero = turnOn;
            phaseActions[1] = turnOn => PhaseEnabledOne = turnOn;
            phaseActions[2] = turnOn => PhaseEnabledTwo = turnOn;

            Parent = parent;

            // Zero equals the default, so no change is raised, but the setter still writes "0"
            // into TextCurrentEncoderReadingAdjusted.
            CurrentEncoderReadingAdjusted = 0;
            // PhaseCurrent is already 0 and force is false, so this only records phasePrevious as
            // 0; phase 0 is not displayed until ClearPhase runs or the phase changes.
            SetPhase(0);

            // Sends the off command even though the flag already reads off, so flag and hardware
            // agree; without a scanner it only logs a warning.
            TurnGuideLaserOff();
        }
        #region Backup Settings

        /// <summary>
        /// The property reaches the hardware only on a change, so when the flag is already false
        /// the off command is sent directly.
        /// </summary>
        public void ForceGuideLaserOff()
        {
            if (isGuideLaserOn == true)
                IsGuideLaserOn = false;
            else
                TurnGuideLaserOff();
        }


        #endregion

        /// <summary>
        /// Wraps an offset into one station's span by adding or subtracting whole stations:
        /// clockwise tables end in 0 to countsPerStation, counter-clockwise ones in
        /// -countsPerStation to 0, both ends inclusive. With 1000 counts per station, clockwise
        /// -250 becomes 750 and 2300 becomes 1300 and then 300; counter-clockwise 250 becomes -750.
        /// </summary>
        public int ValidateOffset(int encoderOffset)
        {
            // Validate the encoder reading values.

            int offset = encoderOffset;
            // Counts per station cast to int, e.g. 10000 counts over 4 stations gives 2500.
            int countsPerStation = (int)(Parent.ViewModelRotaryTableSettings.EncoderCountsPerRevolution /
                                         Parent.ViewModelRotaryTableSettings.NumberOfStations);

            if (Parent.ViewModelRotaryTableSettings.Clockwise == true)                                   
            {
                while (offset < 0)
                    offset += countsPerStation;

                while (offset > countsPerStation)
                    offset -= countsPerStation;
            }
            else
            {
                while (offset > 0)
                    offset -= countsPerStation;

                while (offset < -countsPerStation)
                    offset += countsPerStation;
            }

            return offset;
        }

        /// <summary>
        /// Treats the current encoder reading as the part center and sets CalculatedIndexOffset to
        /// half a station's counts minus that reading, wrapped by ValidateOffset. EnableUserWarning
        /// and IsCalculatedIndexOffsetOK are set together, true on success and false on any
        /// exception.
        /// </summary>
        public void CalculateIndexOffset()
        {
            EncoderCountPartCenter = currentEncoderReading;
            uint numberOfStations = Parent.ViewModelRotaryTableSettings.NumberOfStations;
            int countsPerRevolution = (int)Parent.ViewModelRotaryTableSettings.EncoderCountsPerRevolution;

            IndexOffsetCalculationError?.Invoke(this, new EventArgsIndexOffsetCalculationError(null));

            try
            {
                // Example: 10000 counts and 4 stations give 2500 per station, half of which is
                // 1250; a part center of 3000 yields -1750, which wraps to 750 clockwise and stays
                // -1750 counter-clockwise. The division runs in long, so a station count of zero
                // throws DivideByZeroException into the catch below.
                int calculatedOffset =
                    (int)(countsPerRevolution / (long)numberOfStations) / 2 - encoderCountPartCenter;

                CalculatedIndexOffset = ValidateOffset(calculatedOffset);
                EnableUserWarning = true;
                IsCalculatedIndexOffsetOK = true;
            }
            catch (Exception e)
            {
                // The previous CalculatedIndexOffset is left as it was; the cleared flags, the
                // event and a fatal log entry report the failure.
                EnableUserWarning = false;
                IsCalculatedIndexOffsetOK = false;

                IndexOffsetCalculationError?.Invoke(this, new EventArgsIndexOffsetCalculationError(e));
                LogManager.LogMsg("Caught an exception while calculating the Index Offset: " + e.Message,
                    EventsMsgType.Fatal);
            }
        }

        /// <summary>
        /// Call before any phase is shown: SetPhase copies one of these into NextButtonText each
        /// time it displays a phase.
        /// </summary>
        public void SetExitButtonStrings(string doneText, string nextText)
        {
            nextButtonDoneText = doneText;
            nextButtonNextText = nextText;
        }

        private void SetGroupBoxGuideLaserTitle()
        {
        }

        public void SetGroupBoxGuideLaserTexts(string formatText, string onText, string offText)
        {
            formatGuideLaserGroupBoxTitle = formatText;
            guideLaserOnText = onText;
            guideLaserOffText = offText;

            SetGroupBoxGuideLaserTitle();
        }

        /// <summary>
        /// Redisplays phase 0 even when it is already current, clearing the flags of higher phases
        /// and restoring phase 0's title, caption and instructions.
        /// </summary>
        public void ClearPhase()
        {
            SetPhase(0, true);
        }

        /// <summary>
        /// Accepts phases 0 to 2; anything else throws with the given prefix, the phase count and
        /// the requested value.
        /// </summary>
        private void ThrowExcecptionIfPhaseOOB(int phase, string exceptionTextPreamble)
        {
            if (phase >= NUMBER_OF_PHASES || phase < 0)
                throw new Exception(string.Format("{0} out of range: Max Phases: {1} Requested: {2}", exceptionTextPreamble, NUMBER_OF_PHASES, phase));
        }

        public void SetInstructions(int phase, string instructions)
        {
            ThrowExcecptionIfPhaseOOB(phase, "Set Instructions: Instruction");
            instructionsText[phase] = instructions;
        }

        public void SetFormTitleFormat(string formatIndexOffsetWizardFormTitle)
        {
            this.formatIndexOffsetWizardFormTitle = formatIndexOffsetWizardFormTitle;
        }

        /// <summary>
        /// The caption goes into buttonTexts, which DisplayPhase reads for the form title, and into
        /// the matching bindable property.
        /// </summary>
        public void SetButtonText(int phase, string buttonText)
        {
            ThrowExcecptionIfPhaseOOB(phase, "Set ButtonText: Phase");

            buttonTexts[phase] = buttonText;

            switch (phase)
            {
                case 0:
                    ButtonTextZero = buttonText;
                    break;

                case 1:
                    ButtonTextOne = buttonText;
                    break;

                case 2:
                    ButtonTextTwo = buttonText;
                    break;

                case 3:
                    ButtonTextThree = buttonText;
                    break;

                default:
                    throw new Exception("Set Button Text failed: Unknown button.");
            }
        }

        /// <summary>
        /// Moves to the given phase and returns true only when that phase is at or past the end, in
        /// which case DoneButtonPressed switches the laser off. Asking for the phase that is
        /// already current does nothing unless force is set. The phase must not be negative,
        /// because the display branch indexes the per-phase arrays with it.
        /// </summary>
        public bool SetPhase(int phase, bool force = false)
        {
            bool returnValue = false;

            // PhaseCurrent can reach 3 or more after finishing, so the previous phase is capped at
            // 2 to keep DisplayPhase's loops inside phaseActions; a call after finishing compares
            // 2 with the new phase and finishes again.
            phasePrevious = PhaseCurrent;
            if (phasePrevious > (NUMBER_OF_PHASES - 1))
                phasePrevious = (NUMBER_OF_PHASES - 1);

            if (phasePrevious != phase || force == true)
            {
                // Assigned before DisplayPhase, which reads phaseCurrent for the title and the
                // flag loops.
                PhaseCurrent = phase;

                if (phase < NUMBER_OF_PHASES)
                {
                    DisplayPhase();
                    // Phases 0 and 1 get the next caption; phase 2, the last, gets the done
                    // caption.
                    var isNextPhasePossible = PhaseCurrent < (NUMBER_OF_PHASES - 1);
                    NextButtonText = isNextPhasePossible == true ? nextButtonNextText : nextButtonDoneText;
                    CurrentInstructions = instructionsText[phaseCurrent];
                }
                else
                {
                    DoneButtonPressed(false);
                    returnValue = true;
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Advances one phase, then does the work of the phase just entered; returns SetPhase's
        /// result, which is true once the end is passed.
        /// </summary>
        public bool IncrementPhase()
        {
            var isOperationComplete = SetPhase(PhaseCurrent + 1);

            switch (PhaseCurrent)
            {
                case 1:
                    // Entering phase 1: calls the table settings' flag initialization, lights the
                    // guide laser and zeroes the scanner's stored index offset on the first
                    // enabled axis, checked in X, Y, Z order as 0, 1, 2 and falling back to 0 when
                    // none is enabled.
                    Parent.ViewModelRotaryTableSettings.InitializeNecessaryIndexOffsetWizardFlags();
                    IsGuideLaserOn = true;
                    uint axis;
                    if (Parent.IsEnabledAxisX)
                        axis = 0;
                    else if (Parent.IsEnabledAxisY)
                        axis = 1;
                    else if (Parent.IsEnabledAxisZ)
                        axis = 2;
                    else
                        axis = 0;

                    ClearScannerResidentIndexOffset(axis);
                    break;

                case 2:
                    // Entering phase 2: the reading at this moment becomes the part center, and
                    // the offset is computed from it.
                    EncoderCountPartCenter = currentEncoderReading;
                    CalculateIndexOffset();
                    break;

                case 3:
                    break;
            }

            return isOperationComplete;
        }

        /// <summary>
        /// Switches the laser off only through the property, so the hardware call happens only if
        /// the flag was on.
        /// </summary>
        public void DoneButtonPressed(bool isCancelling)
        {
            IsGuideLaserOn = false;
        }

        /// <summary>
        /// Sets the title from the format and the current caption, then switches flags between the
        /// previous and the current phase. Moving up enables every flag from the previous phase (or
        /// 0) through the current one, e.g. 0 to 2 enables 0, 1 and 2. Otherwise the flags above
        /// the current phase are disabled, e.g. 2 to 0 disables 2 and 1, and phase 0's own flag is
        /// left as it was.
        /// </summary>
        private void DisplayPhase()
        {
            // string.Format throws ArgumentNullException when SetFormTitleFormat has not supplied
            // a format.
            FormTitle = string.Format(formatIndexOffsetWizardFormTitle, buttonTexts[phaseCurrent]);

            if (phasePrevious < phaseCurrent)
            {
                for (var i = Math.Max(phasePrevious, 0); i <= phaseCurrent; i++)
                    phaseActions[i](true);
            }
            else
            {
                for (var i = phasePrevious; i > phaseCurrent; i--)
                    phaseActions[i](false);
            }
        }

        #region Properties

        /// <summary>
        /// Like the other bindable properties here, raises a notification only when the value
        /// actually changes.
        /// </summary>
        public string NextButtonText
        {
            get { return nextButtonText; }
            set
            {
                if (value != nextButtonText)
                {
                    nextButtonText = value;
                    OnPropertyChanged("NextButtonText");
                }
            }
        }

        public string CurrentInstructions
        {
            get { return currentInstructions; }
            set
            {
                if (value != currentInstructions)
                {
                    currentInstructions = value;
                    OnPropertyChanged("CurrentInstructions");
                }
            }
        }

        /// <summary>
        /// A value of 3 or more means the wizard has finished.
        /// </summary>
        public int PhaseCurrent
        {
            get { return phaseCurrent; }
            set
            {
                if (value != phaseCurrent)
                {
                    phaseCurrent = value;
                    OnPropertyChanged("PhaseCurrent");
                }
            }
        }

        public bool PhaseEnabledZero
        {
            get { return phaseEnabledZero; }
            set
            {
                if (value != phaseEnabledZero)
                {
                    phaseEnabledZero = value;
                    OnPropertyChanged("PhaseEnabledZero");
                }
            }
        }

        public bool PhaseEnabledOne
        {
            get { return phaseEnabledOne; }
            set
            {
                if (value != phaseEnabledOne)
                {
                    phaseEnabledOne = value;
                    OnPropertyChanged("PhaseEnabledOne");
                }
            }
        }

        public bool PhaseEnabledTwo
        {
            get { return phaseEnabledTwo; }
            set
            {
                if (value != phaseEnabledTwo)
                {
                    phaseEnabledTwo = value;
                    OnPropertyChanged("PhaseEnabledTwo");
                }
            }
        }

        public bool PhaseEnabledThree
        {
            get { return phaseEnabledThree; }
            set
            {
                if (value != phaseEnabledThree)
                {
                    phaseEnabledThree = value;
                    OnPropertyChanged("PhaseEnabledThree");
                }
            }
        }

        /// <summary>
        /// True after a successful offset calculation, false after a failed one.
        /// </summary>
        public bool EnableUserWarning
        {
            get { return enableUserWarning; }
            set
            {
                if (value != enableUserWarning)
                {
                    enableUserWarning = value;
                    OnPropertyChanged("EnableUserWarning");
                }
            }
        }
        
        public bool IsCalculatedIndexOffsetOK
        {
            get { return isCalculatedIndexOffsetOK; }
            set
            {
                if (value != isCalculatedIndexOffsetOK)
                {
                    isCalculatedIndexOffsetOK = value;
                    OnPropertyChanged("IsCalculatedIndexOffsetOK");
                }
            }
        }

        public string ButtonTextZero
        {
            get { return buttonTextZero; }
            set
            {
                if (value != buttonTextZero)
                {
                    buttonTextZero = value;
                    OnPropertyChanged("ButtonTextZero");
                }
            }
        }

        public string ButtonTextOne
        {
            get { return buttonTextOne; }
            set
            {
                if (value != buttonTextOne)
                {
                    buttonTextOne = value;
                    OnPropertyChanged("ButtonTextOne");
                }
            }
        }

        public string ButtonTextTwo
        {
            get { return buttonTextTwo; }
            set
            {
                if (value != buttonTextTwo)
                {
                    buttonTextTwo = value;
                    OnPropertyChanged("ButtonTextTwo");
                }
            }
        }

        public string ButtonTextThree
        {
            get { return buttonTextThree; }
            set
            {
                if (value != buttonTextThree)
                {
                    buttonTextThree = value;
                    OnPropertyChanged("ButtonTextThree");
                }
            }
        }

        #endregion

        #region To the Scanner

        /// <summary>
        /// Read-modify-write on one axis: the full stage parameter block is fetched, only
        /// IndexOffset is set to 0, and the block is written back so the other parameters keep
        /// their fetched values. Without a connected scanner it logs a warning and returns before
        /// any call.
        /// </summary>
        public void ClearScannerResidentIndexOffset(uint axis)
        {
            if (Parent.ConnectedScannerInformation == null)
            {
                LogManager.LogMsg("There is no connected scanner, so we can't clear the index offset.",
                    EventsMsgType.Warning);
                return;
            }
            ScanPackLib.Stage_params_type sp = new ScanPackLib.Stage_params_type();
            ScanPackLib.spk_get_stage_parameters(Parent.ConnectedScannerInformation.Sdh, axis, ref sp);

            sp.IndexOffset = 0;

            ScanPackLib.spk_set_stage_parameters(Parent.ConnectedScannerInformation.Sdh, axis, ref sp);
            ScanPackLib.spk_wait(Parent.ConnectedScannerInformation.Sdh, 0.0f);
        }

        #endregion

        #region Guide Laser

        /// <summary>
        /// A missing scanner or a failing call is only logged, so IsGuideLaserOn can read true
        /// while the laser is off.
        /// </summary>
        private void TurnGuideLaserOn()
        {
            try
            {
                if (Parent.ConnectedScannerInformation != null)
                    ScanPackLib.TurnOnLaser(Parent.ConnectedScannerInformation.Sdh, ScanPackLib.LASER_SELECT.GUIDE_LSR);
                else
                    LogManager.LogMsg("There is no connected scanner, so we can't turn the Guide laser on.",
                        EventsMsgType.Warning);

            }
            catch (Exception e)
            {
                LogManager.LogMsg("Exception caught trying to turn the Guid laser on: " + e.Message, EventsMsgType.Fatal);
            }
        }

        private void TurnGuideLaserOff()
        {
            try
            {
                if (Parent.ConnectedScannerInformation != null)
                    ScanPackLib.TurnOffLaser(Parent.ConnectedScannerInformation.Sdh);
                else
                    LogManager.LogMsg("There is no connected scanner, so we can't turn the Guide laser off.",
                        EventsMsgType.Warning);

            }
            catch (Exception e)
            {
                LogManager.LogMsg("Exception caught trying to turn the Guide laser off: " + e.Message,
                    EventsMsgType.Fatal);
            }
        }

        /// <summary>
        /// The flag changes before the hardware call, and the hardware is contacted only when the
        /// value differs.
        /// </summary>
        public bool IsGuideLaserOn
        {
            get { return isGuideLaserOn; }
            set
            {
                if (value != isGuideLaserOn)
                {
                    isGuideLaserOn = value;

                    if (isGuideLaserOn == true)
                        TurnGuideLaserOn();
                    else
                        TurnGuideLaserOff();

                    OnPropertyChanged("IsGuideLaserOn");
                    SetGroupBoxGuideLaserTitle();
                }
            }
        }

        public string GroupBoxGuideLaserTitle
        {
            get { return groupBoxGuideLaserTitle; }
            set
            {
                if (value != groupBoxGuideLaserTitle)
                {
                    groupBoxGuideLaserTitle = value;
                    OnPropertyChanged("GroupBoxGuideLaserTitle");
                }
            }
        }
        #endregion

        #region Index Offsets

        /// <summary>
        /// On a change this also sets CurrentEncoderReadingAdjusted to the reading times the
        /// station count, e.g. 250 with 4 stations gives 1000.
        /// </summary>
        public int CurrentEncoderReading
        {
            get { return currentEncoderReading; }
            set
            {
                if (value != currentEncoderReading)
                {
                    currentEncoderReading = value;
                    OnPropertyChanged("CurrentEncoderReading");
                    CurrentEncoderReadingAdjusted =
                        value * (int)Parent.ViewModelRotaryTableSettings.NumberOfStations;
                }
                    
                // Runs even when the value is unchanged, so the text is always refreshed. N0 adds
                // group separators and no decimals, e.g. 12345 shows as "12,345" in an English
                // culture. The text setter parses back into this property; when the parsed value
                // equals the stored one, the rewritten text is identical and the exchange stops.
                TextCurrentEncoderReading = value.ToString("N0", CultureInfo.CurrentCulture);
            }
        }

        public int CurrentEncoderReadingAdjusted
        {
            get { return currentEncoderReadingAdjusted; }
            set
            {
                if (value != currentEncoderReadingAdjusted)
                {
                    currentEncoderReadingAdjusted = value;
                    OnPropertyChanged("CurrentEncoderReadingAdjusted");
                }

                TextCurrentEncoderReadingAdjusted = value.ToString("N0", CultureInfo.CurrentCulture);
            }
        }

        public int EncoderCountPartCenter
        {
            get { return encoderCountPartCenter; }
            set
            {
                if (value != encoderCountPartCenter)
                {
                    encoderCountPartCenter = value;
                    OnPropertyChanged("EncoderCountPartCenter");
                }
                TextEncoderCountPartCenter = value.ToString("N0", CultureInfo.CurrentCulture);
            }
        }

        public int CalculatedIndexOffset
        {
            get { return calculatedIndexOffset; }
            set
            {
                if (value != calculatedIndexOffset)
                {
                    calculatedIndexOffset = value;
                    OnPropertyChanged("CalculatedIndexOffset");
                }

                TextCalculatedIndexOffset = value.ToString("N0", CultureInfo.CurrentCulture);
            }
        }


        /// <summary>
        /// Edits from the view parse back through ConvertTextToInt into CurrentEncoderReading,
        /// which then reformats this text.
        /// </summary>
        public string TextCurrentEncoderReading
        {
            get { return textCurrentEncoderReading; }
            set
            {
                if (value != textCurrentEncoderReading)
                {
                    textCurrentEncoderReading = value;
                    OnPropertyChanged("TextCurrentEncoderReading");
                    UtilityMethods.ConvertTextToInt(value, valueInt => CurrentEncoderReading = valueInt);
                }
            }
        }

        /// <summary>
        /// Parsing this text updates only the adjusted value, not the raw reading.
        /// </summary>
        public string TextCurrentEncoderReadingAdjusted
        {
            get { return textCurrentEncoderReadingAdjusted; }
            set
            {
                if (value != textCurrentEncoderReadingAdjusted)
                {
                    textCurrentEncoderReadingAdjusted = value;
                    OnPropertyChanged("TextCurrentEncoderReadingAdjusted");
                    UtilityMethods.ConvertTextToInt(value, valueInt => CurrentEncoderReadingAdjusted = valueInt);
                }
            }
        }

        /// <summary>
        /// Edits parse back into EncoderCountPartCenter, which CalculateIndexOffset later
        /// overwrites with the current reading.
        /// </summary>
        public string TextEncoderCountPartCenter
        {
            get { return textEncoderCountPartCenter; }
            set
            {
                if (value != textEncoderCountPartCenter)
                {
                    textEncoderCountPartCenter = value;
                    OnPropertyChanged("TextEncoderCountPartCenter");
                    UtilityMethods.ConvertTextToInt(value, valueInt => EncoderCountPartCenter = valueInt);
                }
            }
        }

        /// <summary>
        /// Edits parse back into CalculatedIndexOffset without passing through ValidateOffset.
        /// </summary>
        public string TextCalculatedIndexOffset
        {
            get { return textCalculatedIndexOffset; }
            set
            {
                if (value != textCalculatedIndexOffset)
                {
                    textCalculatedIndexOffset = value;
                    OnPropertyChanged("TextCalculatedIndexOffset");
                    UtilityMethods.ConvertTextToInt(value, valueInt => CalculatedIndexOffset = valueInt);
                }
            }
        }
        #endregion

       
        /// <summary>
        /// Built by DisplayPhase from the title format and the current phase's caption.
        /// </summary>
        public string FormTitle
        {
            get { return formTitle; }
            set
            {
                if (value != formTitle)
                {
                    formTitle = value;
                    OnPropertyChanged("FormTitle");
                }
            }
        }
    }
}
