namespace StageConfigurationUtility2 {
	public partial class WizardForm : System.Windows.Forms.Form {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WizardForm));
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.lblOutputFolder = new System.Windows.Forms.Label();
			this.ConfigWizard = new AeroWizard.WizardPageContainer();
			this.wizardPageRotaryTableIndexOffset = new StageConfigurationUtility2.WizardPages.WizardPageExtendedRotaryTableIndexOffset();
			this.groupBoxThiccIndexOffsetIndexOffsetSetting = new StageTransformControl.GroupBoxThicc();
			this.tableLayoutPanelIndexOffsetIndexOffsetSetting = new System.Windows.Forms.TableLayoutPanel();
			this.labelIndexOffsetResultsIndexOffset = new System.Windows.Forms.Label();
			this.textBoxIndexOffsetInputIndexOffset = new StageHelperClasses.TextBoxWithColoredBorder();
			this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.tableLayoutPanelIndexOffsetProcedureOuter = new System.Windows.Forms.TableLayoutPanel();
			this.groupBoxThiccIndexOffsetProcedure = new StageTransformControl.GroupBoxThicc();
			this.tableLayoutPanelIndexOffsetProcedure = new System.Windows.Forms.TableLayoutPanel();
			this.LabelIndexOffsetProcedureLine4 = new System.Windows.Forms.Label();
			this.LabelIndexOffsetProcedureLine3 = new System.Windows.Forms.Label();
			this.LabelIndexOffsetProcedureLine2 = new System.Windows.Forms.Label();
			this.LabelIndexOffsetProcedureHeading = new System.Windows.Forms.Label();
			this.tableLayoutPanelIndexOffsetClockwiseOrCounterclockwise = new System.Windows.Forms.TableLayoutPanel();
			this.LabelIndexOffsetProcedureLine1CounterClockwise = new System.Windows.Forms.Label();
			this.LabelIndexOffsetProcedureLine1Clockwise = new System.Windows.Forms.Label();
			this.labelIndexOffsetDialogDescription = new System.Windows.Forms.Label();
			this.buttonIndexOffsetCalculateIndexOffset = new System.Windows.Forms.Button();
			this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
			this.checkBoxIndexOffsetGuideLaser = new System.Windows.Forms.CheckBox();
			this.pictureBoxIndexOffsetLaserStatus = new System.Windows.Forms.PictureBox();
			this.groupBoxThiccIndexOffetResults = new StageTransformControl.GroupBoxThicc();
			this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
			this.labelIndexOffsetResultsCalculatedIndexOffset = new System.Windows.Forms.Label();
			this.labelIndexOffsetResultsEncoderCountPartCenter = new System.Windows.Forms.Label();
			this.labelIndexOffsetResultsTotalEncoderCounts = new System.Windows.Forms.Label();
			this.textBoxIndexOffsetResultsTotalEncoderCount = new System.Windows.Forms.TextBox();
			this.textBoxIndexOffsetResultsNumberOfStations = new System.Windows.Forms.TextBox();
			this.textBoxIndexOffsetResultsEncoderPartCenter = new System.Windows.Forms.TextBox();
			this.bindingSourceIndexOffset = new System.Windows.Forms.BindingSource(this.components);
			this.textBoxIndexOffsetResultsCalculatedIndexOffset = new System.Windows.Forms.TextBox();
			this.textBoxIndexOffsetResultsEncoderCount = new System.Windows.Forms.TextBox();
			this.labelIndexOffsetResultsNumberOfStations = new System.Windows.Forms.Label();
			this.labelIndexOffsetResultsEncoderCount = new System.Windows.Forms.Label();
			this.buttonIndexOffsetApplyCalculatedIndexOffset = new System.Windows.Forms.Button();
			this.groupBoxThiccIndexOffsetFieldDescription = new StageTransformControl.GroupBoxThicc();
			this.richTextBoxIndexOffsetFieldDescription = new System.Windows.Forms.RichTextBox();
			this.wizardPageRotaryTableEncoderCountDirection = new StageConfigurationUtility2.WizardPages.WizardPageExtendedRotaryTableEncoderCountDirection();
			this.groupBoxThiccEncoderCountDirectionFieldDescription = new StageTransformControl.GroupBoxThicc();
			this.richTextBoxEncoderCountDirectionFieldDescription = new System.Windows.Forms.RichTextBox();
			this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
			this.checkBoxEncoderCountDirectionPageReverse = new System.Windows.Forms.CheckBox();
			this.ButtonEncoderCountDirectionPageReset = new System.Windows.Forms.Button();
			this.ButtonEncoderCountDirectionPageDetect = new System.Windows.Forms.Button();
			this.groupBoxThiccEncoderCountDirectionPageStatusWindow = new StageTransformControl.GroupBoxThicc();
			this.labelEncoderCountDirectionSeeReverseEncoderCountDirectionButton = new System.Windows.Forms.Label();
			this.labelEncoderCountDirectionDetected = new System.Windows.Forms.Label();
			this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
			this.labelEncoderCountDirectionStatusWindowCurrentEncoderCount = new System.Windows.Forms.Label();
			this.textBoxEncoderCountDirectionStatusWindowCurrentEncoderCount = new StageHelperClasses.TextBoxWithColoredBorder();
			this.groupBoxThiccEncoderCountDirectionPageRotationDirection = new StageTransformControl.GroupBoxThicc();
			this.radioButtonEncoderCountDirectionPageCounterclockwise = new System.Windows.Forms.RadioButton();
			this.radioButtonEncoderCountDirectionPageClockwise = new System.Windows.Forms.RadioButton();
			this.groupBoxThiccEncoderCountDirectionPageProcedure = new StageTransformControl.GroupBoxThicc();
			this.tableLayoutPanelEncoderCountProcedure = new System.Windows.Forms.TableLayoutPanel();
			this.labelEncoderCountDirectionPageProcedureLine2A = new System.Windows.Forms.Label();
			this.labelEncoderCountDirectionPageProcedureLine1 = new System.Windows.Forms.Label();
			this.labelEncoderCountDirectionPageProcedureHeader = new System.Windows.Forms.Label();
			this.labelEncoderCountDirectionPageProcedureLine3 = new System.Windows.Forms.Label();
			this.labelEncoderCountDirectionPageProcedureLine2 = new System.Windows.Forms.Label();
			this.labelEncoderCountDirectionIntroduction = new System.Windows.Forms.Label();
			this.wizardPageRotaryTableEncoderCountsPerRevolution = new StageConfigurationUtility2.WizardPages.WizardPageExtendedRotaryTableEncoderCountsPerRevolution();
			this.buttonEncoderCountsPerRevolutionConfigure = new System.Windows.Forms.Button();
			this.groupBoxThiccEncoderCountsPerRevolutionConfigurableItems = new StageTransformControl.GroupBoxThicc();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.textBoxEncoderCountsPerRevolutionInputNumberOfStations = new StageHelperClasses.TextBoxWithColoredBorder();
			this.textBoxEncoderCountsPerRevolutionEncoderCountsPerRevolution = new StageHelperClasses.TextBoxWithColoredBorder();
			this.labelEncoderCountsPerRevolutionEncoderCountsPerRevolution = new System.Windows.Forms.Label();
			this.labelEncoderCountsPerRevolutionInputNumberOfStations = new System.Windows.Forms.Label();
			this.checkBoxEncoderCountsPerRevolutionInputMultipleIndices = new System.Windows.Forms.CheckBox();
			this.groupBoxThiccEncoderCountsPerRevolutionFieldDescription = new StageTransformControl.GroupBoxThicc();
			this.richTextBoxEncoderCountsPerRevolutionFieldDescription = new System.Windows.Forms.RichTextBox();
			this.groupBoxThiccEncoderCountsPerRevolutionStatusWindow = new StageTransformControl.GroupBoxThicc();
			this.textBoxEncoderCountsPerRevolutionCurrentCountReadingAdjusted = new System.Windows.Forms.TextBox();
			this.richTextBoxEncoderCountsPerRevolutionStatusWindowResultsText = new System.Windows.Forms.RichTextBox();
			this.pictureBoxEncoderCountsPerRevolutionStatusWindowIconImageBox = new System.Windows.Forms.PictureBox();
			this.textBoxEncoderCountsPerRevolutionCurrentCountReading = new System.Windows.Forms.TextBox();
			this.labelEncoderCountsPerRevolutionCurrentEncoderCountAdjusted = new System.Windows.Forms.Label();
			this.textBoxEncoderCountsPerRevolutionMeasuredCountsPerRevolution = new System.Windows.Forms.TextBox();
			this.labelEncoderCountsPerRevolutionStatusWindowMeasuredCountsPerRevolution = new System.Windows.Forms.Label();
			this.labelEncoderCountsPerRevolutionCurrentEncoderCount = new System.Windows.Forms.Label();
			this.buttonEncoderCountsPerRevolutionTest = new System.Windows.Forms.Button();
			this.groupBoxThiccEncoderCountsPerRevolutionProcedure = new StageTransformControl.GroupBoxThicc();
			this.tableLayoutPanelEncoderCountsPerRevolutionProcedure = new System.Windows.Forms.TableLayoutPanel();
			this.labelEncoderCountsPerRevolutionStep2 = new System.Windows.Forms.Label();
			this.labelEncoderCountsPerRevolutionStep1_2ndLine = new System.Windows.Forms.Label();
			this.labelEncoderCountsPerRevolutionStep1 = new System.Windows.Forms.Label();
			this.labelEncoderCountsPerRevolutionHeading = new System.Windows.Forms.Label();
			this.RotaryTablePage = new StageConfigurationUtility2.WizardPages.WizardPageExtendedRotaryTablePage();
			this.tableLayoutPanelRotaryTableConfigurationXandYDistance = new System.Windows.Forms.TableLayoutPanel();
			this.labelXDistanceFromOriginToLens = new System.Windows.Forms.Label();
			this.labelRotaryTableConfigurationYUnits = new System.Windows.Forms.Label();
			this.labelYDistanceFromOriginToLens = new System.Windows.Forms.Label();
			this.labelRotaryTableConfigurationXUnits = new System.Windows.Forms.Label();
			this.textBoxRotaryTableConfigurationDistanceX = new StageHelperClasses.TextBoxWithColoredBorder();
			this.textBoxRotaryTableConfigurationDistanceY = new StageHelperClasses.TextBoxWithColoredBorder();
			this.groupBoxThiccRotaryTableConfigurationInViewHysteresis = new StageTransformControl.GroupBoxThicc();
			this.tableLayoutPanelRotaryConfigurationInViewHysteresis = new System.Windows.Forms.TableLayoutPanel();
			this.textBoxRotaryTableInViewHysteresisXStart = new StageHelperClasses.TextBoxWithColoredBorder();
			this.bindingSourceInViewHysteresisParameters = new System.Windows.Forms.BindingSource(this.components);
			this.labelRotaryTableInViewHysteresisZ = new System.Windows.Forms.Label();
			this.labelRotaryTableInViewHysteresisY = new System.Windows.Forms.Label();
			this.labelRotaryTableInViewHysteresisX = new System.Windows.Forms.Label();
			this.labelRotaryTableConfigurationInViewHusteresisStart = new System.Windows.Forms.Label();
			this.labelRotaryTableConfigurationInViewHusteresisEnd = new System.Windows.Forms.Label();
			this.labelRotaryTableConfigurationInViewHysteresisXUnits = new System.Windows.Forms.Label();
			this.labelRotaryTableConfigurationInViewHysteresisYUnits = new System.Windows.Forms.Label();
			this.textBoxRotaryTableInViewHysteresisYStart = new StageHelperClasses.TextBoxWithColoredBorder();
			this.textBoxRotaryTableInViewHysteresisXEnd = new StageHelperClasses.TextBoxWithColoredBorder();
			this.textBoxRotaryTableInViewHysteresisYEnd = new StageHelperClasses.TextBoxWithColoredBorder();
			this.textBoxRotaryTableInViewHysteresisZStart = new StageHelperClasses.TextBoxWithColoredBorder();
			this.textBoxRotaryTableInViewHysteresisZEnd = new StageHelperClasses.TextBoxWithColoredBorder();
			this.labelRotaryTableConfigurationInViewHysteresisZUnits = new System.Windows.Forms.Label();
			this.groupBoxThiccRotaryTableConfigurationInView = new StageTransformControl.GroupBoxThicc();
			this.tableLayoutPanelRotaryConfigurationInView = new System.Windows.Forms.TableLayoutPanel();
			this.textBoxRotaryTableInViewXStart = new StageHelperClasses.TextBoxWithColoredBorder();
			this.bindingSourceInViewParameters = new System.Windows.Forms.BindingSource(this.components);
			this.labelRotaryTableInViewZ = new System.Windows.Forms.Label();
			this.labelRotaryTableInViewY = new System.Windows.Forms.Label();
			this.labelRotaryTableInViewX = new System.Windows.Forms.Label();
			this.labelRotaryTableConfigurationInViewStart = new System.Windows.Forms.Label();
			this.labelRotaryTableConfigurationInViewEnd = new System.Windows.Forms.Label();
			this.labelRotaryTableConfigurationInViewXUnits = new System.Windows.Forms.Label();
			this.labelRotaryTableConfigurationInViewYUnits = new System.Windows.Forms.Label();
			this.textBoxRotaryTableInViewYStart = new StageHelperClasses.TextBoxWithColoredBorder();
			this.textBoxRotaryTableInViewXEnd = new StageHelperClasses.TextBoxWithColoredBorder();
			this.textBoxRotaryTableInViewYEnd = new StageHelperClasses.TextBoxWithColoredBorder();
			this.textBoxRotaryTableInViewZStart = new StageHelperClasses.TextBoxWithColoredBorder();
			this.textBoxRotaryTableInViewZEnd = new StageHelperClasses.TextBoxWithColoredBorder();
			this.labelRotaryTableConfigurationInViewZUnits = new System.Windows.Forms.Label();
			this.comboBoxRotaryTableConfigurationUnits = new System.Windows.Forms.ComboBox();
			this.bindingSourceUnits = new System.Windows.Forms.BindingSource(this.components);
			this.labelUnitsRotaryTableConfiguration = new System.Windows.Forms.Label();
			this.pictureBoxRotaryTable = new System.Windows.Forms.PictureBox();
			this.groupBoxThiccRotaryTableConfigurationFieldDescription = new StageTransformControl.GroupBoxThicc();
			this.richTextBoxRotaryTableConfigurationFieldDescriptions = new System.Windows.Forms.RichTextBox();
			this.SelectionPage = new StageConfigurationUtility2.WizardPages.WizardPageExtendedSelectionPage();
			this.tableLayoutPanelGeneralOuter = new System.Windows.Forms.TableLayoutPanel();
			this.groupBoxThiccRotaryTable = new StageTransformControl.GroupBoxThicc();
			this.pictureBoxPageOneRotaryTable = new System.Windows.Forms.PictureBox();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBoxSystemType = new StageTransformControl.GroupBoxThicc();
			this.radioButtonSystemTypeIsRotaryTable = new System.Windows.Forms.RadioButton();
			this.radioButtonSystemTypeIsConveyor = new System.Windows.Forms.RadioButton();
			this.radioButtonSystemTypeIsStages = new System.Windows.Forms.RadioButton();
			this.groupBoxRotaryTable = new StageTransformControl.GroupBoxThicc();
			this.tableLayoutPanelRotaryTable = new System.Windows.Forms.TableLayoutPanel();
			this.radioButtonRotaryTableAxisZ = new System.Windows.Forms.RadioButton();
			this.radioButtonRotaryTableAxisY = new System.Windows.Forms.RadioButton();
			this.radioButtonRotaryTableAxisX = new System.Windows.Forms.RadioButton();
			this.groupBoxThiccConveyor = new StageTransformControl.GroupBoxThicc();
			this.pictureBoxPageOneConveyor = new System.Windows.Forms.PictureBox();
			this.labelConveyor = new System.Windows.Forms.Label();
			this.groupBoxStages = new StageTransformControl.GroupBoxThicc();
			this.checkLinearX = new System.Windows.Forms.CheckBox();
			this.checkRotaryY = new System.Windows.Forms.CheckBox();
			this.checkLinearY = new System.Windows.Forms.CheckBox();
			this.checkLinearZ = new System.Windows.Forms.CheckBox();
			this.groupBoxThiccStages = new StageTransformControl.GroupBoxThicc();
			this.labelWorldCoordinateSystem = new System.Windows.Forms.Label();
			this.pictureBoxPageOneStages = new System.Windows.Forms.PictureBox();
			this.labelStages = new System.Windows.Forms.Label();
			this.IntroductionPage = new StageConfigurationUtility2.WizardPages.WizardPageExtended();
			this.richTextBoxIntroduction = new System.Windows.Forms.RichTextBox();
			this.wizardPageRotaryTableFinish = new StageConfigurationUtility2.WizardPages.WizardPageExtended();
			this.richTextBoxRotaryTableFinish = new System.Windows.Forms.RichTextBox();
			this.RotaryStagePage = new StageConfigurationUtility2.WizardPages.WizardPageExtendedRotaryStagePage();
			this.labelUnitsRotaryYStage = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.comboBoxUnitsRotaryStage = new System.Windows.Forms.ComboBox();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.groupDefaultCondition = new System.Windows.Forms.GroupBox();
			this.radioRotaryDefaultIsDisabled = new System.Windows.Forms.RadioButton();
			this.radioRotaryDefaultIsEnabled = new System.Windows.Forms.RadioButton();
			this.groupEncoder = new System.Windows.Forms.GroupBox();
			this.labelPulseWidthRotary = new System.Windows.Forms.Label();
			this.checkReverseDirectionRotary = new System.Windows.Forms.CheckBox();
			this.groupEncoderType = new System.Windows.Forms.GroupBox();
			this.radioCcCcwRotary = new System.Windows.Forms.RadioButton();
			this.radioPulseDirRotary = new System.Windows.Forms.RadioButton();
			this.radioQuadRotary = new System.Windows.Forms.RadioButton();
			this.textPulseWidthRotary = new StageHelperClasses.TextBoxWithColoredBorder();
			this.groupSpeed = new System.Windows.Forms.GroupBox();
			this.radioSlowRotary = new System.Windows.Forms.RadioButton();
			this.radioMediumRotary = new System.Windows.Forms.RadioButton();
			this.radioFastRotary = new System.Windows.Forms.RadioButton();
			this.textAxisHeight = new StageHelperClasses.TextBoxWithColoredBorder();
			this.labelAxisHeight = new System.Windows.Forms.Label();
			this.textWidth = new StageHelperClasses.TextBoxWithColoredBorder();
			this.labelWidth = new System.Windows.Forms.Label();
			this.textCountsPerRev = new StageHelperClasses.TextBoxWithColoredBorder();
			this.labelCountsPerRev = new System.Windows.Forms.Label();
			this.textRadius = new StageHelperClasses.TextBoxWithColoredBorder();
			this.labelRadius = new System.Windows.Forms.Label();
			this.LinearStagePage = new StageConfigurationUtility2.WizardPages.WizardPageExtendedLinearStagePage();
			this.label3 = new System.Windows.Forms.Label();
			this.comboBoxUnitsLinearStage = new System.Windows.Forms.ComboBox();
			this.groupBox10 = new System.Windows.Forms.GroupBox();
			this.checkBoxHeadIsConnected = new System.Windows.Forms.CheckBox();
			this.groupBox9 = new System.Windows.Forms.GroupBox();
			this.radioButtonLinearSlave = new System.Windows.Forms.RadioButton();
			this.radioButtonLinearMaster = new System.Windows.Forms.RadioButton();
			this.groupHomeSensor = new System.Windows.Forms.GroupBox();
			this.checkBoxCenterTheOrigin = new System.Windows.Forms.CheckBox();
			this.labelHomeSensorToOrigin = new System.Windows.Forms.Label();
			this.groupHomeSensorPosition = new System.Windows.Forms.GroupBox();
			this.radioNegativeEnd = new System.Windows.Forms.RadioButton();
			this.radioPositiveEnd = new System.Windows.Forms.RadioButton();
			this.groupActive = new System.Windows.Forms.GroupBox();
			this.labelHomeSensorState = new System.Windows.Forms.Label();
			this.radioActiveHigh = new System.Windows.Forms.RadioButton();
			this.radioActiveLow = new System.Windows.Forms.RadioButton();
			this.textHomeSensorToOrigin = new System.Windows.Forms.TextBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.labelPulseWidthLinear = new System.Windows.Forms.Label();
			this.checkReverseDirectionLinear = new System.Windows.Forms.CheckBox();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.radioCcCcwLinear = new System.Windows.Forms.RadioButton();
			this.radioPulseDirLinear = new System.Windows.Forms.RadioButton();
			this.radioQuadLinear = new System.Windows.Forms.RadioButton();
			this.textPulseWidthLinear = new StageHelperClasses.TextBoxWithColoredBorder();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.radioSlowLinear = new System.Windows.Forms.RadioButton();
			this.radioMediumLinear = new System.Windows.Forms.RadioButton();
			this.radioFastLinear = new System.Windows.Forms.RadioButton();
			this.textTravelLength = new StageHelperClasses.TextBoxWithColoredBorder();
			this.labelTravelLength = new System.Windows.Forms.Label();
			this.textCountsPerLength = new StageHelperClasses.TextBoxWithColoredBorder();
			this.labelCountsPerLength = new System.Windows.Forms.Label();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.ConveyorPage = new StageConfigurationUtility2.WizardPages.WizardPageExtendedConveyorPage();
			this.comboBoxUnitsConveyor = new System.Windows.Forms.ComboBox();
			this.labelUnitsConveyor = new System.Windows.Forms.Label();
			this.groupBoxConveyorSetupEncoder = new System.Windows.Forms.GroupBox();
			this.textBoxDirectionRelationshipStatus = new System.Windows.Forms.TextBox();
			this.DirectionRelationshipStatus = new System.Windows.Forms.Label();
			this.groupBoxRelationship = new System.Windows.Forms.GroupBox();
			this.radioButtonRelationshipInverted = new System.Windows.Forms.RadioButton();
			this.radioButtonRelationshipStandard = new System.Windows.Forms.RadioButton();
			this.textBoxConveyorCountsPerLength = new StageHelperClasses.TextBoxWithColoredBorder();
			this.labelConveyorCountsPerLength = new System.Windows.Forms.Label();
			this.groupBoxConveyorSetupSimulator = new System.Windows.Forms.GroupBox();
			this.textBoxConveyorVelocity = new StageHelperClasses.TextBoxWithColoredBorder();
			this.labelConveyorVelocity = new System.Windows.Forms.Label();
			this.groupBoxConveyorSetupSensor = new System.Windows.Forms.GroupBox();
			this.groupBoxConveyorSensorState = new System.Windows.Forms.GroupBox();
			this.labelConveyorTargetSensorState = new System.Windows.Forms.Label();
			this.labelTargetToScanHead = new System.Windows.Forms.Label();
			this.groupBoxConveyorSensorSignal = new System.Windows.Forms.GroupBox();
			this.radioButtonActiveHigh = new System.Windows.Forms.RadioButton();
			this.radioButtonActiveLow = new System.Windows.Forms.RadioButton();
			this.textBoxTargetToScanHead = new StageHelperClasses.TextBoxWithColoredBorder();
			this.groupBoxConveyorSetupNoSensor = new System.Windows.Forms.GroupBox();
			this.labelAutoTriggerDistance = new System.Windows.Forms.Label();
			this.textBoxAutoTriggerDistance = new StageHelperClasses.TextBoxWithColoredBorder();
			this.groupBoxConveyorFeedback = new System.Windows.Forms.GroupBox();
			this.radioButtonConveyorUsesSimulator = new System.Windows.Forms.RadioButton();
			this.radioButtonConveyorUsesEncoder = new System.Windows.Forms.RadioButton();
			this.groupBoxConveyorSensorPresence = new System.Windows.Forms.GroupBox();
			this.radioButtonConveyorHasNoTargetSensor = new System.Windows.Forms.RadioButton();
			this.radioButtonConveyorHasATargetSensor = new System.Windows.Forms.RadioButton();
			this.groupBoxConveyorDirectionOfTravel = new System.Windows.Forms.GroupBox();
			this.radioButtonConveyorReverse = new System.Windows.Forms.RadioButton();
			this.radioButtonConveyorForward = new System.Windows.Forms.RadioButton();
			this.pictureBox4 = new System.Windows.Forms.PictureBox();
			this.StageCompletePage = new StageConfigurationUtility2.WizardPages.WizardPageExtended();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.labelStageCompleteStatus = new System.Windows.Forms.Label();
			this.FinishPage = new StageConfigurationUtility2.WizardPages.WizardPageExtended();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.errorProviderTextCountsPerLength = new System.Windows.Forms.ErrorProvider(this.components);
			this.errorProviderTextCountsPerRev = new System.Windows.Forms.ErrorProvider(this.components);
			this.errorProviderTextPulseWidthLinear = new System.Windows.Forms.ErrorProvider(this.components);
			this.errorProviderTextTravelLength = new System.Windows.Forms.ErrorProvider(this.components);
			this.errorProviderTextAxisHeight = new System.Windows.Forms.ErrorProvider(this.components);
			this.errorProviderTextWidth = new System.Windows.Forms.ErrorProvider(this.components);
			this.errorProviderTextRadius = new System.Windows.Forms.ErrorProvider(this.components);
			this.errorProviderTextPulseWidthRotary = new System.Windows.Forms.ErrorProvider(this.components);
			this.errorProviderTextBoxConveyorVelocity = new System.Windows.Forms.ErrorProvider(this.components);
			this.errorProviderTextBoxConveyorCountsPerLength = new System.Windows.Forms.ErrorProvider(this.components);
			this.errorProviderTextBoxAutoTriggerDistance = new System.Windows.Forms.ErrorProvider(this.components);
			this.errorProviderTextBoxTargetToScanHead = new System.Windows.Forms.ErrorProvider(this.components);
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
			this.label4 = new System.Windows.Forms.Label();
			this.errorProviderWizardFormRotaryTableConfiguration = new System.Windows.Forms.ErrorProvider(this.components);
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ConfigWizard)).BeginInit();
			this.ConfigWizard.SuspendLayout();
			this.wizardPageRotaryTableIndexOffset.SuspendLayout();
			this.groupBoxThiccIndexOffsetIndexOffsetSetting.SuspendLayout();
			this.tableLayoutPanelIndexOffsetIndexOffsetSetting.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
			this.tableLayoutPanelIndexOffsetProcedureOuter.SuspendLayout();
			this.groupBoxThiccIndexOffsetProcedure.SuspendLayout();
			this.tableLayoutPanelIndexOffsetProcedure.SuspendLayout();
			this.tableLayoutPanelIndexOffsetClockwiseOrCounterclockwise.SuspendLayout();
			this.tableLayoutPanel8.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxIndexOffsetLaserStatus)).BeginInit();
			this.groupBoxThiccIndexOffetResults.SuspendLayout();
			this.tableLayoutPanel9.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceIndexOffset)).BeginInit();
			this.groupBoxThiccIndexOffsetFieldDescription.SuspendLayout();
			this.wizardPageRotaryTableEncoderCountDirection.SuspendLayout();
			this.groupBoxThiccEncoderCountDirectionFieldDescription.SuspendLayout();
			this.tableLayoutPanel5.SuspendLayout();
			this.groupBoxThiccEncoderCountDirectionPageStatusWindow.SuspendLayout();
			this.tableLayoutPanel6.SuspendLayout();
			this.groupBoxThiccEncoderCountDirectionPageRotationDirection.SuspendLayout();
			this.groupBoxThiccEncoderCountDirectionPageProcedure.SuspendLayout();
			this.tableLayoutPanelEncoderCountProcedure.SuspendLayout();
			this.wizardPageRotaryTableEncoderCountsPerRevolution.SuspendLayout();
			this.groupBoxThiccEncoderCountsPerRevolutionConfigurableItems.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.groupBoxThiccEncoderCountsPerRevolutionFieldDescription.SuspendLayout();
			this.groupBoxThiccEncoderCountsPerRevolutionStatusWindow.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxEncoderCountsPerRevolutionStatusWindowIconImageBox)).BeginInit();
			this.groupBoxThiccEncoderCountsPerRevolutionProcedure.SuspendLayout();
			this.tableLayoutPanelEncoderCountsPerRevolutionProcedure.SuspendLayout();
			this.RotaryTablePage.SuspendLayout();
			this.tableLayoutPanelRotaryTableConfigurationXandYDistance.SuspendLayout();
			this.groupBoxThiccRotaryTableConfigurationInViewHysteresis.SuspendLayout();
			this.tableLayoutPanelRotaryConfigurationInViewHysteresis.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceInViewHysteresisParameters)).BeginInit();
			this.groupBoxThiccRotaryTableConfigurationInView.SuspendLayout();
			this.tableLayoutPanelRotaryConfigurationInView.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceInViewParameters)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceUnits)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxRotaryTable)).BeginInit();
			this.groupBoxThiccRotaryTableConfigurationFieldDescription.SuspendLayout();
			this.SelectionPage.SuspendLayout();
			this.tableLayoutPanelGeneralOuter.SuspendLayout();
			this.groupBoxThiccRotaryTable.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxPageOneRotaryTable)).BeginInit();
			this.groupBoxSystemType.SuspendLayout();
			this.groupBoxRotaryTable.SuspendLayout();
			this.tableLayoutPanelRotaryTable.SuspendLayout();
			this.groupBoxThiccConveyor.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxPageOneConveyor)).BeginInit();
			this.groupBoxStages.SuspendLayout();
			this.groupBoxThiccStages.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxPageOneStages)).BeginInit();
			this.IntroductionPage.SuspendLayout();
			this.wizardPageRotaryTableFinish.SuspendLayout();
			this.RotaryStagePage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
			this.groupDefaultCondition.SuspendLayout();
			this.groupEncoder.SuspendLayout();
			this.groupEncoderType.SuspendLayout();
			this.groupSpeed.SuspendLayout();
			this.LinearStagePage.SuspendLayout();
			this.groupBox10.SuspendLayout();
			this.groupBox9.SuspendLayout();
			this.groupHomeSensor.SuspendLayout();
			this.groupHomeSensorPosition.SuspendLayout();
			this.groupActive.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			this.ConveyorPage.SuspendLayout();
			this.groupBoxConveyorSetupEncoder.SuspendLayout();
			this.groupBoxRelationship.SuspendLayout();
			this.groupBoxConveyorSetupSimulator.SuspendLayout();
			this.groupBoxConveyorSetupSensor.SuspendLayout();
			this.groupBoxConveyorSensorState.SuspendLayout();
			this.groupBoxConveyorSensorSignal.SuspendLayout();
			this.groupBoxConveyorSetupNoSensor.SuspendLayout();
			this.groupBoxConveyorFeedback.SuspendLayout();
			this.groupBoxConveyorSensorPresence.SuspendLayout();
			this.groupBoxConveyorDirectionOfTravel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
			this.StageCompletePage.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.FinishPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProviderTextCountsPerLength)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProviderTextCountsPerRev)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProviderTextPulseWidthLinear)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProviderTextTravelLength)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProviderTextAxisHeight)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProviderTextWidth)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProviderTextRadius)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProviderTextPulseWidthRotary)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProviderTextBoxConveyorVelocity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProviderTextBoxConveyorCountsPerLength)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProviderTextBoxAutoTriggerDistance)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProviderTextBoxTargetToScanHead)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProviderWizardFormRotaryTableConfiguration)).BeginInit();
			this.SuspendLayout();
			// 
			// imageList1
			// 
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.lblOutputFolder);
			this.groupBox1.Location = new System.Drawing.Point(50, 142);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(600, 150);
			this.groupBox1.TabIndex = 1;
			this.groupBox1.TabStop = false;
			// 
			// lblOutputFolder
			// 
			this.lblOutputFolder.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblOutputFolder.Font = new System.Drawing.Font("Segoe UI", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
			this.lblOutputFolder.Location = new System.Drawing.Point(3, 16);
			this.lblOutputFolder.Name = "lblOutputFolder";
			this.lblOutputFolder.Size = new System.Drawing.Size(594, 131);
			this.lblOutputFolder.TabIndex = 0;
			this.lblOutputFolder.Text = "to_be_replaced_with___configuration_folder_path";
			this.lblOutputFolder.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// ConfigWizard
			// 
			this.ConfigWizard.BackButton = null;
			this.ConfigWizard.BackButtonText = "";
			this.ConfigWizard.CancelButton = null;
			this.ConfigWizard.CancelButtonText = "";
			this.ConfigWizard.Controls.Add(this.wizardPageRotaryTableEncoderCountDirection);
			this.ConfigWizard.Controls.Add(this.wizardPageRotaryTableEncoderCountsPerRevolution);
			this.ConfigWizard.Controls.Add(this.RotaryTablePage);
			this.ConfigWizard.Controls.Add(this.SelectionPage);
			this.ConfigWizard.Controls.Add(this.IntroductionPage);
			this.ConfigWizard.Controls.Add(this.wizardPageRotaryTableIndexOffset);
			this.ConfigWizard.Controls.Add(this.wizardPageRotaryTableFinish);
			this.ConfigWizard.Controls.Add(this.RotaryStagePage);
			this.ConfigWizard.Controls.Add(this.LinearStagePage);
			this.ConfigWizard.Controls.Add(this.ConveyorPage);
			this.ConfigWizard.Controls.Add(this.StageCompletePage);
			this.ConfigWizard.Controls.Add(this.FinishPage);
			this.ConfigWizard.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ConfigWizard.Location = new System.Drawing.Point(0, 0);
			this.ConfigWizard.Margin = new System.Windows.Forms.Padding(0);
			this.ConfigWizard.Name = "ConfigWizard";
			this.ConfigWizard.NextButton = null;
			this.ConfigWizard.Pages.Add(this.IntroductionPage);
			this.ConfigWizard.Pages.Add(this.SelectionPage);
			this.ConfigWizard.Pages.Add(this.RotaryTablePage);
			this.ConfigWizard.Pages.Add(this.wizardPageRotaryTableEncoderCountsPerRevolution);
			this.ConfigWizard.Pages.Add(this.wizardPageRotaryTableEncoderCountDirection);
			this.ConfigWizard.Pages.Add(this.wizardPageRotaryTableIndexOffset);
			this.ConfigWizard.Pages.Add(this.wizardPageRotaryTableFinish);
			this.ConfigWizard.Pages.Add(this.RotaryStagePage);
			this.ConfigWizard.Pages.Add(this.LinearStagePage);
			this.ConfigWizard.Pages.Add(this.ConveyorPage);
			this.ConfigWizard.Pages.Add(this.StageCompletePage);
			this.ConfigWizard.Pages.Add(this.FinishPage);
			this.ConfigWizard.Size = new System.Drawing.Size(984, 560);
			this.ConfigWizard.TabIndex = 0;
			// 
			// wizardPageRotaryTableIndexOffset
			// 
			this.wizardPageRotaryTableIndexOffset.Controls.Add(this.groupBoxThiccIndexOffsetIndexOffsetSetting);
			this.wizardPageRotaryTableIndexOffset.Controls.Add(this.tableLayoutPanelIndexOffsetProcedureOuter);
			this.wizardPageRotaryTableIndexOffset.Controls.Add(this.buttonIndexOffsetCalculateIndexOffset);
			this.wizardPageRotaryTableIndexOffset.Controls.Add(this.tableLayoutPanel8);
			this.wizardPageRotaryTableIndexOffset.Controls.Add(this.groupBoxThiccIndexOffetResults);
			this.wizardPageRotaryTableIndexOffset.Controls.Add(this.groupBoxThiccIndexOffsetFieldDescription);
			this.wizardPageRotaryTableIndexOffset.InitializeHandler = null;
			this.wizardPageRotaryTableIndexOffset.Model = null;
			this.wizardPageRotaryTableIndexOffset.Name = "wizardPageRotaryTableIndexOffset";
			this.wizardPageRotaryTableIndexOffset.ParentPage = null;
			this.wizardPageRotaryTableIndexOffset.ReleaseSelectedItemSubscription = 0;
			this.wizardPageRotaryTableIndexOffset.Size = new System.Drawing.Size(988, 564);
			this.wizardPageRotaryTableIndexOffset.TabIndex = 16;
			this.wizardPageRotaryTableIndexOffset.Text = "Index Offset";
			this.wizardPageRotaryTableIndexOffset.WizardForm = null;
			// 
			// groupBoxThiccIndexOffsetIndexOffsetSetting
			// 
			this.groupBoxThiccIndexOffsetIndexOffsetSetting.BorderStyleLeft = System.Windows.Forms.ButtonBorderStyle.Solid;
			this.groupBoxThiccIndexOffsetIndexOffsetSetting.BorderColor = System.Drawing.Color.Black;
			this.groupBoxThiccIndexOffsetIndexOffsetSetting.BorderColorBottom = System.Drawing.Color.Black;
			this.groupBoxThiccIndexOffsetIndexOffsetSetting.BorderColorLeft = System.Drawing.Color.Black;
			this.groupBoxThiccIndexOffsetIndexOffsetSetting.BorderColorRight = System.Drawing.Color.Black;
			this.groupBoxThiccIndexOffsetIndexOffsetSetting.BorderColorTop = System.Drawing.Color.Black;
			this.groupBoxThiccIndexOffsetIndexOffsetSetting.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
			this.groupBoxThiccIndexOffsetIndexOffsetSetting.BorderStyleBottom = System.Windows.Forms.ButtonBorderStyle.Solid;
			this.groupBoxThiccIndexOffsetIndexOffsetSetting.BorderStyleRight = System.Windows.Forms.ButtonBorderStyle.Solid;
			this.groupBoxThiccIndexOffsetIndexOffsetSetting.BorderStyleTop = System.Windows.Forms.ButtonBorderStyle.Solid;
			this.groupBoxThiccIndexOffsetIndexOffsetSetting.BorderThickness = 4;
			this.groupBoxThiccIndexOffsetIndexOffsetSetting.BorderThicknessBottom = 4;
			this.groupBoxThiccIndexOffsetIndexOffsetSetting.BorderThicknessLeft = 4;
			this.groupBoxThiccIndexOffsetIndexOffsetSetting.BorderThicknessRight = 4;
			this.groupBoxThiccIndexOffsetIndexOffsetSetting.BorderThicknessTop = 4;
			this.groupBoxThiccIndexOffsetIndexOffsetSetting.Controls.Add(this.tableLayoutPanelIndexOffsetIndexOffsetSetting);
			this.groupBoxThiccIndexOffsetIndexOffsetSetting.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupBoxThiccIndexOffsetIndexOffsetSetting.IsGrayable = false;
			this.groupBoxThiccIndexOffsetIndexOffsetSetting.IsVoluble = false;
			this.groupBoxThiccIndexOffsetIndexOffsetSetting.Location = new System.Drawing.Point(770, 270);
			this.groupBoxThiccIndexOffsetIndexOffsetSetting.Name = "groupBoxThiccIndexOffsetIndexOffsetSetting";
			this.groupBoxThiccIndexOffsetIndexOffsetSetting.Size = new System.Drawing.Size(189, 130);
			this.groupBoxThiccIndexOffsetIndexOffsetSetting.TabIndex = 12;
			this.groupBoxThiccIndexOffsetIndexOffsetSetting.TabStop = false;
			this.groupBoxThiccIndexOffsetIndexOffsetSetting.Text = "Setting";
			// 
			// tableLayoutPanelIndexOffsetIndexOffsetSetting
			// 
			this.tableLayoutPanelIndexOffsetIndexOffsetSetting.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutPanelIndexOffsetIndexOffsetSetting.ColumnCount = 1;
			this.tableLayoutPanelIndexOffsetIndexOffsetSetting.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanelIndexOffsetIndexOffsetSetting.Controls.Add(this.labelIndexOffsetResultsIndexOffset, 0, 0);
			this.tableLayoutPanelIndexOffsetIndexOffsetSetting.Controls.Add(this.textBoxIndexOffsetInputIndexOffset, 0, 1);
			this.tableLayoutPanelIndexOffsetIndexOffsetSetting.Location = new System.Drawing.Point(6, 50);
			this.tableLayoutPanelIndexOffsetIndexOffsetSetting.Name = "tableLayoutPanelIndexOffsetIndexOffsetSetting";
			this.tableLayoutPanelIndexOffsetIndexOffsetSetting.RowCount = 2;
			this.tableLayoutPanelIndexOffsetIndexOffsetSetting.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelIndexOffsetIndexOffsetSetting.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanelIndexOffsetIndexOffsetSetting.Size = new System.Drawing.Size(167, 65);
			this.tableLayoutPanelIndexOffsetIndexOffsetSetting.TabIndex = 9;
			// 
			// labelIndexOffsetResultsIndexOffset
			// 
			this.labelIndexOffsetResultsIndexOffset.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.labelIndexOffsetResultsIndexOffset.AutoSize = true;
			this.labelIndexOffsetResultsIndexOffset.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelIndexOffsetResultsIndexOffset.Location = new System.Drawing.Point(3, 8);
			this.labelIndexOffsetResultsIndexOffset.Name = "labelIndexOffsetResultsIndexOffset";
			this.labelIndexOffsetResultsIndexOffset.Size = new System.Drawing.Size(163, 18);
			this.labelIndexOffsetResultsIndexOffset.TabIndex = 1;
			this.labelIndexOffsetResultsIndexOffset.Text = "Index Offset (Required):";
			// 
			// textBoxIndexOffsetInputIndexOffset
			// 
			this.textBoxIndexOffsetInputIndexOffset.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.textBoxIndexOffsetInputIndexOffset.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "TextIndexOffset", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.textBoxIndexOffsetInputIndexOffset.Location = new System.Drawing.Point(34, 38);
			this.textBoxIndexOffsetInputIndexOffset.ModifyBorder = false;
			this.textBoxIndexOffsetInputIndexOffset.Name = "textBoxIndexOffsetInputIndexOffset";
			this.textBoxIndexOffsetInputIndexOffset.Size = new System.Drawing.Size(132, 24);
			this.textBoxIndexOffsetInputIndexOffset.TabIndex = 3;
			this.toolTip1.SetToolTip(this.textBoxIndexOffsetInputIndexOffset, "Enter the Index Offset (if known) for use in lieu of successfully calculating it on this page.");
			// 
			// bindingSource
			// 
			this.bindingSource.DataSource = typeof(ViewModels.ViewModelRotaryTableSettings);
			// 
			// tableLayoutPanelIndexOffsetProcedureOuter
			// 
			this.tableLayoutPanelIndexOffsetProcedureOuter.ColumnCount = 1;
			this.tableLayoutPanelIndexOffsetProcedureOuter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelIndexOffsetProcedureOuter.Controls.Add(this.groupBoxThiccIndexOffsetProcedure, 0, 1);
			this.tableLayoutPanelIndexOffsetProcedureOuter.Controls.Add(this.labelIndexOffsetDialogDescription, 0, 0);
			this.tableLayoutPanelIndexOffsetProcedureOuter.Location = new System.Drawing.Point(16, 29);
			this.tableLayoutPanelIndexOffsetProcedureOuter.Name = "tableLayoutPanelIndexOffsetProcedureOuter";
			this.tableLayoutPanelIndexOffsetProcedureOuter.RowCount = 2;
			this.tableLayoutPanelIndexOffsetProcedureOuter.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanelIndexOffsetProcedureOuter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelIndexOffsetProcedureOuter.Size = new System.Drawing.Size(835, 173);
			this.tableLayoutPanelIndexOffsetProcedureOuter.TabIndex = 11;
			// 
			// groupBoxThiccIndexOffsetProcedure
			// 
			this.groupBoxThiccIndexOffsetProcedure.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBoxThiccIndexOffsetProcedure.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.groupBoxThiccIndexOffsetProcedure.BorderStyleLeft = System.Windows.Forms.ButtonBorderStyle.Solid;
			this.groupBoxThiccIndexOffsetProcedure.BorderColor = System.Drawing.Color.Black;
			this.groupBoxThiccIndexOffsetProcedure.BorderColorBottom = System.Drawing.Color.Black;
			this.groupBoxThiccIndexOffsetProcedure.BorderColorLeft = System.Drawing.Color.Black;
			this.groupBoxThiccIndexOffsetProcedure.BorderColorRight = System.Drawing.Color.Black;
			this.groupBoxThiccIndexOffsetProcedure.BorderColorTop = System.Drawing.Color.Black;
			this.groupBoxThiccIndexOffsetProcedure.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
			this.groupBoxThiccIndexOffsetProcedure.BorderStyleBottom = System.Windows.Forms.ButtonBorderStyle.Solid;
			this.groupBoxThiccIndexOffsetProcedure.BorderStyleRight = System.Windows.Forms.ButtonBorderStyle.Solid;
			this.groupBoxThiccIndexOffsetProcedure.BorderStyleTop = System.Windows.Forms.ButtonBorderStyle.Solid;
			this.groupBoxThiccIndexOffsetProcedure.BorderThickness = 4;
			this.groupBoxThiccIndexOffsetProcedure.BorderThicknessBottom = 4;
			this.groupBoxThiccIndexOffsetProcedure.BorderThicknessLeft = 4;
			this.groupBoxThiccIndexOffsetProcedure.BorderThicknessRight = 4;
			this.groupBoxThiccIndexOffsetProcedure.BorderThicknessTop = 4;
			this.groupBoxThiccIndexOffsetProcedure.Controls.Add(this.tableLayoutPanelIndexOffsetProcedure);
			this.groupBoxThiccIndexOffsetProcedure.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupBoxThiccIndexOffsetProcedure.IsGrayable = false;
			this.groupBoxThiccIndexOffsetProcedure.IsVoluble = false;
			this.groupBoxThiccIndexOffsetProcedure.Location = new System.Drawing.Point(3, 31);
			this.groupBoxThiccIndexOffsetProcedure.Name = "groupBoxThiccIndexOffsetProcedure";
			this.groupBoxThiccIndexOffsetProcedure.Size = new System.Drawing.Size(829, 139);
			this.groupBoxThiccIndexOffsetProcedure.TabIndex = 2;
			this.groupBoxThiccIndexOffsetProcedure.TabStop = false;
			// 
			// tableLayoutPanelIndexOffsetProcedure
			// 
			this.tableLayoutPanelIndexOffsetProcedure.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutPanelIndexOffsetProcedure.ColumnCount = 1;
			this.tableLayoutPanelIndexOffsetProcedure.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelIndexOffsetProcedure.Controls.Add(this.LabelIndexOffsetProcedureLine4, 0, 4);
			this.tableLayoutPanelIndexOffsetProcedure.Controls.Add(this.LabelIndexOffsetProcedureLine3, 0, 3);
			this.tableLayoutPanelIndexOffsetProcedure.Controls.Add(this.LabelIndexOffsetProcedureLine2, 0, 2);
			this.tableLayoutPanelIndexOffsetProcedure.Controls.Add(this.LabelIndexOffsetProcedureHeading, 0, 0);
			this.tableLayoutPanelIndexOffsetProcedure.Controls.Add(this.tableLayoutPanelIndexOffsetClockwiseOrCounterclockwise, 0, 1);
			this.tableLayoutPanelIndexOffsetProcedure.Location = new System.Drawing.Point(7, 13);
			this.tableLayoutPanelIndexOffsetProcedure.Name = "tableLayoutPanelIndexOffsetProcedure";
			this.tableLayoutPanelIndexOffsetProcedure.RowCount = 5;
			this.tableLayoutPanelIndexOffsetProcedure.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tableLayoutPanelIndexOffsetProcedure.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tableLayoutPanelIndexOffsetProcedure.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tableLayoutPanelIndexOffsetProcedure.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tableLayoutPanelIndexOffsetProcedure.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tableLayoutPanelIndexOffsetProcedure.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanelIndexOffsetProcedure.Size = new System.Drawing.Size(805, 120);
			this.tableLayoutPanelIndexOffsetProcedure.TabIndex = 0;
			// 
			// LabelIndexOffsetProcedureLine4
			// 
			this.LabelIndexOffsetProcedureLine4.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.LabelIndexOffsetProcedureLine4.AutoSize = true;
			this.LabelIndexOffsetProcedureLine4.Location = new System.Drawing.Point(7, 99);
			this.LabelIndexOffsetProcedureLine4.Margin = new System.Windows.Forms.Padding(7, 0, 3, 0);
			this.LabelIndexOffsetProcedureLine4.Name = "LabelIndexOffsetProcedureLine4";
			this.LabelIndexOffsetProcedureLine4.Size = new System.Drawing.Size(547, 18);
			this.LabelIndexOffsetProcedureLine4.TabIndex = 7;
			this.LabelIndexOffsetProcedureLine4.Text = "4.    Press the Apply button then the Next button to save the calculated index offset.";
			// 
			// LabelIndexOffsetProcedureLine3
			// 
			this.LabelIndexOffsetProcedureLine3.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.LabelIndexOffsetProcedureLine3.AutoSize = true;
			this.LabelIndexOffsetProcedureLine3.Location = new System.Drawing.Point(7, 75);
			this.LabelIndexOffsetProcedureLine3.Margin = new System.Windows.Forms.Padding(7, 0, 3, 0);
			this.LabelIndexOffsetProcedureLine3.Name = "LabelIndexOffsetProcedureLine3";
			this.LabelIndexOffsetProcedureLine3.Size = new System.Drawing.Size(745, 18);
			this.LabelIndexOffsetProcedureLine3.TabIndex = 6;
			this.LabelIndexOffsetProcedureLine3.Text = "3.   While maintaining the position of the station under the beam, press the Calculate Index Offset Position button.";
			// 
			// LabelIndexOffsetProcedureLine2
			// 
			this.LabelIndexOffsetProcedureLine2.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.LabelIndexOffsetProcedureLine2.AutoSize = true;
			this.LabelIndexOffsetProcedureLine2.Location = new System.Drawing.Point(7, 51);
			this.LabelIndexOffsetProcedureLine2.Margin = new System.Windows.Forms.Padding(7, 0, 3, 0);
			this.LabelIndexOffsetProcedureLine2.Name = "LabelIndexOffsetProcedureLine2";
			this.LabelIndexOffsetProcedureLine2.Size = new System.Drawing.Size(678, 18);
			this.LabelIndexOffsetProcedureLine2.TabIndex = 5;
			this.LabelIndexOffsetProcedureLine2.Text = "2.   Turn the guide laser ON and position the center of the desired station directly underneath the beam.";
			// 
			// LabelIndexOffsetProcedureHeading
			// 
			this.LabelIndexOffsetProcedureHeading.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.LabelIndexOffsetProcedureHeading.AutoSize = true;
			this.LabelIndexOffsetProcedureHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelIndexOffsetProcedureHeading.Location = new System.Drawing.Point(3, 3);
			this.LabelIndexOffsetProcedureHeading.Name = "LabelIndexOffsetProcedureHeading";
			this.LabelIndexOffsetProcedureHeading.Size = new System.Drawing.Size(91, 18);
			this.LabelIndexOffsetProcedureHeading.TabIndex = 3;
			this.LabelIndexOffsetProcedureHeading.Text = "Procedure:";
			// 
			// tableLayoutPanelIndexOffsetClockwiseOrCounterclockwise
			// 
			this.tableLayoutPanelIndexOffsetClockwiseOrCounterclockwise.ColumnCount = 2;
			this.tableLayoutPanelIndexOffsetClockwiseOrCounterclockwise.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanelIndexOffsetClockwiseOrCounterclockwise.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanelIndexOffsetClockwiseOrCounterclockwise.Controls.Add(this.LabelIndexOffsetProcedureLine1CounterClockwise, 1, 0);
			this.tableLayoutPanelIndexOffsetClockwiseOrCounterclockwise.Controls.Add(this.LabelIndexOffsetProcedureLine1Clockwise, 0, 0);
			this.tableLayoutPanelIndexOffsetClockwiseOrCounterclockwise.Location = new System.Drawing.Point(0, 27);
			this.tableLayoutPanelIndexOffsetClockwiseOrCounterclockwise.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
			this.tableLayoutPanelIndexOffsetClockwiseOrCounterclockwise.Name = "tableLayoutPanelIndexOffsetClockwiseOrCounterclockwise";
			this.tableLayoutPanelIndexOffsetClockwiseOrCounterclockwise.RowCount = 1;
			this.tableLayoutPanelIndexOffsetClockwiseOrCounterclockwise.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelIndexOffsetClockwiseOrCounterclockwise.Size = new System.Drawing.Size(799, 18);
			this.tableLayoutPanelIndexOffsetClockwiseOrCounterclockwise.TabIndex = 8;
			// 
			// LabelIndexOffsetProcedureLine1CounterClockwise
			// 
			this.LabelIndexOffsetProcedureLine1CounterClockwise.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.LabelIndexOffsetProcedureLine1CounterClockwise.AutoSize = true;
			this.LabelIndexOffsetProcedureLine1CounterClockwise.Location = new System.Drawing.Point(346, 0);
			this.LabelIndexOffsetProcedureLine1CounterClockwise.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
			this.LabelIndexOffsetProcedureLine1CounterClockwise.Name = "LabelIndexOffsetProcedureLine1CounterClockwise";
			this.LabelIndexOffsetProcedureLine1CounterClockwise.Size = new System.Drawing.Size(389, 18);
			this.LabelIndexOffsetProcedureLine1CounterClockwise.TabIndex = 5;
			this.LabelIndexOffsetProcedureLine1CounterClockwise.Text = "1.   Run the rotary table counterclockwise for three cycles.";
			// 
			// LabelIndexOffsetProcedureLine1Clockwise
			// 
			this.LabelIndexOffsetProcedureLine1Clockwise.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.LabelIndexOffsetProcedureLine1Clockwise.AutoSize = true;
			this.LabelIndexOffsetProcedureLine1Clockwise.Location = new System.Drawing.Point(4, 0);
			this.LabelIndexOffsetProcedureLine1Clockwise.Margin = new System.Windows.Forms.Padding(4, 0, 3, 0);
			this.LabelIndexOffsetProcedureLine1Clockwise.Name = "LabelIndexOffsetProcedureLine1Clockwise";
			this.LabelIndexOffsetProcedureLine1Clockwise.Size = new System.Drawing.Size(339, 18);
			this.LabelIndexOffsetProcedureLine1Clockwise.TabIndex = 4;
			this.LabelIndexOffsetProcedureLine1Clockwise.Text = "1.   Run the rotary table clockwise for three cycles.";
			// 
			// labelIndexOffsetDialogDescription
			// 
			this.labelIndexOffsetDialogDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.labelIndexOffsetDialogDescription.AutoSize = true;
			this.labelIndexOffsetDialogDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelIndexOffsetDialogDescription.Location = new System.Drawing.Point(3, 0);
			this.labelIndexOffsetDialogDescription.Margin = new System.Windows.Forms.Padding(3, 0, 3, 10);
			this.labelIndexOffsetDialogDescription.Name = "labelIndexOffsetDialogDescription";
			this.labelIndexOffsetDialogDescription.Size = new System.Drawing.Size(652, 18);
			this.labelIndexOffsetDialogDescription.TabIndex = 7;
			this.labelIndexOffsetDialogDescription.Text = "Follow the steps outlined in the following procedure to have the software calculate the Index Offset.";
			// 
			// buttonIndexOffsetCalculateIndexOffset
			// 
			this.buttonIndexOffsetCalculateIndexOffset.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.buttonIndexOffsetCalculateIndexOffset.Location = new System.Drawing.Point(12, 291);
			this.buttonIndexOffsetCalculateIndexOffset.Name = "buttonIndexOffsetCalculateIndexOffset";
			this.buttonIndexOffsetCalculateIndexOffset.Size = new System.Drawing.Size(228, 36);
			this.buttonIndexOffsetCalculateIndexOffset.TabIndex = 1;
			this.buttonIndexOffsetCalculateIndexOffset.Text = "Calculate Index Offset";
			this.toolTip1.SetToolTip(this.buttonIndexOffsetCalculateIndexOffset, "Press this button to calculate the index offset value based on the Number of Stations, the Total Encoder Counts, the Current Encoder Count, and the Rotation Direction.");
			this.buttonIndexOffsetCalculateIndexOffset.UseVisualStyleBackColor = true;
			// 
			// tableLayoutPanel8
			// 
			this.tableLayoutPanel8.ColumnCount = 2;
			this.InitializeComponentPart2();
			this.InitializeComponentPart3();
			this.InitializeComponentPart4();
			this.InitializeComponentPart5();
			this.InitializeComponentPart6();
		}
	}
}
