namespace StageConfigurationUtility2.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "18.6" +
        ".0.0")]
    public sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {

        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public Settings() {
        }

        private void SettingChangingEventHandler(object sender, global::System.Configuration.SettingChangingEventArgs e) {
        }

        private void SettingsSavingEventHandler(object sender, global::System.ComponentModel.CancelEventArgs e) {
        }

        public static Settings Default {get {return defaultInstance;}}

				[global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public uint SelectedUserUnits {
            get {
                return ((uint)(this["SelectedUserUnits"]));
            }
            set {
                this["SelectedUserUnits"] = value;
            }
        }
        
        /// <summary>
        /// Counts per Selected Units of minimum 20.
        /// </summary>
		[global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("20")]
        public int MinimumCountsPerSelectedLengthLinearStage {
            get {
                return ((int)(this["MinimumCountsPerSelectedLengthLinearStage"]));
            }
            set {
                this["MinimumCountsPerSelectedLengthLinearStage"] = value;
            }
        }
        
        /// <summary>
        /// 
        ///        Default value is 1000 counts/rev, 
        ///        no significance in value other than a convenient number.
        /// 
        /// </summary>
		[global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1000")]
        public int MinimumCountsPerRevolutionRotaryStage {
            get {
                return ((int)(this["MinimumCountsPerRevolutionRotaryStage"]));
            }
            set {
                this["MinimumCountsPerRevolutionRotaryStage"] = value;
            }
        }
        
		[global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10")]
        public float MeasuredRotaryTableEncoderCountsTolerancePercent {
            get {
                return ((float)(this["MeasuredRotaryTableEncoderCountsTolerancePercent"]));
            }
            set {
                this["MeasuredRotaryTableEncoderCountsTolerancePercent"] = value;
            }
        }
        
        /// <summary>
        /// Arbitrarily choosing to allow up to 50 stations.
        /// </summary>
		[global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("50")]
        public uint WizardMaximumNumberOfStations {
            get {
                return ((uint)(this["WizardMaximumNumberOfStations"]));
            }
            set {
                this["WizardMaximumNumberOfStations"] = value;
            }
        }
    }
}
