/*
 * Holds a start point and an end point in X, Y and Z for a bound control, keeping each coordinate
 * as a float in meters alongside a text field in the user's chosen units. Editing a number
 * rewrites its text through ConvertToUserUnits, and editing a text parses it and stores
 * ConvertToMeters of the result. Two sets of flags, raised for the length of a DisposeActionCaller
 * block, stop each direction from triggering the other, so a change crosses over once and does not
 * bounce back. SetUnits relabels the start and end captions and passes the scale to the base
 * class.
 */
using StageHelperClasses;

namespace ViewModels
{
    public class ViewModelParameters : ViewModelDataConversion
    {
        /// <summary>
        /// Coordinates in meters; the text fields below hold the same values in user units.
        /// </summary>
        private float startX;
        private float startY;
        private float startZ;

        private float endX;
        private float endY;
        private float endZ;

        private string textStartX;
        private string textStartY;
        private string textStartZ;

        private string textEndX;
        private string textEndY;
        private string textEndZ;

        /// <summary>
        /// True while a numeric setter is writing its matching text; the text setter then skips
        /// parsing, so the number is not recomputed from its own formatted text.
        /// </summary>
        private bool settingStartX;
        private bool settingStartY;
        private bool settingStartZ;

        private bool settingEndX;
        private bool settingEndY;
        private bool settingEndZ;

        /// <summary>
        /// True while a text setter is storing its parsed value; the numeric setter then leaves the
        /// text alone, so what the user typed, such as "1.50", is not replaced by the float's own
        /// ToString form.
        /// </summary>
        private bool settingTextStartX;
        private bool settingTextStartY;
        private bool settingTextStartZ;

        private bool settingTextEndX;
        private bool settingTextEndY;
        private bool settingTextEndZ;

        /// <summary>
        /// One shared limit: MaxStartValueX, Y and Z all return this field, so the axes cannot be
        /// limited separately.
        /// </summary>
        public float MaxStartValues;

        public float MaxStartValueX => MaxStartValues;

        public float MaxStartValueY => MaxStartValues;

        public float MaxStartValueZ => MaxStartValues;
        /// <summary>
        /// Likewise shared by MinEndValueX, Y and Z.
        /// </summary>
        public float MinEndValues;

        public float MinEndValueX => MinEndValues;

        public float MinEndValueY => MinEndValues;

        public float MinEndValueZ => MinEndValues;

        private string controlTitle;

        public ViewModelStageTransform Parent { get; private set; }

        /// <summary>
        /// The title is stored in the field directly, so no change notification is raised for it.
        /// </summary>
        public ViewModelParameters(
            ViewModelStageTransform parent, string controlTitle)
        {
            Parent = parent;
            this.controlTitle = controlTitle;
        }

        private string labelStartWithUnits;
        private string labelEndWithUnits;

        /// <summary>
        /// For unitsText "mm" the captions become "Start (mm)" and "End (mm)"; the scale goes to
        /// the base overload.
        /// </summary>
        public void SetUnits(string unitsText, float metersPerUserUnit)
        {
            LabelStartWithUnits = "Start (" + unitsText + ")";
            LabelEndWithUnits = "End (" + unitsText + ")";

            SetUnits(metersPerUserUnit);
        }

        /// <summary>
        /// Rewrites every text field from the stored meter values, so a unit change does not alter
        /// the coordinates themselves: the flags keep the text from being parsed back.
        /// </summary>
        protected override void UpdateTextFields()
        {
            // The second action raises all six number-side flags before the assignments, and the
            // first clears them when the block is disposed, even if a conversion throws; the
            // fields are read directly, so the numeric properties raise no notifications.
            using (new DisposeActionCaller(() => settingStartX = settingStartY = settingStartZ = settingEndX = settingEndY = settingEndZ = false,
                () => settingStartX = settingStartY = settingStartZ = settingEndX = settingEndY = settingEndZ = true))
            {
                TextStartX = ConvertToUserUnits(startX).ToString();
                TextStartY = ConvertToUserUnits(startY).ToString();
                TextStartZ = ConvertToUserUnits(startZ).ToString();

                TextEndX = ConvertToUserUnits(endX).ToString();
                TextEndY = ConvertToUserUnits(endY).ToString();
                TextEndZ = ConvertToUserUnits(endZ).ToString();
            }
        }

        //Start
        public float StartX
        {
            get { return startX; }
            set
            {
                // Only an actual change stores, notifies and syncs the text; when the change came
                // from parsing TextStartX, settingTextStartX is set and the text stays as typed.
                if (value != startX)
                {
                    startX = value;
                    OnPropertyChanged("StartX");

                    if (!settingTextStartX)
                    {
                        // settingStartX is true inside this block, so TextStartX stores the
                        // formatted value without parsing it back into StartX.
                        using (new DisposeActionCaller(() => settingStartX = false, () => settingStartX = true))
                        {
                            TextStartX = ConvertToUserUnits(value).ToString();
                        }
                    }
                }
            }
        }

        public float StartY
        {
            get { return startY; }
            set
            {
                // Same scheme as StartX, paired with TextStartY and its two flags.
                if (value != startY)
                {
                    startY = value;
                    OnPropertyChanged("StartY");

                    if (!settingTextStartY)
                    {
                        using (new DisposeActionCaller(() => settingStartY = false, () => settingStartY = true))
                        {
                            TextStartY = ConvertToUserUnits(value).ToString();
                        }
                    }
                }
            }
        }

        public float StartZ
        {
            get { return startZ; }
            set
            {
                // Same scheme as StartX, paired with TextStartZ and its two flags.
                if (value != startZ)
                {
                    startZ = value;
                    OnPropertyChanged("StartZ");

                    if (!settingTextStartZ)
                    {
                        using (new DisposeActionCaller(() => settingStartZ = false, () => settingStartZ = true))
                        {
                            TextStartZ = ConvertToUserUnits(value).ToString();
                        }
                    }
                }
            }
        }

        //End
        public float EndX
        {
            get { return endX; }
            set
            {
                // End coordinates follow the same two-flag scheme as the start ones, paired with
                // TextEndX.
                if (value != endX)
                {
                    endX = value;
                    OnPropertyChanged("EndX");

                    if (!settingTextEndX)
                    {
                        using (new DisposeActionCaller(() => settingEndX = false, () => settingEndX = true))
                        {
                            TextEndX = ConvertToUserUnits(value).ToString();
                        }
                    }
                }
            }
        }

        public float EndY
        {
            get { return endY; }
            set
            {
                if (value != endY)
                {
                    endY = value;
                    OnPropertyChanged("EndY");

                    if (!settingTextEndY)
                    {
                        using (new DisposeActionCaller(() => settingEndY = false, () => settingEndY = true))
                        {
                            TextEndY = ConvertToUserUnits(value).ToString();
                        }
                    }
                }
            }
        }

        public float EndZ
        {
            get { return endZ; }
            set
            {
                if (value != endZ)
                {
                    endZ = value;
                    OnPropertyChanged("EndZ");

                    if (!settingTextEndZ)
                    {
                        using (new DisposeActionCaller(() => settingEndZ = false, () => settingEndZ = true))
                        {
                            TextEndZ = ConvertToUserUnits(value).ToString();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The initial value comes from the constructor; later changes notify the view.
        /// </summary>
        public string ControlTitle
        {
            get { return controlTitle; }
            set
            {
                if (value != controlTitle)
                {
                    controlTitle = value;
                    OnPropertyChanged("ControlTitle");
                }
            }
        }

        //Start
        public string TextStartX
        {
            get { return textStartX; }
            set
            {
                // Parsing runs only for edits that did not come from StartX; settingTextStartX is
                // raised around it so the StartX setter does not rewrite this text.
                if (value != textStartX)
                {
                    textStartX = value;
                    OnPropertyChanged("TextStartX");

                    if (!settingStartX)
                    {
                        using (new DisposeActionCaller(() => settingTextStartX = false,
                            () => settingTextStartX = true))
                        {
                            // The callback receives the parsed number in user units and stores it
                            // in StartX converted to meters.
                            UtilityMethods.ConvertTextToFloat(value, x => StartX = ConvertToMeters(x));
                        }
                    }
                }
            }
        }

        public string TextStartY
        {
            get { return textStartY; }
            set
            {
                // Same as TextStartX, feeding StartY.
                if (value != textStartY)
                {
                    textStartY = value;
                    OnPropertyChanged("TextStartY");

                    if (!settingStartY)
                    {
                        using (new DisposeActionCaller(() => settingTextStartY = false,
                            () => settingTextStartY = true))
                        {
                            UtilityMethods.ConvertTextToFloat(value, x => StartY = ConvertToMeters(x));
                        }
                    }
                }
            }
        }

        public string TextStartZ
        {
            get { return textStartZ; }
            set
            {
                // Same as TextStartX, feeding StartZ.
                if (value != textStartZ)
                {
                    textStartZ = value;
                    OnPropertyChanged("TextStartZ");

                    if (!settingStartZ)
                    {
                        using (new DisposeActionCaller(() => settingTextStartZ = false,
                            () => settingTextStartZ = true))
                        {
                            UtilityMethods.ConvertTextToFloat(value, x => StartZ = ConvertToMeters(x));
                        }
                    }
                }
            }
        }

        //End
        public string TextEndX
        {
            get { return textEndX; }
            set
            {
                // The end texts repeat the start scheme, each feeding its End coordinate in
                // meters.
                if (value != textEndX)
                {
                    textEndX = value;
                    OnPropertyChanged("TextEndX");

                    if (!settingEndX)
                    {
                        using (new DisposeActionCaller(() => settingTextEndX = false, () => settingTextEndX = true))
                        {
                            UtilityMethods.ConvertTextToFloat(value, x => EndX = ConvertToMeters(x));
                        }
                    }
                }
            }
        }

        public string TextEndY
        {
            get { return textEndY; }
            set
            {
                if (value != textEndY)
                {
                    textEndY = value;
                    OnPropertyChanged("TextEndY");

                    if (!settingEndY)
                    {
                        using (new DisposeActionCaller(() => settingTextEndY = false, () => settingTextEndY = true))
                        {
                            UtilityMethods.ConvertTextToFloat(value, x => EndY = ConvertToMeters(x));
                        }
                    }
                }
            }
        }

        public string TextEndZ
        {
            get { return textEndZ; }
            set
            {
                if (value != textEndZ)
                {
                    textEndZ = value;
                    OnPropertyChanged("TextEndZ");

                    if (!settingEndZ)
                    {
                        using (new DisposeActionCaller(() => settingTextEndZ = false, () => settingTextEndZ = true))
                        {
                            UtilityMethods.ConvertTextToFloat(value, x => EndZ = ConvertToMeters(x));
                        }
                    }
                }
            }
        }

        //Labels
        public string LabelStartWithUnits
        {
            get { return labelStartWithUnits; }
            set
            {
                // Set by SetUnits from the units text; notifies only on an actual change.
                if (value != labelStartWithUnits)
                {
                    labelStartWithUnits = value;
                    OnPropertyChanged("LabelStartWithUnits");
                }
            }
        }

        public string LabelEndWithUnits
        {
            get { return labelEndWithUnits; }
            set
            {
                if (value != labelEndWithUnits)
                {
                    labelEndWithUnits = value;
                    OnPropertyChanged("LabelEndWithUnits");
                }
            }
        }
    }
}
