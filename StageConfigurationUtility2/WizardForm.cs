/*
 * Declares the state of a Windows Forms wizard form: flags and settings, a few helper objects
 * created at construction, and the controls and wizard pages it holds. The class is partial, so
 * the compiler merges these declarations with any other part of it into one type. Field
 * initializers run in textual order before any constructor body, so PageMap and validationsTracker
 * exist by the time constructor code runs. Every other reference-typed member holds null until
 * something assigns it.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using StageConfigurationUtility2.Events;
using StageConfigurationUtility2.WizardPages;

namespace StageConfigurationUtility2
{

	public partial class WizardForm : System.Windows.Forms.Form
	{

		 /// <summary>
		 /// Set explicitly to false, which is also the default for a bool. It is the only member
		 /// here that carries a leading extra space before its type; that changes nothing at
		 /// compile time.
		 /// </summary>
		 bool weJustRebuiltTheListAndDontWantToCommit = false;

		/// <summary>
		/// Starts at Direction.Next instead of the enum's default member, so the initial direction
		/// is fixed by this line, not by whichever member Direction declares first.
		/// </summary>
		Direction currentDirection = Direction.Next;

		/// <summary>
		/// Starts false; declared without a modifier, so it is private to the class.
		/// </summary>
		bool nextPageCalled = false;

		/// <summary>
		/// Auto-property with a public setter, so code outside the class can turn it on or off; it
		/// reads false until set.
		/// </summary>
		public bool IsFinishing { get; set; }

		/// <summary>
		/// Not initialized, so it is null until a dictionary is assigned. PictureBox keeps
		/// reference equality from Object, so a lookup only matches the same PictureBox instance,
		/// and Dictionary.Add throws ArgumentException on a key that is already present.
		/// </summary>
		Dictionary<PictureBox, PictureSet> pageOneGraphicSets;

		 /// <summary>
		 /// A float that reads 0 until assigned. Single precision keeps about seven significant
		 /// digits, so a factor such as 0.0254 is stored only approximately.
		 /// </summary>
		 float MetersPerUserUnit;

		/// <summary>
		/// Holds the default value of ScanPackHelper.UserUnits until assigned, since no initializer
		/// is given.
		/// </summary>
		private ScanPackHelper.UserUnits selectedUserUnits;

		/// <summary>
		/// The field shares its name with its type. C# allows this, and within the class the name
		/// can still reach the type's static members as well as the field.
		/// </summary>
		PageList PageList;

		/// <summary>
		/// Has no initializer, so it holds the default of ScanPackHelper.Linesegment_type until
		/// assigned.
		/// </summary>
		ScanPackHelper.Linesegment_type field_size;

		/// <summary>
		/// Defaults to false because it has no initializer.
		/// </summary>
		bool wizardFormLoading;

		/// <summary>
		/// Typed as the library's WizardPage base class and null until assigned.
		/// </summary>
		AeroWizard.WizardPage avoidReentrancyObject;

		/// <summary>
		/// Explicitly false at construction; the spelling of the name is used as it stands.
		/// </summary>
		bool firstGotFocusAfterInitilize = false;

		/// <summary>
		/// Private and false at construction.
		/// </summary>
		private bool isUIFullyEnabled = false;

		/// <summary>
		/// Public field, not a property, so any code holding the form can read it or replace the
		/// instance. The initializer creates one PageMap per form before the constructor body runs.
		/// </summary>
		public PageMap PageMap =
			new PageMap();

		/// <summary>
		/// Starts false and, being private, can only change from inside the class.
		/// </summary>
		private bool RevertingToOldUnits = false;

		/// <summary>
		/// A string field with no initializer, so it is null, not empty, until assigned.
		/// </summary>
		private string backedupFolder;

		/// <summary>
		/// The one bool in this class that starts true; every other flag here starts false.
		/// </summary>
		bool firstTimeThroughGeneralConfiguration = true;

		/// <summary>
		/// Created eagerly by its initializer, so it is never null at construction, unlike the
		/// lazily assigned references around it.
		/// </summary>
		private ValidationsTracker validationsTracker = new ValidationsTracker();

		/// <summary>
		/// Private auto-property whose name matches its type, MainForm. It reads null until
		/// something inside the class sets it.
		/// </summary>
		private MainForm MainForm { get; set; }

		/// <summary>
		/// Outside code can only attach or detach handlers; only this class can raise the event.
		/// The backing delegate is null while no handler is attached.
		/// </summary>
		public event EventHandler<EventArgsSetWindowTitle> EventSetWindowTitle;

		/// <summary>
		/// Public getter with a private setter, so only code in this class can assign the view
		/// model. Readers see null until then.
		/// </summary>
		public ViewModels.ViewModelStageTransform ViewModelStageTransform { get; private set; }

		/// <summary>
		/// Same access pattern as ViewModelStageTransform: readable by anyone, assignable only
		/// inside the class, and null until assigned.
		/// </summary>
		public ViewModels.ViewModelRotaryTableSettings ViewModelRotaryTableSettings { get; private set; }

		/// <summary>
		/// From here on the fields hold controls and components. None has an initializer, so each
		/// is null until assigned, and touching one before that throws NullReferenceException.
		/// </summary>
		private ImageList imageList1;
		private GroupBox groupBox1;
		private Label lblOutputFolder;
		/// <summary>
		/// Typed as WizardPageContainer from the AeroWizard namespace. The page fields further down
		/// are declared separately from it.
		/// </summary>
		private AeroWizard.WizardPageContainer ConfigWizard;
		private ToolTip toolTip1;
		private Label labelRadius;
		private Label labelWidth;
		private Label labelCountsPerRev;
		private GroupBox groupSpeed;
		private RadioButton radioSlowRotary;
		private RadioButton radioMediumRotary;
		private RadioButton radioFastRotary;
		private GroupBox groupEncoder;
		private GroupBox groupEncoderType;
		private RadioButton radioCcCcwRotary;
		private RadioButton radioPulseDirRotary;
		private RadioButton radioQuadRotary;
		private Label labelPulseWidthRotary;
		private CheckBox checkReverseDirectionRotary;
		private GroupBox groupBox3;
		private Label labelPulseWidthLinear;
		private CheckBox checkReverseDirectionLinear;
		private GroupBox groupBox4;
		private RadioButton radioCcCcwLinear;
		private RadioButton radioPulseDirLinear;
		private RadioButton radioQuadLinear;
		/// <summary>
		/// Several input fields use StageHelperClasses.TextBoxWithColoredBorder instead of a plain
		/// TextBox. Plain TextBox fields, such as textHomeSensorToOrigin, sit alongside them.
		/// </summary>
		private StageHelperClasses.TextBoxWithColoredBorder textPulseWidthLinear;
		private GroupBox groupBox5;
		private RadioButton radioSlowLinear;
		private RadioButton radioMediumLinear;
		private RadioButton radioFastLinear;
		private StageHelperClasses.TextBoxWithColoredBorder textTravelLength;
		private Label labelTravelLength;
		private Label labelCountsPerLength;
		private GroupBox groupHomeSensor;
		private GroupBox groupHomeSensorPosition;
		private RadioButton radioNegativeEnd;
		private RadioButton radioPositiveEnd;
		private GroupBox groupActive;
		private RadioButton radioActiveHigh;
		private RadioButton radioActiveLow;
		private Label labelHomeSensorToOrigin;
		private TextBox textHomeSensorToOrigin;
		private Label labelStageCompleteStatus;
		private Label labelAxisHeight;
		/// <summary>
		/// GroupBoxThicc comes from the StageTransformControl namespace and is used for several
		/// group boxes, while others stay plain GroupBox.
		/// </summary>
		private StageTransformControl.GroupBoxThicc groupBoxStages;
		private GroupBox groupDefaultCondition;
		private RadioButton radioRotaryDefaultIsDisabled;
		private RadioButton radioRotaryDefaultIsEnabled;
		private Label labelHomeSensorState;
		private CheckBox checkRotaryY;
		private CheckBox checkLinearX;
		private CheckBox checkLinearY;
		private CheckBox checkLinearZ;
		private PictureBox pictureBox3;
		private GroupBox groupBox2;
		private CheckBox checkBoxCenterTheOrigin;
		private StageTransformControl.GroupBoxThicc groupBoxSystemType;
		private RadioButton radioButtonSystemTypeIsConveyor;
		private RadioButton radioButtonSystemTypeIsStages;
		private Label labelAutoTriggerDistance;
		private Label labelTargetToScanHead;
		private Label labelConveyorVelocity;
		private Label labelConveyorCountsPerLength;
		private GroupBox groupBoxConveyorSensorSignal;
		private RadioButton radioButtonActiveHigh;
		private RadioButton radioButtonActiveLow;
		private GroupBox groupBoxConveyorSensorPresence;
		private RadioButton radioButtonConveyorHasNoTargetSensor;
		private RadioButton radioButtonConveyorHasATargetSensor;
		private GroupBox groupBoxConveyorDirectionOfTravel;
		private RadioButton radioButtonConveyorReverse;
		private RadioButton radioButtonConveyorForward;
		private PictureBox pictureBox4;
		private PictureBox pictureBoxPageOneStages;
		private PictureBox pictureBoxPageOneConveyor;
		private PictureBox pictureBox2;
		private GroupBox groupBoxConveyorFeedback;
		private RadioButton radioButtonConveyorUsesSimulator;
		private RadioButton radioButtonConveyorUsesEncoder;
		private GroupBox groupBox9;
		private RadioButton radioButtonLinearSlave;
		private RadioButton radioButtonLinearMaster;
		private GroupBox groupBox10;
		private CheckBox checkBoxHeadIsConnected;
		private TextBox textBoxDirectionRelationshipStatus;
		private Label DirectionRelationshipStatus;
		private GroupBox groupBoxRelationship;
		private RadioButton radioButtonRelationshipInverted;
		private RadioButton radioButtonRelationshipStandard;
		private GroupBox groupBoxConveyorSetupSensor;
		private GroupBox groupBoxConveyorSetupNoSensor;
		private GroupBox groupBoxConveyorSetupEncoder;
		private GroupBox groupBoxConveyorSetupSimulator;
		private Label labelConveyorTargetSensorState;
		private GroupBox groupBoxConveyorSensorState;
		private RadioButton radioButtonSystemTypeIsRotaryTable;
		private StageTransformControl.GroupBoxThicc groupBoxRotaryTable;
		private RadioButton radioButtonRotaryTableAxisX;
		private TableLayoutPanel tableLayoutPanelRotaryTable;
		private RadioButton radioButtonRotaryTableAxisZ;
		private RadioButton radioButtonRotaryTableAxisY;
		private RichTextBox richTextBoxRotaryTableConfigurationFieldDescriptions;
		private PictureBox pictureBoxRotaryTable;
		/// <summary>
		/// First of several BindingSource fields; bindingSourceUnits,
		/// bindingSourceInViewParameters, bindingSourceInViewHysteresisParameters and
		/// bindingSourceIndexOffset follow further down.
		/// </summary>
		private BindingSource bindingSource;
		private StageHelperClasses.TextBoxWithColoredBorder textCountsPerLength;
		private StageHelperClasses.TextBoxWithColoredBorder textCountsPerRev;
		/// <summary>
		/// ErrorProvider fields are declared one per named text box, each with its own instance
		/// rather than one shared provider.
		/// </summary>
		private ErrorProvider errorProviderTextCountsPerLength;
		private ErrorProvider errorProviderTextCountsPerRev;
		private ErrorProvider errorProviderTextPulseWidthLinear;
		private ErrorProvider errorProviderTextTravelLength;
		private StageHelperClasses.TextBoxWithColoredBorder textAxisHeight;
		private StageHelperClasses.TextBoxWithColoredBorder textRadius;
		private StageHelperClasses.TextBoxWithColoredBorder textWidth;
		private StageHelperClasses.TextBoxWithColoredBorder textPulseWidthRotary;
		private ErrorProvider errorProviderTextAxisHeight;
		private ErrorProvider errorProviderTextWidth;
		private ErrorProvider errorProviderTextRadius;
		private ErrorProvider errorProviderTextPulseWidthRotary;
		private ErrorProvider errorProviderTextBoxConveyorVelocity;
		private ErrorProvider errorProviderTextBoxConveyorCountsPerLength;
		private ErrorProvider errorProviderTextBoxAutoTriggerDistance;
		private ErrorProvider errorProviderTextBoxTargetToScanHead;
		private StageHelperClasses.TextBoxWithColoredBorder textBoxTargetToScanHead;
		private StageHelperClasses.TextBoxWithColoredBorder textBoxConveyorVelocity;
		private StageHelperClasses.TextBoxWithColoredBorder textBoxConveyorCountsPerLength;
		private StageHelperClasses.TextBoxWithColoredBorder textBoxAutoTriggerDistance;
		private RichTextBox richTextBoxIntroduction;
		private TableLayoutPanel tableLayoutPanelGeneralOuter;
		private StageTransformControl.GroupBoxThicc groupBoxThiccStages;
		private StageTransformControl.GroupBoxThicc groupBoxThiccConveyor;
		private StageTransformControl.GroupBoxThicc groupBoxThiccRotaryTable;
		private Label labelConveyor;
		private Label labelWorldCoordinateSystem;
		private Label labelStages;
		private TableLayoutPanel tableLayoutPanel2;
		private Label label1;
		private TableLayoutPanel tableLayoutPanel4;
		/// <summary>
		/// The ComboBox type is written fully qualified here and for the other combo boxes, as the
		/// Button fields below are.
		/// </summary>
		private System.Windows.Forms.ComboBox comboBoxUnitsConveyor;
		private Label labelUnitsConveyor;
		private Label label3;
		private System.Windows.Forms.ComboBox comboBoxUnitsLinearStage;
		private Label labelUnitsRotaryYStage;
		private Label label2;
		private System.Windows.Forms.ComboBox comboBoxUnitsRotaryStage;
		private Label label4;
		private BindingSource bindingSourceUnits;
		private StageTransformControl.GroupBoxThicc groupBoxThiccRotaryTableConfigurationInView;
		private System.Windows.Forms.ComboBox comboBoxRotaryTableConfigurationUnits;
		private Label labelUnitsRotaryTableConfiguration;
		private StageHelperClasses.TextBoxWithColoredBorder textBoxRotaryTableConfigurationDistanceY;
		private StageHelperClasses.TextBoxWithColoredBorder textBoxRotaryTableConfigurationDistanceX;
		private Label labelYDistanceFromOriginToLens;
		private Label labelXDistanceFromOriginToLens;
		private TableLayoutPanel tableLayoutPanelRotaryConfigurationInView;
		private StageTransformControl.GroupBoxThicc groupBoxThiccRotaryTableConfigurationInViewHysteresis;
		private TableLayoutPanel tableLayoutPanelRotaryConfigurationInViewHysteresis;
		private StageHelperClasses.TextBoxWithColoredBorder textBoxRotaryTableInViewHysteresisXStart;
		private Label labelRotaryTableInViewHysteresisZ;
		private Label labelRotaryTableInViewHysteresisY;
		private Label labelRotaryTableInViewHysteresisX;
		private Label labelRotaryTableConfigurationInViewHusteresisStart;
		private Label labelRotaryTableConfigurationInViewHusteresisEnd;
		private Label labelRotaryTableConfigurationInViewHysteresisXUnits;
		private Label labelRotaryTableConfigurationInViewHysteresisYUnits;
		private StageHelperClasses.TextBoxWithColoredBorder textBoxRotaryTableInViewHysteresisYStart;
		private StageHelperClasses.TextBoxWithColoredBorder textBoxRotaryTableInViewHysteresisXEnd;
		private StageHelperClasses.TextBoxWithColoredBorder textBoxRotaryTableInViewHysteresisYEnd;
		private StageHelperClasses.TextBoxWithColoredBorder textBoxRotaryTableInViewHysteresisZStart;
		private StageHelperClasses.TextBoxWithColoredBorder textBoxRotaryTableInViewHysteresisZEnd;
		private Label labelRotaryTableConfigurationInViewHysteresisZUnits;
		private StageHelperClasses.TextBoxWithColoredBorder textBoxRotaryTableInViewXStart;
		private Label labelRotaryTableInViewZ;
		private Label labelRotaryTableInViewY;
		private Label labelRotaryTableInViewX;
		private Label labelRotaryTableConfigurationInViewStart;
		private Label labelRotaryTableConfigurationInViewEnd;
		private Label labelRotaryTableConfigurationInViewXUnits;
		private Label labelRotaryTableConfigurationInViewYUnits;
		private StageHelperClasses.TextBoxWithColoredBorder textBoxRotaryTableInViewYStart;
		private StageHelperClasses.TextBoxWithColoredBorder textBoxRotaryTableInViewXEnd;
		private StageHelperClasses.TextBoxWithColoredBorder textBoxRotaryTableInViewYEnd;
		private StageHelperClasses.TextBoxWithColoredBorder textBoxRotaryTableInViewZStart;
		private StageHelperClasses.TextBoxWithColoredBorder textBoxRotaryTableInViewZEnd;
		private Label labelRotaryTableConfigurationInViewZUnits;
		private StageTransformControl.GroupBoxThicc groupBoxThiccRotaryTableConfigurationFieldDescription;
		private BindingSource bindingSourceInViewParameters;
		private BindingSource bindingSourceInViewHysteresisParameters;
		private ErrorProvider errorProviderWizardFormRotaryTableConfiguration;
		/// <summary>
		/// Buttons are declared with the full System.Windows.Forms.Button name.
		/// </summary>
		private System.Windows.Forms.Button ButtonEncoderCountDirectionPageReset;
		private System.Windows.Forms.Button ButtonEncoderCountDirectionPageDetect;
		private StageTransformControl.GroupBoxThicc groupBoxThiccEncoderCountDirectionPageStatusWindow;
		private StageTransformControl.GroupBoxThicc groupBoxThiccEncoderCountDirectionPageRotationDirection;
		private RadioButton radioButtonEncoderCountDirectionPageCounterclockwise;
		private RadioButton radioButtonEncoderCountDirectionPageClockwise;
		private StageTransformControl.GroupBoxThicc groupBoxThiccEncoderCountDirectionPageProcedure;
		private TableLayoutPanel tableLayoutPanelEncoderCountProcedure;
		private Label labelEncoderCountDirectionPageProcedureLine3;
		private Label labelEncoderCountDirectionPageProcedureLine2;
		private Label labelEncoderCountDirectionPageProcedureLine1;
		private Label labelEncoderCountDirectionPageProcedureHeader;
		private Label labelEncoderCountDirectionIntroduction;
		private TableLayoutPanel tableLayoutPanel5;
		private CheckBox checkBoxEncoderCountDirectionPageReverse;
		private Label labelEncoderCountDirectionDetected;
		private TableLayoutPanel tableLayoutPanel6;
		private Label labelEncoderCountDirectionStatusWindowCurrentEncoderCount;
		private StageHelperClasses.TextBoxWithColoredBorder textBoxEncoderCountDirectionStatusWindowCurrentEncoderCount;
		private System.Windows.Forms.Button buttonEncoderCountsPerRevolutionTest;
		private Label labelEncoderCountsPerRevolutionEncoderCountsPerRevolution;
		private StageHelperClasses.TextBoxWithColoredBorder textBoxEncoderCountsPerRevolutionEncoderCountsPerRevolution;
		private StageTransformControl.GroupBoxThicc groupBoxThiccEncoderCountsPerRevolutionProcedure;
		private StageTransformControl.GroupBoxThicc groupBoxThiccEncoderCountsPerRevolutionStatusWindow;
		private StageTransformControl.GroupBoxThicc groupBoxThiccEncoderCountsPerRevolutionFieldDescription;
		private Label labelEncoderCountsPerRevolutionStatusWindowMeasuredCountsPerRevolution;
		private StageTransformControl.GroupBoxThicc groupBoxThiccEncoderCountDirectionFieldDescription;
		private RichTextBox richTextBoxEncoderCountDirectionFieldDescription;
		private RichTextBox richTextBoxEncoderCountsPerRevolutionFieldDescription;
		private StageTransformControl.GroupBoxThicc groupBoxThiccIndexOffsetProcedure;
		private TableLayoutPanel tableLayoutPanelIndexOffsetProcedure;
		private Label LabelIndexOffsetProcedureLine4;
		private Label LabelIndexOffsetProcedureLine3;
		private Label LabelIndexOffsetProcedureLine2;
		private Label LabelIndexOffsetProcedureLine1Clockwise;
		private Label LabelIndexOffsetProcedureHeading;
		private StageTransformControl.GroupBoxThicc groupBoxThiccIndexOffetResults;
		private StageTransformControl.GroupBoxThicc groupBoxThiccIndexOffsetFieldDescription;
		private TableLayoutPanel tableLayoutPanelIndexOffsetIndexOffsetSetting;
		private Label labelIndexOffsetResultsIndexOffset;
		private StageHelperClasses.TextBoxWithColoredBorder textBoxIndexOffsetInputIndexOffset;
		private Label labelIndexOffsetDialogDescription;
		private System.Windows.Forms.Button buttonIndexOffsetCalculateIndexOffset;
		private TableLayoutPanel tableLayoutPanel8;
		private CheckBox checkBoxIndexOffsetGuideLaser;
		private PictureBox pictureBoxIndexOffsetLaserStatus;
		private TableLayoutPanel tableLayoutPanel9;
		private Label labelIndexOffsetResultsCalculatedIndexOffset;
		private Label labelIndexOffsetResultsEncoderCountPartCenter;
		private Label labelIndexOffsetResultsTotalEncoderCounts;
		/// <summary>
		/// These result fields are plain TextBox, unlike the bordered text boxes used for inputs
		/// above.
		/// </summary>
		private TextBox textBoxIndexOffsetResultsTotalEncoderCount;
		private TextBox textBoxIndexOffsetResultsNumberOfStations;
		private TextBox textBoxIndexOffsetResultsEncoderPartCenter;
		private TextBox textBoxIndexOffsetResultsCalculatedIndexOffset;
		private TextBox textBoxIndexOffsetResultsEncoderCount;
		private Label labelIndexOffsetResultsNumberOfStations;
		private Label labelIndexOffsetResultsEncoderCount;
		private RichTextBox richTextBoxIndexOffsetFieldDescription;
		private RichTextBox richTextBoxRotaryTableFinish;
		private BindingSource bindingSourceIndexOffset;
		private TextBox textBoxEncoderCountsPerRevolutionMeasuredCountsPerRevolution;
		private RichTextBox richTextBoxEncoderCountsPerRevolutionStatusWindowResultsText;
		private System.Windows.Forms.Button buttonIndexOffsetApplyCalculatedIndexOffset;
		private TableLayoutPanel tableLayoutPanelIndexOffsetProcedureOuter;
		private Label labelRotaryTableConfigurationYUnits;
		private Label labelRotaryTableConfigurationXUnits;
		private TableLayoutPanel tableLayoutPanelRotaryTableConfigurationXandYDistance;
		/// <summary>
		/// Each page field is typed with its own WizardPageExtended subclass, so that subclass's
		/// members are reachable without a cast.
		/// </summary>
		private WizardPageExtendedRotaryTableEncoderCountsPerRevolution wizardPageRotaryTableEncoderCountsPerRevolution;
		private WizardPageExtendedRotaryTableEncoderCountDirection wizardPageRotaryTableEncoderCountDirection;
		private WizardPageExtendedRotaryTableIndexOffset wizardPageRotaryTableIndexOffset;
		/// <summary>
		/// Typed as the base WizardPageExtended, so only the base type's members are reachable
		/// through this field. IntroductionPage, FinishPage and StageCompletePage are typed the
		/// same way.
		/// </summary>
		private WizardPageExtended wizardPageRotaryTableFinish;
		private WizardPageExtended IntroductionPage;
		private WizardPageExtendedSelectionPage SelectionPage;
		private WizardPageExtendedRotaryStagePage RotaryStagePage;
		private WizardPageExtendedLinearStagePage LinearStagePage;
		private WizardPageExtendedRotaryTablePage RotaryTablePage;
		private WizardPageExtended FinishPage;
		private WizardPageExtended StageCompletePage;
		private WizardPageExtendedConveyorPage ConveyorPage;
		/// <summary>
		/// Page fields are interleaved with control fields; the order of field declarations does
		/// not affect behaviour, because none of these has an initializer.
		/// </summary>
		private CheckBox checkBoxEncoderCountsPerRevolutionInputMultipleIndices;
		private StageHelperClasses.TextBoxWithColoredBorder textBoxEncoderCountsPerRevolutionInputNumberOfStations;
		private Label labelEncoderCountsPerRevolutionInputNumberOfStations;
		private PictureBox pictureBoxEncoderCountsPerRevolutionStatusWindowIconImageBox;
		private StageTransformControl.GroupBoxThicc groupBoxThiccEncoderCountsPerRevolutionConfigurableItems;
		private System.Windows.Forms.Button buttonEncoderCountsPerRevolutionConfigure;
		private Label labelEncoderCountDirectionSeeReverseEncoderCountDirectionButton;
		private TextBox textBoxEncoderCountsPerRevolutionCurrentCountReadingAdjusted;
		private TextBox textBoxEncoderCountsPerRevolutionCurrentCountReading;
		private Label labelEncoderCountsPerRevolutionCurrentEncoderCountAdjusted;
		private Label labelEncoderCountsPerRevolutionCurrentEncoderCount;
		private TableLayoutPanel tableLayoutPanelIndexOffsetClockwiseOrCounterclockwise;
		private Label LabelIndexOffsetProcedureLine1CounterClockwise;
		private StageTransformControl.GroupBoxThicc groupBoxThiccIndexOffsetIndexOffsetSetting;
		private TableLayoutPanel tableLayoutPanelEncoderCountsPerRevolutionProcedure;
		private Label labelEncoderCountsPerRevolutionStep2;
		private Label labelEncoderCountsPerRevolutionStep1_2ndLine;
		private Label labelEncoderCountsPerRevolutionStep1;
		private Label labelEncoderCountsPerRevolutionHeading;
		private TableLayoutPanel tableLayoutPanel1;
		private PictureBox pictureBoxPageOneRotaryTable;
		/// <summary>
		/// Last declared control field; like the rest of this block, it is null until assigned.
		/// </summary>
		private Label labelEncoderCountDirectionPageProcedureLine2A;
	
	}
}
