/*
 * Backs a rotary table settings form in which most numeric settings are held twice, as a typed
 * value and as the text a box shows, and setting either side rewrites the other through conversion
 * helpers and a callback. Distances are stored in meters and shown in user units, and pairs of
 * guard flags stop the distance text and value setters from feeding back into each other. Many
 * setters also recompute which buttons are enabled, so button state follows each edit. Rotation
 * direction, the encoder-direction inversion flag with its captured initial value, and the
 * selected unit descriptor raise change notifications, and some of them also raise events for
 * subscribers.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using ScanPackHelper;
using static ViewModels.EncoderCountDirectionTracker;
using StageHelperClasses;
using static ViewModels.UtilityMethods;
using ViewModels.EventArgClasses;

namespace ViewModels
{
    /// <summary>
    /// Relies on helpers such as ConvertToUserUnits, ConvertToMeters and ConvertTextToUint, and on
    /// OnPropertyChanged to tell bindings about each change; Parent links it to the owning
    /// ViewModelStageTransform.
    /// </summary>
    public class ViewModelRotaryTableSettings : ViewModelDataConversion
    {
        #region Variables
        
        // property names
        public static string InvertEncoderCountDirectionPropertyName = "InvertEncoderCountDirection";
        public static string MultipleIndexesPropertyName = "MultipleIndexes";

        // number of stations and encoder counts min/max
        private static uint MIN_NUMBER_OF_STATIONS = 1;
        /// <summary>
        /// These limits are read only through the Min/Max getters at the end of the class; no
        /// setter in this class compares a value against them.
        /// </summary>
        private static uint MAX_NUMBER_OF_STATIONS = 25;
        private static uint MIN_ENCODER_COUNTS_PER_REVOLUTION = 512;
        private static uint MAX_ENCODER_COUNTS_PER_REVOLUTION = 5000000;

        // flag that is set to true if this view model was set by the rotary table wizard
        private bool wasSetByWizard = false;

        // some settings only need their text tracked. i.e. distance values
        string textNumberOfStations;
        /// <summary>
        /// These hold exactly what the bound text boxes show; the typed fields further down hold
        /// the converted numbers.
        /// </summary>
        string textEncoderCountsPerRevolution;
        string textDistanceFromOriginX;
        string textDistanceFromOriginY;
        public bool IsIngesting { get; set; }

        // set these to skip setting the associated variable, this avoids setting the variable twice during a conversion
        bool settingTextDistanceFromOriginX;
        /// <summary>
        /// Re-entry guards: settingDistanceFromOriginX is raised while a value setter writes the
        /// text, so the text setter does not convert it back; settingTextDistanceFromOriginX is
        /// raised while a text setter writes the value, so the value setter does not rewrite the
        /// text the user is typing.
        /// </summary>
        bool settingDistanceFromOriginX;
        bool settingTextDistanceFromOriginY;
        bool settingDistanceFromOriginY;

        // invert encoder count direction
        bool invertEncoderCountDirectionEnabled = true;
        bool loadingInvertEncoderCountDirection = false;
        bool invertEncoderCountDirection = false;

        // reverse encoder count on Auto Detect
        bool encoderCountDirectionModified;
        /// <summary>
        /// Null means no editing session is open; the first assignment to
        /// InvertEncoderCountDirection fills it, and CancellingUpdateInvertEncoderCountDirection
        /// restores from it and clears it.
        /// </summary>
        Nullable<bool> invertEncoderCountDirectionInitialValue = null;
        string buttonAutoDetectReverseEncoderCountOriginalText;
        string buttonAutoDetectReverseEncoderCountText;

        // index offset
        bool indexOffsetAutoSetButtonEnabled = false;
        string textIndexOffset;
        string textCountWrap;
        string labelXDistanceUnits;
        string labelYDistanceUnits;

        // properties for settings
        uint numberOfStations;
        uint encoderCountsPerRevolution;
        /// <summary>
        /// Stored in meters; the matching text fields show the same distance in user units.
        /// </summary>
        float distanceFromOriginX;
        float distanceFromOriginY;
        /// <summary>
        /// Signed, unlike the other counts: switching to counter-clockwise subtracts one station's
        /// worth of counts and can take it below zero.
        /// </summary>
        int indexOffset;
        uint countWrap;
        bool isEnabledEncoderCountPerRevolutionTestButton;

        // properties for controller settings
        bool isVisibleMultipleIndexes = false;
        bool isVisibleDistanceCheckboxes = false;
        bool multipleIndexes = false;
        /// <summary>
        /// The two direction fields are kept as opposites, because each direction setter writes
        /// both of them.
        /// </summary>
        bool clockwise = true;
        bool counterClockwise = false;
        bool isTextBoxEncoderCountsPerRevolutionEncoderCountsPerRevolutionValidated = false;
        bool isTextBoxEncoderCountsPerRevolutionInputNumberOfStationsValidated = false;
        bool isSavingConfigurationToController = false;
        bool isEnabledEncoderCountPerRevolutionConfigureButton = false;
        bool isSingleEnded = false;
        bool isOutputEnableMaster = false;
        BindingList<UnitDescriptor> bindingListUnits;
        UnitDescriptor selectedUnits;
        int measuredCountsPerRevolution = 0;
        string textMeasuredCountsPerRevolution;

        #endregion Variables

        #region Constructors

        /// <summary>
        /// The clockwise field already starts true, so the Clockwise assignment changes nothing and
        /// leaves indexOffset at zero; the units list starts empty and is filled through
        /// AddUnitsDescriptor.
        /// </summary>
        public ViewModelRotaryTableSettings(ViewModelStageTransform parent)
        {
            Clockwise = true;
            Parent = parent;
            bindingListUnits = new BindingList<UnitDescriptor>();
        }

        #endregion Constructors

        /// <summary>
        /// Null descriptors are skipped; duplicates are added as given, and SetSelectedUserUnits
        /// later picks the first match.
        /// </summary>
        public void AddUnitsDescriptor(UnitDescriptor desc)
        {
            if (desc != null)
                bindingListUnits.Add(desc);
        }

        // events
        public event EventHandler<EventArgs> EventInvertEncoderCountDirectionChanged;
        public event EventHandler<EventArgs> EventSaveNecessaryIndexOffsetWizardFlags;
        public event EventHandler<EventArgsSelectedUnitsChanged> EventSelectedUnitsChanged;

        #region Wizard

        /// <summary>
        /// Only raises EventSaveNecessaryIndexOffsetWizardFlags; with no subscriber the call does
        /// nothing.
        /// </summary>
        public void InitializeNecessaryIndexOffsetWizardFlags()
        {
            // tell parent to save necessary flags for future use if user clicks Auto 
            EventSaveNecessaryIndexOffsetWizardFlags?.Invoke(this, new EventArgs());
        }

        // a method to encapsulate enabling the Index Offset Auto button
        private void SetIndexOffsetAutoSetButtonEnabled()
        {
            // The Auto button needs both text boxes non-empty and both numbers non-zero; if the
            // text "0" converts to 0 stations, the button stays disabled even though its text box
            // is filled.
            IndexOffsetAutoSetButtonEnabled = !string.IsNullOrEmpty(textNumberOfStations) && !string.IsNullOrEmpty(textEncoderCountsPerRevolution)
                && EncoderCountsPerRevolution != 0 && NumberOfStations != 0;
        }

        /// <summary>
        /// The flag passed first is true when the offset is at or above encoderCountsPerRevolution.
        /// The int and uint operands are compared as long, so an offset of -5 stays negative and
        /// counts as below 4096 instead of wrapping to a huge value.
        /// </summary>
        public ValidationResult ValidateIndexOffsetAgainstEncoderCounts(int indexOffsetFromValidation)
        {
            return new ValidationResult(
                indexOffsetFromValidation >= encoderCountsPerRevolution,
                string.Format("({0}) must be less than Encoder Counts ({1})", indexOffsetFromValidation, encoderCountsPerRevolution));
        }

        /// <summary>
        /// Same check for the count wrap, uint against uint: a wrap of 4096 with 4096 encoder
        /// counts sets the flag, 4095 does not.
        /// </summary>
        public ValidationResult ValidateCountWrapAgainstEncoderCounts(uint countWrapFromValidation)
        {
            return new ValidationResult(
                countWrapFromValidation >= encoderCountsPerRevolution,
                string.Format("({0}) must be less than Encoder Counts ({1})", countWrapFromValidation, encoderCountsPerRevolution));
        }

        /// <summary>
        /// Set the view model in the parent dirty so it will update when the save dialog comes up.
        /// </summary>
        public void SetDirty()
        {
            ((ViewModelStageTransform)Parent).SetDirty();
        }

        public void SetInvertEncoderCountDirection()
        {
            // The tracker's observed counting direction decides the outcome; Indeterminate leaves
            // the inversion flag alone and sets EncoderCountDirectionModified to false.
            CountingDirection initialDirection = Parent.EncoderCountDirectionTracker.GetCountDirection();
            EncoderCountDirectionModified = initialDirection != CountingDirection.Indeterminate;
            if (EncoderCountDirectionModified)
            {
                // XOR flips the current flag when counter-clockwise meets Down or clockwise meets
                // Up; e.g. clockwise with Up turns false into true, clockwise with Down leaves it.
                // Calling again with the same reading flips it back. The write goes through the
                // property, so it can capture the initial value and raise the change event.
                InvertEncoderCountDirection ^= ((counterClockwise && initialDirection == CountingDirection.Down) || (clockwise && initialDirection == CountingDirection.Up));
            }
        }

        /// <summary>
        /// Both axis labels get the same units text before the scale is passed on to the
        /// single-argument SetUnits overload.
        /// </summary>
        public void SetUnits(string unitsText, float metersPerUserUnit)
        {
            LabelXDistanceUnits = unitsText;
            LabelYDistanceUnits = unitsText;
            SetUnits(metersPerUserUnit);
        }

        #endregion Wizard

        #region Unit Conversions
        protected override void UpdateTextFields()
        {
            // Both text fields are rebuilt from the values stored in meters whenever the unit
            // scale changes. The flags keep the text from being parsed back, so the stored meter
            // values themselves are not altered.
            using (new DisposeActionCaller(() => { settingDistanceFromOriginX = settingDistanceFromOriginY = false; }, () => { settingDistanceFromOriginX = settingDistanceFromOriginY = true; }))
            {
                // ToString uses the current culture, so the decimal separator in the rebuilt text
                // follows the user's locale.
                TextDistanceFromOriginX = ConvertToUserUnits(distanceFromOriginX).ToString();
                TextDistanceFromOriginY = ConvertToUserUnits(distanceFromOriginY).ToString();
            }
        }
        #endregion Unit Conversions

        #region Invert Encoder Count Direction
        public void ClearInvertEncoderCountDirectionInitialValue()
        {
            InvertEncoderCountDirectionInitialValue = null;
        }

        /// <summary>
        /// Writing the captured value goes through the setter, which does not capture again because
        /// a value is already held; if it differs from the current one and loading is off,
        /// EventInvertEncoderCountDirectionChanged fires. Clearing afterwards lets the next
        /// assignment start a new session; with nothing captured the method only clears.
        /// </summary>
        public void CancellingUpdateInvertEncoderCountDirection()
        {
            if (InvertEncoderCountDirectionInitialValue != null)
            {
                InvertEncoderCountDirection = InvertEncoderCountDirectionInitialValue.Value;
            }
            ClearInvertEncoderCountDirectionInitialValue();
        }
        #endregion Invert Encoder Count Direction

        #region Settings Properties

        public uint NumberOfStations
        {
            get { return numberOfStations; }
            set
            {
                if (value != numberOfStations)
                {
                    numberOfStations = value;
                    OnPropertyChanged("NumberOfStations");
                }
                // The text is rewritten on every assignment, changed or not; if "007" converts to
                // 7, the callback lands here and the box becomes "7", and the pass back through
                // the text setter stops once text and number agree.
                TextNumberOfStations = value.ToString();
            }
        }

        public void SetButtonEncoderCountsPerRevolutionTestEnabled()
        {
            // The Configure button needs both text boxes filled and both validation flags set. Its
            // setter calls this method again, and that nested call ends because the recomputed
            // value is the same.
            IsEnabledEncoderCountPerRevolutionConfigureButton =
                !string.IsNullOrEmpty(textEncoderCountsPerRevolution) &&
                !string.IsNullOrEmpty(textNumberOfStations) &&
                isTextBoxEncoderCountsPerRevolutionEncoderCountsPerRevolutionValidated &&
                IsTextBoxEncoderCountsPerRevolutionInputNumberOfStationsValidated;

            // Reads the field just updated above, so the Test button is Configure's state with the
            // extra rule that no save is in progress.
            IsEnabledEncoderCountPerRevolutionTestButton = isEnabledEncoderCountPerRevolutionConfigureButton &&
                !IsSavingConfigurationToController;
        }

        public string TextNumberOfStations
        {
            get { return textNumberOfStations; }
            set
            {
                if (value != textNumberOfStations)
                {
                    textNumberOfStations = value;
                    OnPropertyChanged("TextNumberOfStations");
                    // The callback writes NumberOfStations, whose setter writes this text back;
                    // the inequality check at the top of this setter ends that round trip.
                    ConvertTextToUint(value, x => { NumberOfStations = x; });
                    SetIndexOffsetAutoSetButtonEnabled();
                    // Runs after the conversion, so both button checks see the new station count.
                    SetButtonEncoderCountsPerRevolutionTestEnabled();
                }
            }
        }

        public uint EncoderCountsPerRevolution
        {
            get { return encoderCountsPerRevolution; }
            set
            {
                if (value != encoderCountsPerRevolution)
                {
                    encoderCountsPerRevolution = value;
                    OnPropertyChanged("EncoderCountsPerRevolution");
                }
                // N0 adds group separators, so 5000 shows as "5,000" under an en-US culture; the
                // Test and Configure state is recomputed on every assignment, changed or not.
                TextEncoderCountsPerRevolution = value.ToString("N0", CultureInfo.CurrentCulture);
                SetButtonEncoderCountsPerRevolutionTestEnabled();
            }
        }

        public string TextEncoderCountsPerRevolution
        {
            get { return textEncoderCountsPerRevolution; }
            set
            {
                if (value != textEncoderCountsPerRevolution)
                {
                    textEncoderCountsPerRevolution = value;
                    OnPropertyChanged("TextEncoderCountsPerRevolution");
                    ConvertTextToUint(value, x => { EncoderCountsPerRevolution = x; });
                    // Only the Auto button is recomputed here; the Test and Configure state is
                    // refreshed by the EncoderCountsPerRevolution setter when the callback reaches
                    // it.
                    SetIndexOffsetAutoSetButtonEnabled();
                }
            }
        }

        public float DistanceFromOriginX
        {
            get { return distanceFromOriginX; }
            set
            {
                if (value != distanceFromOriginX)
                {
                    distanceFromOriginX = value;
                    OnPropertyChanged("DistanceFromOriginX");
                    // When the value does not come from its own text box, the text is refreshed in
                    // user units with settingDistanceFromOriginX raised, so the text setter does
                    // not convert it and write this value a second time.
                    if (!settingTextDistanceFromOriginX)
                    {
                        using (new DisposeActionCaller(() => { settingDistanceFromOriginX = false; }, () => { settingDistanceFromOriginX = true; }))
                        {
                            TextDistanceFromOriginX = ConvertToUserUnits(value).ToString();
                        }
                    }
                }
            }
        }

        public string TextDistanceFromOriginX
        {
            get { return textDistanceFromOriginX; }
            set
            {
                if (value != textDistanceFromOriginX)
                {
                    textDistanceFromOriginX = value;
                    OnPropertyChanged("TextDistanceFromOriginX");
                    // Typed text is converted to a float and then to meters;
                    // settingTextDistanceFromOriginX stops DistanceFromOriginX from rewriting the
                    // box, so text such as "1.50" stays as typed while the stored value becomes
                    // its meter equivalent.
                    if (!settingDistanceFromOriginX)
                    {
                        using (new DisposeActionCaller(() => { settingTextDistanceFromOriginX = false; }, () => { settingTextDistanceFromOriginX = true; }))
                        {
                            ConvertTextToFloat(value, x => { DistanceFromOriginX = ConvertToMeters(x); });
                        }
                    }
                }
            }
        }

        public float DistanceFromOriginY
        {
            get { return distanceFromOriginY; }
            set
            {
                if (value != distanceFromOriginY)
                {
                    distanceFromOriginY = value;
                    OnPropertyChanged("DistanceFromOriginY");
                    // Same guarded round trip as the X value, using the Y flags.
                    if (!settingTextDistanceFromOriginY)
                    {
                        using (new DisposeActionCaller(() => { settingDistanceFromOriginY = false; }, () => { settingDistanceFromOriginY = true; }))
                        {
                            TextDistanceFromOriginY = ConvertToUserUnits(value).ToString();
                        }
                    }
                }
            }
        }

        public string TextDistanceFromOriginY
        {
            get { return textDistanceFromOriginY; }
            set
            {
                if (value != textDistanceFromOriginY)
                {
                    textDistanceFromOriginY = value;
                    OnPropertyChanged("TextDistanceFromOriginY");
                    // Same guarded conversion as the X text, using the Y flags.
                    if (!settingDistanceFromOriginY)
                    {
                        using (new DisposeActionCaller(() => { settingTextDistanceFromOriginY = false; }, () => { settingTextDistanceFromOriginY = true; }))
                        {
                            ConvertTextToFloat(value, x => { DistanceFromOriginY = ConvertToMeters(x); });
                        }
                    }
                }
            }
        }

        public int IndexOffset
        {
            get { return indexOffset; }
            set
            {
                if (value != indexOffset)
                {
                    indexOffset = value;
                    OnPropertyChanged("IndexOffset");
                }
                // Always rewrites the text with N0 group separators, so -2400 shows as "-2,400"
                // under an en-US culture.
                TextIndexOffset = value.ToString("N0", CultureInfo.CurrentCulture);
            }
        }

        public string TextIndexOffset
        {
            get { return textIndexOffset; }
            set
            {
                if (value != textIndexOffset)
                {
                    textIndexOffset = value;
                    OnPropertyChanged("TextIndexOffset");
                    // The callback feeds IndexOffset, whose setter writes the formatted text back;
                    // the inequality check ends the loop once the two match.
                    ConvertTextToInt(value, x => { IndexOffset = x; });
                }
            }
        }

        public uint CountWrap
        {
            get { return countWrap; }
            set
            {
                if (value != countWrap)
                {
                    countWrap = value;
                    OnPropertyChanged("CountWrap");
                }
                // Plain ToString here, so the count wrap text has no group separators, unlike the
                // encoder count and index offset text.
                TextCountWrap = value.ToString();
            }
        }

        public string TextCountWrap
        {
            get { return textCountWrap; }
            set
            {
                if (value != textCountWrap)
                {
                    textCountWrap = value;
                    OnPropertyChanged("TextCountWrap");
                    ConvertTextToUint(value, x => { CountWrap = x; });
                }
            }
        }

        #endregion Settings Properties

        #region Controller Settings Properties

        public bool IsVisibleMultipleIndexes
        {
            get { return isVisibleMultipleIndexes; }
            set
            {
                if (value != isVisibleMultipleIndexes)
                {
                    isVisibleMultipleIndexes = value;
                    OnPropertyChanged("IsVisibleMultipleIndexes");
                    // Showing or hiding multiple indexes does the same to the distance checkboxes,
                    // but only on a change; a direct assignment to IsVisibleDistanceCheckboxes can
                    // later leave the two different.
                    IsVisibleDistanceCheckboxes = isVisibleMultipleIndexes;
                }
            }
        }

        public bool IsVisibleDistanceCheckboxes
        {
            get { return isVisibleDistanceCheckboxes; }
            set
            {
                if (value != isVisibleDistanceCheckboxes)
                {
                    isVisibleDistanceCheckboxes = value;
                    OnPropertyChanged("IsVisibleDistanceCheckboxes");
                }
            }
        }

        public bool MultipleIndexes
        {
            get { return multipleIndexes; }
            set
            {
                if (value != multipleIndexes)
                {
                    multipleIndexes = value;
                    OnPropertyChanged("MultipleIndexes");
                }
            }
        }

        public bool Clockwise
        {
            get { return clockwise; }
            set
            {
                if (value != clockwise)
                {
                    clockwise = value;
                    // Both direction fields are written directly, so no CounterClockwise
                    // notification is raised from here.
                    counterClockwise = !value;

                    // index offset is only changed when user changes Rotation Movement
                    if (numberOfStations != 0)
                    {
                        // Switching to clockwise adds one station's worth of counts, using integer
                        // division: with 10000 counts and 4 stations the step is 2500, so 100
                        // becomes 2600, and switching back subtracts the same step. The zero check
                        // keeps the division from throwing DivideByZeroException when no stations
                        // are set.
                        indexOffset += (int)(encoderCountsPerRevolution / numberOfStations);
                    }
                    // The field is written directly, bypassing the IndexOffset setter, so no
                    // IndexOffset notification is raised and the text lacks the N0 group
                    // separators that setter would add.
                    textIndexOffset = indexOffset.ToString();
                    OnPropertyChanged("TextIndexOffset");

                    OnPropertyChanged(ViewModelStageTransform.GenericRadioButtonText);
                }
            }
        }

        public bool CounterClockwise
        {
            get { return counterClockwise; }
            set
            {
                if (value != counterClockwise)
                {
                    counterClockwise = value;
                    clockwise = !value;

                    // index offset is only changed when user changes Rotation Movement
                    if (numberOfStations != 0)
                    {
                        // Mirror of the clockwise step: an offset of 100 with a 2500 step becomes
                        // -2400, and toggling back restores 100 as long as counts and stations are
                        // unchanged.
                        indexOffset -= (int)(encoderCountsPerRevolution / numberOfStations);
                    }
                    textIndexOffset = indexOffset.ToString();
                    OnPropertyChanged("TextIndexOffset");

                    OnPropertyChanged(ViewModelStageTransform.GenericRadioButtonText);
                }
            }
        }

        public bool WasSetByWizard
        {
            get { return wasSetByWizard; }
            set
            {
                if (value != wasSetByWizard)
                {
                    wasSetByWizard = value;
                    OnPropertyChanged("WasSetByWizard");
                }
            }
        }

        public string LabelXDistanceUnits
        {
            get { return labelXDistanceUnits; }
            set
            {
                if (value != labelXDistanceUnits)
                {
                    labelXDistanceUnits = value;
                    OnPropertyChanged("LabelXDistanceUnits");
                }
            }
        }

        public string LabelYDistanceUnits
        {
            get { return labelYDistanceUnits; }
            set
            {
                if (value != labelYDistanceUnits)
                {
                    labelYDistanceUnits = value;
                    OnPropertyChanged("LabelYDistanceUnits");
                }
            }
        }

        public bool LoadingInvertEncoderCountDirection
        {
            get { return loadingInvertEncoderCountDirection; }
            // While true, an assigned InvertEncoderCountDirection is taken as the session's
            // initial value and does not raise EventInvertEncoderCountDirectionChanged.
            set { if (value != loadingInvertEncoderCountDirection) { loadingInvertEncoderCountDirection = value; OnPropertyChanged("LoadingInvertEncoderCountDirection"); } }
        }

        public bool InvertEncoderCountDirectionEnabled
        {
            get { return invertEncoderCountDirectionEnabled; }
            set { if (value != invertEncoderCountDirectionEnabled) { invertEncoderCountDirectionEnabled = value; OnPropertyChanged("InvertEncoderCountDirectionEnabled"); }; }
        }

        public bool EncoderCountDirectionModified
        {
            get { return encoderCountDirectionModified; }
            set { if (value != encoderCountDirectionModified) { encoderCountDirectionModified = value; OnPropertyChanged("EncoderCountDirectionModified"); } }
        }

        public bool InvertEncoderCountDirection
        {
            get { return invertEncoderCountDirection; }
            set
            {
                // Record initial value of InvertEncoderCountDirection at start of editing session:
                // a loaded value is the initial one, an edit keeps the value it replaces.
                if (invertEncoderCountDirectionInitialValue == null)
                {
                    // The capture happens even when the assigned value equals the current one.
                    // Example: loading false captures false; a later edit to true keeps false
                    // captured, and cancelling puts false back.
                    InvertEncoderCountDirectionInitialValue = LoadingInvertEncoderCountDirection ? value : invertEncoderCountDirection;
                }

                if (value != invertEncoderCountDirection)
                {
                    invertEncoderCountDirection = value;
                    OnPropertyChanged("InvertEncoderCountDirection");
                    // Only changes made while not loading raise the event; loaded values just
                    // notify bindings.
                    if (!LoadingInvertEncoderCountDirection)
                        EventInvertEncoderCountDirectionChanged?.Invoke(this, new EventArgs());
                }
            }
        }

        public Nullable<bool> InvertEncoderCountDirectionInitialValue
        {
            get { return invertEncoderCountDirectionInitialValue; }
            set { if (value != invertEncoderCountDirectionInitialValue) { invertEncoderCountDirectionInitialValue = value; OnPropertyChanged("InvertEncoderCountDirectionInitialValue"); } }
        }

        public string ButtonAutoDetectReverseEncoderCountText
        {
            get { return buttonAutoDetectReverseEncoderCountText; }
            set { if (value != buttonAutoDetectReverseEncoderCountText) { buttonAutoDetectReverseEncoderCountText = value; OnPropertyChanged("ButtonAutoDetectReverseEncoderCountText"); }; }
        }

        public string ButtonAutoDetectReverseEncoderCountOriginalText
        {
            get { return buttonAutoDetectReverseEncoderCountOriginalText; }
            set { if (value != buttonAutoDetectReverseEncoderCountOriginalText) { buttonAutoDetectReverseEncoderCountOriginalText = value; OnPropertyChanged("ButtonAutoDetectReverseEncoderCountOriginalText"); }; }
        }

        public bool IndexOffsetAutoSetButtonEnabled
        {
            get { return indexOffsetAutoSetButtonEnabled; }
            set { if (value != indexOffsetAutoSetButtonEnabled) { indexOffsetAutoSetButtonEnabled = value; OnPropertyChanged("IndexOffsetAutoSetButtonEnabled"); } }
        }

        public bool IsSingleEnded
        {
            get { return isSingleEnded; }
            set { if (value != isSingleEnded) { isSingleEnded = value; OnPropertyChanged("IsSingleEnded"); } }
        }

        public bool IsOutputEnableMaster
        {
            get { return isOutputEnableMaster; }
            set { if (value != isOutputEnableMaster) { isOutputEnableMaster = value; OnPropertyChanged("IsOutputEnableMaster"); } }
        }

        /// <summary>
        /// Gets or sets the binding list of UnitDescriptors.
        /// </summary>
        public BindingList<UnitDescriptor> BindingListUnits
        {
            get { return bindingListUnits; }

            set
            {
                if (value != bindingListUnits)
                {
                    bindingListUnits = value;
                    OnPropertyChanged("BindingListUnits");
                }
            }
        }

        /// <summary>
        /// Look up the UnitDescriptor corresponding to specified User Unit.
        /// </summary>
        public void SetSelectedUserUnits(UserUnits selectedUserUnits, bool initializing = false)
        {
            // The first descriptor whose UserUnits matches wins; with no match the selection is
            // left as it was.
            foreach(UnitDescriptor desc in BindingListUnits)
            {
                if (desc.UserUnits == selectedUserUnits)
                {
                    // We don't want to change the property, we just want to set it.
                    // This avoids invoking EventSelectedUnitsChanged.
                    if (initializing)
                        selectedUnits = desc;
                    else
                        SelectedUnits = desc;
                    break;
                }
            }
        }

        /// <summary>
        /// Restores a descriptor and notifies bindings without raising EventSelectedUnitsChanged,
        /// so handlers of that event are not called again.
        /// </summary>
        public void ResetSelectedUnits(UnitDescriptor previousDescriptor)
        {
            selectedUnits = previousDescriptor;
            OnPropertyChanged("SelectedUnits");
        }

        public UnitDescriptor SelectedUnits
        {
            get
            {
                return selectedUnits;
            }
            set
            {
                if (value != selectedUnits)
                {
                    var previousDescriptor = selectedUnits;
                    selectedUnits = value;
                    OnPropertyChanged("SelectedUnits");
                    // Handlers receive the new and the previous descriptor; the previous one is
                    // what ResetSelectedUnits takes to put the selection back.
                    EventSelectedUnitsChanged?.Invoke(this, new EventArgsSelectedUnitsChanged(descriptor: value, previousDescriptor: previousDescriptor));
                }
            }
        }

        public int MeasuredCountsPerRevolution
        {
            get { return measuredCountsPerRevolution; }
            set
            {
                if (value != measuredCountsPerRevolution)
                {
                    measuredCountsPerRevolution = value;
                    OnPropertyChanged("MeasuredCountsPerRevolution");
                }
                // Same value-and-text pair as the encoder counts, but signed and converted with
                // ConvertTextToInt.
                TextMeasuredCountsPerRevolution = value.ToString("N0", CultureInfo.CurrentCulture);
            }
        }

        public string TextMeasuredCountsPerRevolution
        {
            get { return textMeasuredCountsPerRevolution; }
            set
            {
                if (value != textMeasuredCountsPerRevolution)
                {
                    textMeasuredCountsPerRevolution = value;
                    OnPropertyChanged("TextMeasuredCountsPerRevolution");
                    ConvertTextToInt(value, x => { MeasuredCountsPerRevolution = x; });
                }
            }
        }

        public bool IsEnabledEncoderCountPerRevolutionTestButton
        {
            get { return isEnabledEncoderCountPerRevolutionTestButton; }
            set
            {
                if (value != isEnabledEncoderCountPerRevolutionTestButton)
                {
                    isEnabledEncoderCountPerRevolutionTestButton = value;
                    OnPropertyChanged("IsEnabledEncoderCountPerRevolutionTestButton");
                }
            }
        }

        public bool IsTextBoxEncoderCountsPerRevolutionEncoderCountsPerRevolutionValidated
        {
            get { return isTextBoxEncoderCountsPerRevolutionEncoderCountsPerRevolutionValidated; }
            set
            {
                if (value != isTextBoxEncoderCountsPerRevolutionEncoderCountsPerRevolutionValidated)
                {
                    isTextBoxEncoderCountsPerRevolutionEncoderCountsPerRevolutionValidated = value;
                    OnPropertyChanged("IsTextBoxEncoderCountsPerRevolutionEncoderCountsPerRevolutionValidated");
                    // Each change of this validation flag refreshes the Test and Configure button
                    // states.
                    SetButtonEncoderCountsPerRevolutionTestEnabled();
                }
            }
        }

        public bool IsTextBoxEncoderCountsPerRevolutionInputNumberOfStationsValidated
        {
            get { return isTextBoxEncoderCountsPerRevolutionInputNumberOfStationsValidated; }
            set
            {
                if (value != isTextBoxEncoderCountsPerRevolutionInputNumberOfStationsValidated)
                {
                    isTextBoxEncoderCountsPerRevolutionInputNumberOfStationsValidated = value;
                    OnPropertyChanged("IsTextBoxEncoderCountsPerRevolutionInputNumberOfStationsValidated");
                    SetButtonEncoderCountsPerRevolutionTestEnabled();
                }
            }
        }

        public bool IsEnabledEncoderCountPerRevolutionConfigureButton
        {
            get { return isEnabledEncoderCountPerRevolutionConfigureButton; }
            set
            {
                if (value != isEnabledEncoderCountPerRevolutionConfigureButton)
                {
                    isEnabledEncoderCountPerRevolutionConfigureButton = value;
                    OnPropertyChanged("IsEnabledEncoderCountPerRevolutionConfigureButton");
                    SetButtonEncoderCountsPerRevolutionTestEnabled();
                }
            }
        }

        public bool IsSavingConfigurationToController
        {
            get { return isSavingConfigurationToController; }
            set
            {
                if (value != isSavingConfigurationToController)
                {
                    isSavingConfigurationToController = value;
                    OnPropertyChanged("IsSavingConfigurationToController");
                    // A save in progress disables only the Test button; the Configure button keeps
                    // its state.
                    SetButtonEncoderCountsPerRevolutionTestEnabled();
                }
            }
        }

        /// <summary>
        /// These four getters are the only readers of the static limits.
        /// </summary>
        public uint MaxNumberOfStations { get { return MAX_NUMBER_OF_STATIONS; } }

        public uint MinNumberOfStations { get { return MIN_NUMBER_OF_STATIONS; } }

        public uint MaxEncoderCountsPerRevolution { get { return MAX_ENCODER_COUNTS_PER_REVOLUTION; } }

        public uint MinEncoderCountsPerRevolution { get { return MIN_ENCODER_COUNTS_PER_REVOLUTION; } }

        /// <summary>
        /// Set once in the constructor; SetDirty and SetInvertEncoderCountDirection reach the
        /// owning view model through it.
        /// </summary>
        public ViewModelStageTransform Parent { get; private set; }
        #endregion Controller Settings Properties
    }
}
