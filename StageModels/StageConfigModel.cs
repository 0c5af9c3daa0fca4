/*
 * Loads and saves one stage axis's parameters from a per-stage XML file, and copies rotary-table
 * settings between that file and the stage-transform view model. XmlFileToModelData picks the file
 * from the stage name, then either builds defaults for a missing or empty file or parses the
 * existing one. It fills StageParams and three boolean flags, and adds any elements that are
 * missing. ModelDataToXmlFile writes the in-memory elements back into the tree, saves it, and then
 * calls XmlFileToModelData to reread what was written. The two methods therefore call each other:
 * loading an empty file saves defaults, and the save reloads them.
 */
using System;
using System.IO;
using System.Linq;
using ScanPackHelper;
using StageHelperClasses;
using ViewModels;
using static ScanPackHelper.ScanPackLib;
using System.Xml.Linq;

namespace StageModels
{
    public class StageConfigModel : ModelBase
    {
        #region public

        public Stage_params_type StageParams,
                                 StageParamsInUserUnits;
        public String stageName;
        public StageAxisId stageId;
        public StageType stageType;
        public float countsPerUserLinearUnit,
                     countsPerRevolution;
        public Boolean homeSensorIsAtPositiveEnd;
        public float SensorToOrigin;
        public float maxAxisTravel;

        #endregion
        #region data members

        /// <summary>
        /// Set by XmlFileToModelData from the stage name and used by ModelDataToXmlFile as the save
        /// target, so a load must run before any save.
        /// </summary>
        private String PathToStageParams;
        public float TurnsPerRevolution;
        /// <summary>
        /// The Stage_params_type element held inside xmlData. ModelDataToXmlFile saves this element
        /// or rebuilds StageParams from it, so an edit made only to StageParams never reaches the
        /// file.
        /// </summary>
        public XElement xelStageParams { get; set; } = null;
        public bool IsRotaryTableConfigurationModel { get; private set; } = false;
        public bool SensorIsPresent = true;
        public bool HeadIsConnected = true;
        public bool ConveyorMovesForward = true;
        public static string IndexOffsetElementName = "IndexOffset";
        public float XxYxZz;

        #endregion
        #region ctor and methods

        /// <summary>
        /// Only records identity and allocates StageParamsInUserUnits; nothing is read from disk
        /// until XmlFileToModelData is called.
        /// </summary>
        public StageConfigModel(String name, StageAxisId id, StageType type, ViewModelStageTransform viewModelStageTransform = null) : base(viewModelStageTransform)
        {
            LogManager.LogMsg(String.Format("Create model: StageConfig{0}", name), EventsMsgType.Info);
            stageName = name;
            stageId = id;
            stageType = type;
            StageParamsInUserUnits = new Stage_params_type();
        }

        /// <summary>
        /// Builds the element by serializing an int 0 and renaming it to IndexOffsetElementName.
        /// </summary>
        private void AddIndexOffsetToXElement(XElement element)
        {
            var indexOffset = XmlConfigHelper.ToXElement<int>(0);
            indexOffset.Name = IndexOffsetElementName;
            element.Add(indexOffset);
        }


        public override void XmlFileToModelData()
        {
            // The body runs inside a DisposeActionCaller that pairs IncrementLoadCount with
            // DecrementLoadCount. ModelBase.IsLoading is therefore true throughout, including the
            // nested save and reload, and the early returns leave by the same bracket.
            using (new DisposeActionCaller(() => DecrementLoadCount(),
                                           () => IncrementLoadCount()))
            {
                PathToStageParams = XmlConfigHelper.PathToUserXMLConfigurationFolder;
                // Only the names A, B, C and R map to a file; any other name logs a fatal message
                // and returns with StageParams and xmlData left as they were.
                if (stageName == "A")
                    PathToStageParams = Path.Combine(PathToStageParams, XmlConfigHelper.stageParamsAXmlConfigFile);
                else if (stageName == "B")
                    PathToStageParams = Path.Combine(PathToStageParams, XmlConfigHelper.stageParamsBXmlConfigFile);
                else if (stageName == "C")
                    PathToStageParams = Path.Combine(PathToStageParams, XmlConfigHelper.stageParamsCXmlConfigFile);
                else if (stageName == "R")
                    PathToStageParams = Path.Combine(PathToStageParams, XmlConfigHelper.stageParamsRXmlConfigFile);
                else
                {
                    LogManager.LogMsg(String.Format("Wrong stage id: '{0}'", stageName), EventsMsgType.Fatal);
                    return;
                }
                StageParams = new Stage_params_type();
                // A missing or zero-length file is treated as first use: defaults are built in
                // memory, written out and read back.
                if (!File.Exists(PathToStageParams) || new FileInfo(PathToStageParams).Length == 0)
                {
                    StageParams.PulseWidthUsec = 1;
                    StageParams.Config |= (uint)STAGE_CONFIG.HOME_POLARITY;  // active high
                    StageParams.Config |= (uint)STAGE_CONFIG.HOME_SINGE_ENDED;  // single-ended
                    xmlData = new XElement("Data", new XAttribute("rev", "0.0"), new XAttribute("type", "StageParameters"));
                    // The rotary-table index offset starts at 0 only when the transform is enabled
                    // and this stage is bound to an enabled axis (X to A, Y to B, Z to C).
                    if ((ViewModelStageTransform?.IsEnabled ?? false)
                        && ((ViewModelStageTransform.IsEnabledAxisX && stageId == StageAxisId.STAGE_A)
                        || (ViewModelStageTransform.IsEnabledAxisY && stageId == StageAxisId.STAGE_B)
                        || (ViewModelStageTransform.IsEnabledAxisZ && stageId == StageAxisId.STAGE_C)))
                    {
                        ViewModelStageTransform.ViewModelRotaryTableSettings.IndexOffset = 0;
                    }
                    xelStageParams = XmlConfigHelper.ToXElement<Stage_params_type>(StageParams);
                    xmlData.Add(xelStageParams);
                    // Each of the three flags defaults to true in a new file, which matches the
                    // initial values of the fields.
                    var xelSensorIsPresent = XmlConfigHelper.ToXElement<bool>(true);
                    xelSensorIsPresent.Name = "SensorIsPresent";
                    xmlData.Add(xelSensorIsPresent);
                    var xelHeadIsConnected = XmlConfigHelper.ToXElement<bool>(true);
                    xelHeadIsConnected.Name = "HeadIsConnected";
                    xmlData.Add(xelHeadIsConnected);
                    var xelConveyorMovesForward = XmlConfigHelper.ToXElement<bool>(true);
                    xelConveyorMovesForward.Name = "ConveyorMovesForward";
                    xmlData.Add(xelConveyorMovesForward);
                    IsRotaryTableConfigurationModel = false;
                    // After a successful save this method runs again on the written file and
                    // clears DataDirty if that parse succeeds. The return skips the parse below
                    // for this outer call.
                    DataDirty = true;
                    ModelDataToXmlFile();
                    return;
                }
                // A null result means the file couldn't be parsed; xmlData stays null and
                // StageParams stays the fresh default object.
                xmlData = XmlConfigHelper.XElementFromXmlConfigurationFile(PathToStageParams);
                if (xmlData == null)
                {
                    LogManager.LogMsg(String.Format("Error parsing XML configuration from {0}", PathToStageParams), EventsMsgType.Fatal);
                    return;
                }
                try
                {
                    // A missing stage element is thrown so that the catch below logs it as fatal,
                    // and DataDirty is left unchanged.
                    xelStageParams = xmlData.Elements("Stage_params_type").FirstOrDefault();
                    if (xelStageParams == null)
                        throw new Exception("Missing stage_params_type in the " + PathToStageParams + " file.");
                    // Files without an IndexOffset child get one holding 0 before deserializing,
                    // so the tree saved later always contains it.
                    if (xelStageParams.Elements(IndexOffsetElementName).FirstOrDefault() == null)
                        AddIndexOffsetToXElement(xelStageParams);
                    StageParams = XmlConfigHelper.FromXElement<Stage_params_type>(xelStageParams);
                    // Copies file values into the rotary-table view model for a stage bound to an
                    // enabled axis. Unlike the save path, this step doesn't check the transform's
                    // IsEnabled.
                    if (ViewModelStageTransform != null)
                    {
                        if ((ViewModelStageTransform.IsEnabledAxisX && stageId == StageAxisId.STAGE_A)
                            || (ViewModelStageTransform.IsEnabledAxisY && stageId == StageAxisId.STAGE_B)
                            || (ViewModelStageTransform.IsEnabledAxisZ && stageId == StageAxisId.STAGE_C))
                        {
                            var rotaryTableSettings = ViewModelStageTransform.ViewModelRotaryTableSettings;
                            rotaryTableSettings.IndexOffset = StageParams.IndexOffset;
                            rotaryTableSettings.CountWrap = StageParams.CountWrap;
                            // MultipleIndexes is the inverse of the AutoWrap bit: a Config with
                            // AutoWrap set gives MultipleIndexes false, and the save path maps it
                            // back the same way.
                            var autoWrap = (StageParams.Config & (uint)RTableConfigFlags.AutoWrap) != 0;
                            rotaryTableSettings.MultipleIndexes = !autoWrap;
                            rotaryTableSettings.IsSingleEnded = (StageParams.Config & (uint)RTableConfigFlags.SingleEnded) != 0;
                            rotaryTableSettings.IsOutputEnableMaster = (StageParams.Config & (uint)RTableConfigFlags.OutputEnable) != 0;
                            // The assignment is bracketed by a DisposeActionCaller that sets
                            // LoadingInvertEncoderCountDirection to true and to false around it.
                            using (new DisposeActionCaller(() => rotaryTableSettings.LoadingInvertEncoderCountDirection = (false),
                                                   () => rotaryTableSettings.LoadingInvertEncoderCountDirection = (true)))
                            {
                                ViewModelStageTransform.ViewModelRotaryTableSettings.InvertEncoderCountDirection =
                                    (StageParams.Config & (uint)RTableConfigFlags.ReverseEncoderDirection) != 0;
                            }
                        }
                    }

                    // Each flag is read if present. Convert.ToBoolean accepts True or False in any
                    // letter case and throws FormatException otherwise, which the catch below
                    // logs. A missing element is added with true so that the save path finds it.
                    var xe = xmlData.Elements("SensorIsPresent").FirstOrDefault();
                    if (xe != null)
                    {
                        SensorIsPresent = Convert.ToBoolean(xe.Value);
                    }
                    else
                    {
                        var xelSensorIsPresent = XmlConfigHelper.ToXElement<bool>(true);
                        xelSensorIsPresent.Name = "SensorIsPresent";
                        xmlData.Add(xelSensorIsPresent);
                        SensorIsPresent = true;
                    }
                    xe = xmlData.Elements("HeadIsConnected").FirstOrDefault();
                    if (xe != null)
                    {
                        HeadIsConnected = Convert.ToBoolean(xe.Value);
                    }
                    else
                    {
                        var xelHeadIsConnected = XmlConfigHelper.ToXElement<bool>(true);
                        xelHeadIsConnected.Name = "HeadIsConnected";
                        xmlData.Add(xelHeadIsConnected);
                        HeadIsConnected = true;
                    }
                    xe = xmlData.Elements("ConveyorMovesForward").FirstOrDefault();
                    if (xe != null)
                    {
                        ConveyorMovesForward = Convert.ToBoolean(xe.Value);
                    }
                    else
                    {
                        var xelConveyorMovesForward = XmlConfigHelper.ToXElement<bool>(true);
                        xelConveyorMovesForward.Name = "ConveyorMovesForward";
                        xmlData.Add(xelConveyorMovesForward);
                        ConveyorMovesForward = true;
                    }

                    // Reached only when every step above succeeded; after an exception DataDirty
                    // keeps its old value, and any fields already assigned keep their new ones.
                    DataDirty = false;
                }
                catch (Exception ex)
                {
                    LogManager.LogMsg(String.Format("Error parsing XML configuration from {0} Exception Caught: {1}", PathToStageParams, ex), EventsMsgType.Fatal);
                }
            }
        }

        /// <summary>
        /// Writes the model to the file and reloads it; any exception is logged.
        /// </summary>
        public override void ModelDataToXmlFile()
        {
            try
            {
                // The current xelStageParams goes into the tree first, so when no enabled axis
                // matches, the stage element is saved exactly as it stands. If any element
                // replaced in this method is missing, FirstOrDefault gives null and the resulting
                // exception is logged at the end with nothing saved.
                xmlData.Elements("Stage_params_type").FirstOrDefault().ReplaceWith(xelStageParams);
                if ((ViewModelStageTransform?.IsEnabled ?? false)
                    && ((ViewModelStageTransform.IsEnabledAxisX && stageId == StageAxisId.STAGE_A)
                    || (ViewModelStageTransform.IsEnabledAxisY && stageId == StageAxisId.STAGE_B)
                    || (ViewModelStageTransform.IsEnabledAxisZ && stageId == StageAxisId.STAGE_C)))
                {
                    var rotaryTableSettings = ViewModelStageTransform.ViewModelRotaryTableSettings;
                    // StageParams is rebuilt from the element, so only what is already in
                    // xelStageParams, plus the wizard values below, reaches the file.
                    StageParams = XmlConfigHelper.FromXElement<Stage_params_type>(xelStageParams);
                    // View-model values go into StageParams only when WasSetByWizard is true;
                    // otherwise the element is re-serialized as read.
                    if (rotaryTableSettings.WasSetByWizard)
                    {
                        StageParams.Config.SetFlag(ViewModelStageTransform.ViewModelRotaryTableSettings.InvertEncoderCountDirection, (uint)RTableConfigFlags.ReverseEncoderDirection);
                        // With multiple indexes, the view model's CountWrap is kept and AutoWrap
                        // is cleared. Otherwise the wrap count is derived from the encoder counts
                        // per revolution and the number of stations, rounded to nearest, and
                        // AutoWrap is set.
                        if (ViewModelStageTransform.ViewModelRotaryTableSettings.MultipleIndexes)
                        {
                            StageParams.CountWrap = ViewModelStageTransform.ViewModelRotaryTableSettings.CountWrap;
                            StageParams.Config &= (uint)~RTableConfigFlags.AutoWrap;
                        }
                        else
                        {
                            // Example: 4000 counts and 8 stations give 500, so CountWrap is
                            // (uint)(0.5 + 500 - 1) = 499.
                            StageParams.CountWrap = (uint)(0.5 + (double)rotaryTableSettings.EncoderCountsPerRevolution / rotaryTableSettings.NumberOfStations - 1);
                            StageParams.Config |= (uint)RTableConfigFlags.AutoWrap;
                        }
                        // The two view-model flags are cleared first, so both SetFlag calls pass
                        // false, and AutoReset is set in every save that reaches this block.
                        if (!ViewModelStageTransform.OnlySaveInvertEncoderCountDirection)
                        {
                            // Set these flags to false when leaving wizard if they were set to non-default true value.
                            rotaryTableSettings.IsSingleEnded = false;
                            rotaryTableSettings.IsOutputEnableMaster = false;
                            StageParams.Config.SetFlag(ViewModelStageTransform.ViewModelRotaryTableSettings.IsSingleEnded, (uint)RTableConfigFlags.SingleEnded);
                            StageParams.Config.SetFlag(ViewModelStageTransform.ViewModelRotaryTableSettings.IsOutputEnableMaster, (uint)RTableConfigFlags.OutputEnable);
                            StageParams.Config |= (uint)RTableConfigFlags.AutoReset;
                        }
                        // The index offset is copied from the view model only when neither
                        // OnlySave restriction is set.
                        if (!ViewModelStageTransform.OnlySaveInvertEncoderCountDirection && !ViewModelStageTransform.OnlySaveNecessaryIndexOffsetWizardFlags)
                            StageParams.IndexOffset = rotaryTableSettings.IndexOffset;
                    }
                    // Re-serializing and replacing again keeps xelStageParams and the tree in step
                    // after the changes above.
                    xelStageParams = XmlConfigHelper.ToXElement<Stage_params_type>(StageParams);
                    xmlData.Elements("Stage_params_type").FirstOrDefault().ReplaceWith(xelStageParams);
                }
                var xel = XmlConfigHelper.ToXElement<bool>(SensorIsPresent);
                xel.Name = "SensorIsPresent";
                xmlData.Elements("SensorIsPresent").FirstOrDefault().ReplaceWith(xel);
                xel = XmlConfigHelper.ToXElement<bool>(HeadIsConnected);
                xel.Name = "HeadIsConnected";
                xmlData.Elements("HeadIsConnected").FirstOrDefault().ReplaceWith(xel);
                xel = XmlConfigHelper.ToXElement<bool>(ConveyorMovesForward);
                xel.Name = "ConveyorMovesForward";
                xmlData.Elements("ConveyorMovesForward").FirstOrDefault().ReplaceWith(xel);

                // A failed save logs and returns without the reload below, so the in-memory values
                // stay ahead of the disk.
                if (XmlConfigHelper.SaveXmlConfiguration(PathToStageParams, xmlData))
                    LogManager.LogMsg(String.Format("File updated: '{0}'", PathToStageParams), EventsMsgType.Info);
                else
                {
                    LogManager.LogMsg(String.Format("Error while saving Stage parameters in '{0}'", PathToStageParams), EventsMsgType.Fatal);
                    return;
                }
                // Rereads the saved file so that StageParams, the flags and the rotary-table view
                // model match what was written; this also clears DataDirty when parsing succeeds.
                XmlFileToModelData();
            }
            catch (Exception ex)
            {
                // Only ex.Message is logged here, whereas the load path logs the whole exception.
                LogManager.LogMsg(String.Format("Error while saving Stage parameters in '{0}': {1}", PathToStageParams, ex.Message), EventsMsgType.Fatal);
            }
        }

        #endregion
    }
}
