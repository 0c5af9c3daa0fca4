/*
 * Holds the bindable state of a stage transform with an optional rotary table, and converts it to
 * and from the stage transform structures. Ingest reads a rotary transform, a stage-to-world
 * offset and a rotary config into the owned ViewModelRotaryTableSettings and the axis flags.
 * ProduceParameters builds a StageTransformParameters from that state using the inverse formulas,
 * so counts per revolution, station count and direction come back out the same. The constructor
 * creates the child view models and the encoder count tracker with this object as their owner, and
 * SetUnits passes unit changes on to the children. The setters keep the three axis flags mutually
 * exclusive, and AxisEnabled names whichever one is chosen.
 */
using System;
using ScanPackHelper;
using StageHelperClasses;




namespace ViewModels
{
    /// <summary>
    /// view model for properties of the StageTransform
    /// </summary>
    public class ViewModelStageTransform : ViewModelDataConversion
    {

        ViewModelRotaryTableSettings viewModelRotaryTableSettings;

        ViewModelParameters viewModelParametersInview;

        ViewModelParameters viewModelParametersInviewHysteresis;

        /// <summary>
        /// isEnabled gates the whole rotary setup; the axis setters leave at most one of the three
        /// axis fields true, because setting one true clears the other two.
        /// </summary>
        bool isEnabled;
        bool isEnabledAxisX;
        bool isEnabledAxisY;
        bool isEnabledAxisZ;

        bool onlySaveInvertEncoderCountDirection;

        /// <summary>
        /// Raised only by SetDirty, with this object as sender and an empty EventArgs.
        /// </summary>
        public event EventHandler<EventArgs> DirtyRequest;
        public ScannerInformation ConnectedScannerInformation
            { get; private set; }

        /// <summary>
        /// Tracks which axis flag is true; it starts as None, and in this class it returns to None
        /// only when IsEnabled is turned off.
        /// </summary>
        EnabledAxis axisEnabled;

        /// <summary>
        /// Public so that listeners can match the name that AxisEnabled passes to PropertyChanged.
        /// </summary>
        public const string AxisEnabledPropertyName = "AxisEnabled";

        private const string XAxisEnabledPropertyName = "IsEnabledAxisX";
        private const string YAxisEnabledPropertyName = "IsEnabledAxisY";
        private const string ZAxisEnabledPropertyName = "IsEnabledAxisZ";

        bool onlySaveNecessaryIndexOffsetWizardFlags;

        //  Default value is "RadioButton"
        public static string GenericRadioButtonText = "RadioButton";

        ViewModelIndexOffsetWizard dataContextIndexOffsetWizard;

        public enum EnabledAxis
        {
            None, AxisX, AxisY, AxisZ
        }


        /// <summary>
        /// Created lazily on the first read with this object as its owner, so every later read
        /// returns the same wizard instance.
        /// </summary>
        public ViewModelIndexOffsetWizard DataContextIndexOffsetWizard
        {
            get
            {
                if (dataContextIndexOffsetWizard == null) {
                    dataContextIndexOffsetWizard = new ViewModelIndexOffsetWizard(this);
                }
                return dataContextIndexOffsetWizard;
            }
        }

        public EncoderCountDirectionTracker EncoderCountDirectionTracker
        { get; private set; }

        /// <summary>
        /// The two parameter view models are assigned through their properties, so PropertyChanged
        /// fires for them during construction, while the rotary settings go straight into the
        /// field.
        /// </summary>
        public ViewModelStageTransform ()
        {
            axisEnabled     = EnabledAxis.None;
            EncoderCountDirectionTracker
                            = new EncoderCountDirectionTracker(this);

            viewModelRotaryTableSettings 
                            = new ViewModelRotaryTableSettings(this);
            ViewModelParametersInview
                            = new ViewModelParameters(this, "In View");
            ViewModelParametersInviewHysteresis
                            = new ViewModelParameters(this, "In View Hysteresis");
        }

        /// <summary>
        /// Passes each reported encoder position to the tracker, which collects the counts used to
        /// judge direction and the maximum value.
        /// </summary>
        public void InformEncoderCounts (Point_3d_type encoderCounts)
        {
            this.EncoderCountDirectionTracker.Add(encoderCounts);
        }

        /// <summary>
        /// With no subscribers this does nothing.
        /// </summary>
        public void SetDirty()
        {
            DirtyRequest?.Invoke(this, new EventArgs());
        }

        /// <summary>
        /// Forwards the units to all three child view models, then calls the inherited one-argument
        /// SetUnits with 1.0f.
        /// </summary>
        public void SetUnits (string units, float metersPerUserUnit)
        {
            viewModelRotaryTableSettings.SetUnits(units, metersPerUserUnit);
            viewModelParametersInview.SetUnits(units, metersPerUserUnit);
            viewModelParametersInviewHysteresis.SetUnits(units, metersPerUserUnit);
            SetUnits(1.0f);
        }

        /// <summary>
        /// Empty override, so calling UpdateTextFields on this class has no effect.
        /// </summary>
        protected override void  UpdateTextFields()
        {
        }

        public ViewModelParameters  ViewModelParametersInview
        {
            get { return viewModelParametersInview;  }
            // The setter is private and compares by reference, so only this class can replace the
            // child, and re-assigning the same instance raises no notification.
            private set
            {
                if (value != viewModelParametersInview) {
                    viewModelParametersInview 
                                 = value;
                    OnPropertyChanged(nameof(ViewModelParametersInview));
                }
            }
        }

        public ViewModelParameters  ViewModelParametersInviewHysteresis
        {
            get { return viewModelParametersInviewHysteresis;  }
            private set
            {
                if (value != viewModelParametersInviewHysteresis) {
                    viewModelParametersInviewHysteresis 
                                 = value;
                    OnPropertyChanged(nameof(ViewModelParametersInviewHysteresis));
                }
            }
        }

        public ViewModelRotaryTableSettings  ViewModelRotaryTableSettings
        {
            get { return viewModelRotaryTableSettings;  }
            private set
            {
                if (value != viewModelRotaryTableSettings) {
                    viewModelRotaryTableSettings 
                                 = value;
                    OnPropertyChanged(nameof(ViewModelRotaryTableSettings));                
                }
            }
        }

        /// <summary>
        /// Copies only the X and Y offsets, leaving the axis flags, counts per revolution and
        /// stations as they were.
        /// </summary>
        public void IngestDxDyBecauseTheBindingsNeedFilling (Xform_3d_type stage2World)
        {
            // The lambdas set IsIngesting to false and to true around the two assignments; the
            // using block disposes the caller when the block ends, even if an assignment throws.
            using (new DisposeActionCaller(() => {
                                  ViewModelRotaryTableSettings.IsIngesting = false;
                              },
                              () => {
                                  ViewModelRotaryTableSettings.IsIngesting = true;
                              })) {
                viewModelRotaryTableSettings.DistanceFromOriginX    = stage2World.Dx;
                viewModelRotaryTableSettings.DistanceFromOriginY    = stage2World.Dy;
            }
        }

        public void Ingest ( Rotary_Xform_type   rotaryTableXform,
                             Xform_3d_type       stage2World,
                             Rotary_Config_type  rotaryData
                           )
        {
            // Same IsIngesting bracketing as in IngestDxDyBecauseTheBindingsNeedFilling, here
            // around every assignment that Ingest makes.
            using (new DisposeActionCaller(() => {
                                  ViewModelRotaryTableSettings.IsIngesting = false;
                              },
                              () => {
                                  ViewModelRotaryTableSettings.IsIngesting = true;
                              })) {
                // Ingest always turns the rotary setup on, whatever the incoming transform holds.
                IsEnabled       = true;

                viewModelRotaryTableSettings.DistanceFromOriginX    = stage2World.Dx;
                viewModelRotaryTableSettings.DistanceFromOriginY    = stage2World.Dy;

                // The first non-zero of Xr, Yr and Zr picks the axis, checked in that order. For
                // example, Xr = 0 and Yr = 0.001 enables Y and uses 0.001. If all three are zero,
                // no flag is set, the earlier axis choice stays, and second stays 0.
                double second = 0;
                if (rotaryTableXform.Xr != 0)
                {
                    IsEnabledAxisX      = true;
                    second              = rotaryTableXform.Xr;
                }
                else if (rotaryTableXform.Yr != 0)
                {
                    IsEnabledAxisY      = true;
                    second              = rotaryTableXform.Yr;
                }
                else if (rotaryTableXform.Zr != 0)
                {
                    IsEnabledAxisZ      = true;
                    second              = rotaryTableXform.Zr;
                }
                // Xr, Yr or Zr is the angle in radians per encoder count, so counts per revolution
                // is 2π divided by it. For example, 2π/3600 ≈ 0.0017453 rad gives back 3600. If
                // this throws, as the checked cast does for a zero angle, the settings' minimum is
                // used instead.
                try {
                    //  Add 0.5 to round, instead of truncate
                    viewModelRotaryTableSettings.EncoderCountsPerRevolution   
                        = checked((uint)(0.5 + (2 * Math.PI) / second));
                }
                catch (Exception) {
                    // A negative angle also lands here, because the checked cast rejects a result
                    // below zero.
                    viewModelRotaryTableSettings.EncoderCountsPerRevolution   
                        = viewModelRotaryTableSettings.MinEncoderCountsPerRevolution;
                }
                // Dr is the signed half-angle between stations, so the count is π/|Dr| rounded.
                // For example, Dr = -π/8 ≈ -0.3927 gives 8 stations with Clockwise false. For Dr =
                // 0 the division gives infinity, the cast throws, and the direction flags keep
                // their earlier values.
                try {
                    //  Add 0.5 to round, instead of truncate
                    viewModelRotaryTableSettings.NumberOfStations        
                        = checked((uint)(0.5 + Math.PI / Math.Abs(rotaryTableXform.Dr)));
                    // A zero or positive Dr means clockwise; ProduceParameters writes a negative
                    // Dr only for counter-clockwise, so the direction survives a round trip.
                    viewModelRotaryTableSettings.Clockwise               = rotaryTableXform.Dr >= 0;
                    viewModelRotaryTableSettings.CounterClockwise        = ! viewModelRotaryTableSettings.Clockwise;
                }
                catch (Exception) {
                    viewModelRotaryTableSettings.NumberOfStations
                        = viewModelRotaryTableSettings.MinNumberOfStations;
                }
            }
         }

        /// <summary>
        /// Turning the setup off resets AxisEnabled and clears all axis flags through their
        /// setters, which raises their notifications; turning it on selects no axis.
        /// </summary>
        public bool IsEnabled
        {
            get { return isEnabled; }
            set
            {
                if (value != isEnabled) {
                    isEnabled = value;
                    if (! isEnabled) {
                        AxisEnabled = EnabledAxis.None;
                        IsEnabledAxisX = false;
                        IsEnabledAxisY = false;
                        IsEnabledAxisZ = false;
                    }
                    OnPropertyChanged(nameof(IsEnabled));
                }
            }
        }

        /// <summary>
        /// Setting this true selects X and clears Y and Z through their fields, so no
        /// PropertyChanged is raised for those two. Setting it false leaves AxisEnabled as it was.
        /// </summary>
        public bool IsEnabledAxisX
        {
            get { return isEnabledAxisX;  }
            set {
                if (value != isEnabledAxisX) {
                    isEnabledAxisX    = value;
                    if (isEnabledAxisX) {
                        AxisEnabled = EnabledAxis.AxisX;
                        isEnabledAxisY  = false;
                        isEnabledAxisZ  = false;
                    }
                    // The constant holds the property's name, so bindings to IsEnabledAxisX are
                    // notified.
                    OnPropertyChanged(XAxisEnabledPropertyName);
                }
            }
        }

        /// <summary>
        /// Same exclusive-selection rule as IsEnabledAxisX, here choosing Y.
        /// </summary>
        public bool IsEnabledAxisY
        {
            get { return isEnabledAxisY;  }
            set {
                if (value != isEnabledAxisY) {
                    isEnabledAxisY    = value;
                    if (isEnabledAxisY) {
                        AxisEnabled = EnabledAxis.AxisY;
                        isEnabledAxisX  = false;
                        isEnabledAxisZ  = false;
                    }
                    OnPropertyChanged(YAxisEnabledPropertyName);
                }
            }
        }

        /// <summary>
        /// Same exclusive-selection rule as IsEnabledAxisX, here choosing Z.
        /// </summary>
        public bool IsEnabledAxisZ
        {
            get { return isEnabledAxisZ;  }
            set {
                if (value != isEnabledAxisZ) {
                    isEnabledAxisZ   = value;
                    if (isEnabledAxisZ) {
                        AxisEnabled = EnabledAxis.AxisZ;
                        isEnabledAxisX  = false;
                        isEnabledAxisY  = false;
                    }
                    OnPropertyChanged(ZAxisEnabledPropertyName);
                }
            }
        }

        public EnabledAxis AxisEnabled
        {
            get { return axisEnabled;  }
            set {
                if (value != axisEnabled) {
                    axisEnabled = value;
                    OnPropertyChanged(AxisEnabledPropertyName);
                }
            }
        }

        public bool OnlySaveInvertEncoderCountDirection
        {
            get { return onlySaveInvertEncoderCountDirection;  }
            set {
                if (value != onlySaveInvertEncoderCountDirection) {
                    onlySaveInvertEncoderCountDirection
                                    = value;
                    OnPropertyChanged(nameof(OnlySaveInvertEncoderCountDirection));
                }
            }
        }

        public bool OnlySaveNecessaryIndexOffsetWizardFlags
        {
            get { return onlySaveNecessaryIndexOffsetWizardFlags;  }
            set {
                if (value != onlySaveNecessaryIndexOffsetWizardFlags) {
                    onlySaveNecessaryIndexOffsetWizardFlags
                                    = value;
                    OnPropertyChanged(nameof(OnlySaveNecessaryIndexOffsetWizardFlags));
                }
            }
        }

        /// <summary>
        /// Builds a fresh parameter set from the current view model state, reversing the formulas
        /// used in Ingest.
        /// </summary>
        public StageTransformParameters  ProduceParameters ()
        {
            StageTransformParameters    p = new StageTransformParameters();

            p.stage2World.Dx    = viewModelRotaryTableSettings.DistanceFromOriginX;
            p.stage2World.Dy    = viewModelRotaryTableSettings.DistanceFromOriginY;

            // Enable is always written as 0, whatever the enabled flags are.
            p.rotaryData.Enable = 0;

            // Radians per encoder count. For example, 3600 counts gives 2π/3600 ≈ 0.0017453, which
            // Ingest turns back into 3600.
            float R             = (float)
                                  ((2 * Math.PI) / viewModelRotaryTableSettings.EncoderCountsPerRevolution);
            // Same X, Y, Z priority as Ingest; if no axis flag is set, none of Xr, Yr or Zr is
            // assigned here.
            if (isEnabledAxisX) {
                p.rotaryTableXform.Xr   = R;
            }
            else if (isEnabledAxisY) {
                p.rotaryTableXform.Yr   = R;
            }
            else if (isEnabledAxisZ) {
                p.rotaryTableXform.Zr   = R;
            }

            // For example, 8 stations counter-clockwise gives Dr = -π/8 ≈ -0.3927.
            float direction     = viewModelRotaryTableSettings.CounterClockwise ?
                                  -1 : 1;
            p.rotaryTableXform.Dr    = direction 
                                     * (float)Math.PI / (float)viewModelRotaryTableSettings.NumberOfStations;

            return p;

        }

        /// <summary>
        /// Each call replaces ConnectedScannerInformation with a new object built from the given
        /// value.
        /// </summary>
        public void SetConnectedScannerSDH (uint sdh)
            => ConnectedScannerInformation = new ScannerInformation(sdh);

        /// <summary>
        /// Leaves ConnectedScannerInformation null, so readers must allow for no scanner.
        /// </summary>
        public void ClearConnectedScannerSDH ()
            => ConnectedScannerInformation = null;

        /// <summary>
        /// Resets the tracker's maximum and the displayed measured count together, so the two start
        /// the next measurement from zero.
        /// </summary>
        public void ClearEncoderCountDirectionTrackerMaximumValue ()
        {
            EncoderCountDirectionTracker.ClearMaximumValue();
            ViewModelRotaryTableSettings.MeasuredCountsPerRevolution    = 0;
        }


    }
}
