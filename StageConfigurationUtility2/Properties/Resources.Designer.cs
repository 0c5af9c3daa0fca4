namespace StageConfigurationUtility2.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "18.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("StageConfigurationUtility2.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string ButtonTextConveyorLINEAR_X {
            get {
                return ResourceManager.GetString("ButtonTextConveyorLINEAR_X", resourceCulture);
            }
        }
        
        internal static string ButtonTextConveyorLINEAR_Y {
            get {
                return ResourceManager.GetString("ButtonTextConveyorLINEAR_Y", resourceCulture);
            }
        }
        
        internal static string ButtonTextConveyorLINEAR_Z {
            get {
                return ResourceManager.GetString("ButtonTextConveyorLINEAR_Z", resourceCulture);
            }
        }
        
        internal static string ButtonTextCountDirection {
            get {
                return ResourceManager.GetString("ButtonTextCountDirection", resourceCulture);
            }
        }
        
        internal static string ButtonTextEncoderCountsPerRevolution {
            get {
                return ResourceManager.GetString("ButtonTextEncoderCountsPerRevolution", resourceCulture);
            }
        }
        
        internal static string ButtonTextFinishNormal {
            get {
                return ResourceManager.GetString("ButtonTextFinishNormal", resourceCulture);
            }
        }
        
        internal static string ButtonTextFinishRotaryTable {
            get {
                return ResourceManager.GetString("ButtonTextFinishRotaryTable", resourceCulture);
            }
        }
        
        internal static string ButtonTextFinishStageRotaryY {
            get {
                return ResourceManager.GetString("ButtonTextFinishStageRotaryY", resourceCulture);
            }
        }
        
        internal static string ButtonTextFinishStageX {
            get {
                return ResourceManager.GetString("ButtonTextFinishStageX", resourceCulture);
            }
        }
        
        internal static string ButtonTextFinishStageY {
            get {
                return ResourceManager.GetString("ButtonTextFinishStageY", resourceCulture);
            }
        }
        
        internal static string ButtonTextFinishStageZ {
            get {
                return ResourceManager.GetString("ButtonTextFinishStageZ", resourceCulture);
            }
        }
        
        internal static string ButtonTextGeneralConfiguration {
            get {
                return ResourceManager.GetString("ButtonTextGeneralConfiguration", resourceCulture);
            }
        }
        
        internal static string ButtonTextIndexOffset {
            get {
                return ResourceManager.GetString("ButtonTextIndexOffset", resourceCulture);
            }
        }
        
        internal static string ButtonTextIntroduction {
            get {
                return ResourceManager.GetString("ButtonTextIntroduction", resourceCulture);
            }
        }
        
        internal static string ButtonTextNotSetWarning {
            get {
                return ResourceManager.GetString("ButtonTextNotSetWarning", resourceCulture);
            }
        }
        
        internal static string ButtonTextRotaryTableConfiguration {
            get {
                return ResourceManager.GetString("ButtonTextRotaryTableConfiguration", resourceCulture);
            }
        }
        
        internal static string ButtonTextStageLINEAR_X {
            get {
                return ResourceManager.GetString("ButtonTextStageLINEAR_X", resourceCulture);
            }
        }
        
        internal static string ButtonTextStageLINEAR_Y {
            get {
                return ResourceManager.GetString("ButtonTextStageLINEAR_Y", resourceCulture);
            }
        }
        
        internal static string ButtonTextStageLINEAR_Z {
            get {
                return ResourceManager.GetString("ButtonTextStageLINEAR_Z", resourceCulture);
            }
        }
        
        internal static string ButtonTextStageROTARY_Y {
            get {
                return ResourceManager.GetString("ButtonTextStageROTARY_Y", resourceCulture);
            }
        }
        
        internal static string ComboBoxOptionTextInches {
            get {
                return ResourceManager.GetString("ComboBoxOptionTextInches", resourceCulture);
            }
        }
        
        internal static string ComboBoxOptionTextMeters {
            get {
                return ResourceManager.GetString("ComboBoxOptionTextMeters", resourceCulture);
            }
        }
        
        internal static string ComboBoxOptionTextMicrons {
            get {
                return ResourceManager.GetString("ComboBoxOptionTextMicrons", resourceCulture);
            }
        }
        
        internal static string ComboBoxOptionTextMillimeters {
            get {
                return ResourceManager.GetString("ComboBoxOptionTextMillimeters", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap ConveyorStage {
            get {
                object obj = ResourceManager.GetObject("ConveyorStage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ConveyorStageSquare {
            get {
                object obj = ResourceManager.GetObject("ConveyorStageSquare", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ConveyorStageWithDirections {
            get {
                object obj = ResourceManager.GetObject("ConveyorStageWithDirections", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap CoordinateSystem {
            get {
                object obj = ResourceManager.GetObject("CoordinateSystem", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap CoordinateSystemNoLabel {
            get {
                object obj = ResourceManager.GetObject("CoordinateSystemNoLabel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string EncoderCountDirectionDetected {
            get {
                return ResourceManager.GetString("EncoderCountDirectionDetected", resourceCulture);
            }
        }
        
        internal static string EncoderCountDirectionNOTDetected {
            get {
                return ResourceManager.GetString("EncoderCountDirectionNOTDetected", resourceCulture);
            }
        }
        
        internal static string FormatEncoderCountsPerRevolutionIndeterminateResult {
            get {
                return ResourceManager.GetString("FormatEncoderCountsPerRevolutionIndeterminateResult", resourceCulture);
            }
        }
        
        internal static string FormatEncoderCountsPerRevolutionInitialString {
            get {
                return ResourceManager.GetString("FormatEncoderCountsPerRevolutionInitialString", resourceCulture);
            }
        }
        
        internal static string FormatEncoderCountsPerRevolutionOutofTolerance {
            get {
                return ResourceManager.GetString("FormatEncoderCountsPerRevolutionOutofTolerance", resourceCulture);
            }
        }
        
        internal static string FormatEncoderCountsPerRevolutionPassed {
            get {
                return ResourceManager.GetString("FormatEncoderCountsPerRevolutionPassed", resourceCulture);
            }
        }
        
        internal static string FormatFinishPage {
            get {
                return ResourceManager.GetString("FormatFinishPage", resourceCulture);
            }
        }
        
        internal static string FormatIndexOffsetFieldDescriptionExceptionCaught {
            get {
                return ResourceManager.GetString("FormatIndexOffsetFieldDescriptionExceptionCaught", resourceCulture);
            }
        }
        
        internal static string FormatIndexOffsetWizardFormTitle {
            get {
                return ResourceManager.GetString("FormatIndexOffsetWizardFormTitle", resourceCulture);
            }
        }
        
        internal static string FormatWizardTitle {
            get {
                return ResourceManager.GetString("FormatWizardTitle", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap Green_96 {
            get {
                object obj = ResourceManager.GetObject("Green_96", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Icon IconFromAdvancedForm {
            get {
                object obj = ResourceManager.GetObject("IconFromAdvancedForm", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        internal static string IndexOffsetGuideLaserTextOFF {
            get {
                return ResourceManager.GetString("IndexOffsetGuideLaserTextOFF", resourceCulture);
            }
        }
        
        internal static string IndexOffsetGuideLaserTextON {
            get {
                return ResourceManager.GetString("IndexOffsetGuideLaserTextON", resourceCulture);
            }
        }
        
        internal static string IndexOffsetWizardButtonText0 {
            get {
                return ResourceManager.GetString("IndexOffsetWizardButtonText0", resourceCulture);
            }
        }
        
        internal static string IndexOffsetWizardButtonText1 {
            get {
                return ResourceManager.GetString("IndexOffsetWizardButtonText1", resourceCulture);
            }
        }
        
        internal static string IndexOffsetWizardButtonText2 {
            get {
                return ResourceManager.GetString("IndexOffsetWizardButtonText2", resourceCulture);
            }
        }
        
        internal static string IndexOffsetWizardGroupBoxGuideLaserFormatText {
            get {
                return ResourceManager.GetString("IndexOffsetWizardGroupBoxGuideLaserFormatText", resourceCulture);
            }
        }
        
        internal static string IndexOffsetWizardGroupBoxGuideLaserOffText {
            get {
                return ResourceManager.GetString("IndexOffsetWizardGroupBoxGuideLaserOffText", resourceCulture);
            }
        }
        
        internal static string IndexOffsetWizardGroupBoxGuideLaserOnText {
            get {
                return ResourceManager.GetString("IndexOffsetWizardGroupBoxGuideLaserOnText", resourceCulture);
            }
        }
        
        internal static string IndexOffsetWizardInstructionsPhase0 {
            get {
                return ResourceManager.GetString("IndexOffsetWizardInstructionsPhase0", resourceCulture);
            }
        }
        
        internal static string IndexOffsetWizardInstructionsPhase1Clockwise {
            get {
                return ResourceManager.GetString("IndexOffsetWizardInstructionsPhase1Clockwise", resourceCulture);
            }
        }
        
        internal static string IndexOffsetWizardInstructionsPhase1CounterClockwise {
            get {
                return ResourceManager.GetString("IndexOffsetWizardInstructionsPhase1CounterClockwise", resourceCulture);
            }
        }
        
        internal static string IndexOffsetWizardInstructionsPhase2 {
            get {
                return ResourceManager.GetString("IndexOffsetWizardInstructionsPhase2", resourceCulture);
            }
        }
        
        internal static string IndexOffsetWizardInstructionsPhase3 {
            get {
                return ResourceManager.GetString("IndexOffsetWizardInstructionsPhase3", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap LinearStage {
            get {
                object obj = ResourceManager.GetObject("LinearStage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string NextButtonDoneText {
            get {
                return ResourceManager.GetString("NextButtonDoneText", resourceCulture);
            }
        }
        
        internal static string NextButtonNextText {
            get {
                return ResourceManager.GetString("NextButtonNextText", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap Red_96 {
            get {
                object obj = ResourceManager.GetObject("Red_96", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string RichTextBoxRotaryTableFinishText {
            get {
                return ResourceManager.GetString("RichTextBoxRotaryTableFinishText", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap rotary_diagram__updated_ {
            get {
                object obj = ResourceManager.GetObject("rotary_diagram__updated_", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RotaryStage {
            get {
                object obj = ResourceManager.GetObject("RotaryStage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RotaryTable_AA_Main__Flipped_ {
            get {
                object obj = ResourceManager.GetObject("RotaryTable_AA_Main__Flipped_", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
