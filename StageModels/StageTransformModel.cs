/*
 * Holds the stage to world transform, the rotary table transform and the rotary configuration,
 * both as typed fields and as elements of one Data root saved to StageTransform.xml in the user
 * configuration folder. Loading reads the file, or writes and reloads a default one when it is
 * missing or empty. It then fills the transform view model according to whether a rotary axis is
 * set. Saving first asks the view model for its parameters and takes the rotary table transform
 * from them, plus Dx and Dy when the table is enabled. It then writes the file and loads it again,
 * so the typed fields follow what was saved.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using ScanPackHelper;
using StageHelperClasses;
using ViewModels;

namespace StageModels
{
    /// <summary>
    /// Stage to world transform and rotary table model, loaded from and saved to StageTransform.xml.
    /// </summary>
    public class StageTransformModel : ModelBase
    {
        #region public

        public Rotary_Config_type RotaryData;
        public Rotary_Xform_type RotaryTableXform;
        public Xform_3d_type Stage2World;

        /// <summary>
        /// Taken from xmlData on load, so the controls' edits to child values change the tree that
        /// is saved.
        /// </summary>
        public XElement xelRotaryData { get; set; } = null;
        public XElement xelStage2World { get; private set; } = null;

        #endregion
        #region data members

        private String PathToStageTransform;
        /// <summary>
        /// Rebuilt from the view model's parameters on each save, so the rotary table transform in
        /// the file always comes from the view model.
        /// </summary>
        private XElement xelRotaryTableXform;

        #endregion
        #region ctor and methods

        public StageTransformModel(ViewModelStageTransform viewModelStageTransform) : base(viewModelStageTransform)
        {
            LogManager.LogMsg("Create model: StageTransform", EventsMsgType.Info);
            // Any dirty request from the view model marks this model as needing a save.
            viewModelStageTransform.DirtyRequest += (sender, e) => DataDirty = true;
        }

        /// <summary>
        /// Loads StageTransform.xml, creating a default file when it is missing or empty, and feeds
        /// the transform view model.
        /// </summary>
        public override void XmlFileToModelData()
        {
            // The load-count actions are bound to this using block, so they surround the whole
            // load, its early returns and the nested reload from ModelDataToXmlFile.
            using (new DisposeActionCaller(() => DecrementLoadCount(),
                                           () => IncrementLoadCount()))
            {
                PathToStageTransform = Path.Combine(XmlConfigHelper.PathToUserXMLConfigurationFolder, XmlConfigHelper.stageTransformXmlConfigFile);
                if (!File.Exists(PathToStageTransform) || new FileInfo(PathToStageTransform).Length == 0)
                {
                    // Defaults: one micron per count on each linear axis, no rotary table.
                    Stage2World = new Xform_3d_type { Xx = 1e-6f, Yy = 1e-6f, Zz = 1e-6f };
                    RotaryTableXform = new Rotary_Xform_type();
                    RotaryData = new Rotary_Config_type();
                    xmlData = new XElement("Data", new XAttribute("rev", "0.0"), new XAttribute("type", "StageTransform"));
                    xelStage2World = XmlConfigHelper.ToXElement<Xform_3d_type>(Stage2World);
                    xelRotaryTableXform = XmlConfigHelper.ToXElement<Rotary_Xform_type>(RotaryTableXform);
                    xelRotaryData = XmlConfigHelper.ToXElement<Rotary_Config_type>(RotaryData);
                    xmlData.Add(xelStage2World, xelRotaryTableXform, xelRotaryData);
                    // Disabling the table before saving keeps ModelDataToXmlFile from overwriting
                    // the default Dx and Dy with values from the view model.
                    ViewModelStageTransform.IsEnabled = false;
                    DataDirty = true;
                    ModelDataToXmlFile();
                    return;
                }
                xmlData = XmlConfigHelper.XElementFromXmlConfigurationFile(PathToStageTransform);
                // Unparsable XML stops the load and leaves the earlier fields, elements and view
                // model as they were.
                if (xmlData == null)
                {
                    LogManager.LogMsg(String.Format("Error parsing XML configuration from {0}", PathToStageTransform), EventsMsgType.Fatal);
                    return;
                }
                try
                {
                    xelStage2World = xmlData.Elements("Xform_3d_type").FirstOrDefault();
                    xelRotaryTableXform = xmlData.Elements("Rotary_Xform_type").FirstOrDefault();
                    xelRotaryData = xmlData.Elements("Rotary_Config_type").FirstOrDefault();
                    if (xelStage2World == null || xelRotaryTableXform == null || xelRotaryData == null)
                        throw new Exception("Missing Xform_3d_type, Rotary_Xform_type or Rotary_Config_type in the " + PathToStageTransform + " file.");
                    Stage2World = XmlConfigHelper.FromXElement<Xform_3d_type>(xelStage2World);
                    RotaryTableXform = XmlConfigHelper.FromXElement<Rotary_Xform_type>(xelRotaryTableXform);
                    RotaryData = XmlConfigHelper.FromXElement<Rotary_Config_type>(xelRotaryData);

                    // A rotary axis is configured when one of Xr, Yr or Zr is set.
                    if (RotaryTableXform.Xr != 0 || RotaryTableXform.Yr != 0 || RotaryTableXform.Zr != 0)
                    {
                        // With a rotary axis set, the view model receives the rotary transform,
                        // the stage transform and the configuration together.
                        ViewModelStageTransform.Ingest(RotaryTableXform, Stage2World, RotaryData);
                    }
                    else
                    {
                        ViewModelStageTransform.IsEnabled = false;
                        // Without a rotary axis, the table is disabled and only the stage
                        // transform is passed, so the Dx and Dy bindings still get values.
                        ViewModelStageTransform.IngestDxDyBecauseTheBindingsNeedFilling(Stage2World);
                    }
                    DataDirty = false;
                }
                catch (Exception ex)
                {
                    LogManager.LogMsg(String.Format("Error parsing XML configuration from {0} Exception Caught: {1}", PathToStageTransform, ex), EventsMsgType.Fatal);
                }
            }
        }

        /// <summary>
        /// Writes the transform elements to the file, with the rotary table transform produced by
        /// the view model, then reloads it.
        /// </summary>
        public override void ModelDataToXmlFile()
        {
            try
            {
                // The parameters are produced from the view model's current state before any
                // element is changed.
                StageTransformParameters parameters = ViewModelStageTransform.ProduceParameters();
                if (ViewModelStageTransform.IsEnabled)
                {
                    // Dx and Dy come from the view model only when the table is enabled; otherwise
                    // the values already in the element are saved. They are written as text with
                    // the current culture's formatting.
                    xelStage2World.Elements("Dx").FirstOrDefault().Value = parameters.stage2World.Dx.ToString();
                    xelStage2World.Elements("Dy").FirstOrDefault().Value = parameters.stage2World.Dy.ToString();
                }
                xelRotaryTableXform = XmlConfigHelper.ToXElement<Rotary_Xform_type>(parameters.rotaryTableXform);
                xmlData.UpdateXmlData("Xform_3d_type", xelStage2World);
                xmlData.UpdateXmlData("Rotary_Xform_type", xelRotaryTableXform);
                xmlData.UpdateXmlData("Rotary_Config_type", xelRotaryData);

                // A failed save logs and returns without reloading, so DataDirty stays as it was.
                if (XmlConfigHelper.SaveXmlConfiguration(PathToStageTransform, xmlData))
                    LogManager.LogMsg(String.Format("File updated: '{0}'", PathToStageTransform), EventsMsgType.Info);
                else
                {
                    LogManager.LogMsg(String.Format("Error while saving Stage transform in '{0}'", PathToStageTransform), EventsMsgType.Fatal);
                    return;
                }
                // Reloading sets the typed fields and the view model from the saved file, and
                // clears DataDirty when the read succeeds.
                XmlFileToModelData();
            }
            catch (Exception ex)
            {
                LogManager.LogMsg(String.Format("Error while saving Stage transform: {0}", ex.Message), EventsMsgType.Fatal);
            }
        }

        #endregion
    }
}
