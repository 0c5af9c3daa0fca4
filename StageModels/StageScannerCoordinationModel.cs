/*
 * Keeps the stage and scanner coordination parameters and two line segments, the in-view box and
 * its hysteresis, both as typed fields and as XElements under one Data root that is written to
 * CoordinationParams.xml in the user configuration folder. XmlFileToModelData reads the file, or
 * builds and saves a default one when it is missing or empty. It then copies both segments into
 * the parameter view models of the transform view model that it shares with StageTransformModel.
 * ModelDataToXmlFile saves the held elements, not the typed fields, and then reloads the file. A
 * caller that changes inView or inViewHyst must therefore call UpdateInViewElements before saving.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using ScanPackHelper;
using StageHelperClasses;

namespace StageModels
{
    /// <summary>
    /// Stage and scanner coordination model (mode, flags and the in-view box with its hysteresis),
    /// loaded from and saved to CoordinationParams.xml.
    /// </summary>
    public class StageScannerCoordinationModel : ModelBase
    {
        #region public

        /// <summary>
        /// Typed copy of the Coordination_params_type element. Editors that change it must also
        /// write the change into xelCoordinationParamsType, because only the elements are saved.
        /// </summary>
        public Coordination_params_type CoordinationParams;
        /// <summary>
        /// The in-view segment and its hysteresis, stored in the file as Linesegment_type elements
        /// renamed to InView and InViewHyst.
        /// </summary>
        public Linesegment_type inView,
                                inViewHyst;

        /// <summary>
        /// These are the elements taken from xmlData on load, so setting a child's Value here edits
        /// the same tree that ModelDataToXmlFile saves.
        /// </summary>
        public XElement xelCoordinationParamsType { get; private set; } = null;
        public XElement xelInView { get; private set; } = null;
        public XElement xelInViewHyst { get; private set; } = null;

        #endregion
        #region data members

        private String PathToCoordinationParams;
        private static string InViewElementName = "InView";
        private static string InViewHystElementName = "InViewHyst";

        #endregion
        #region ctor and methods

        /// <summary>
        /// Passes the transform model's view model to the base, so this model writes its in-view
        /// values into that same ViewModelStageTransform; the transform model has to be built
        /// first.
        /// </summary>
        public StageScannerCoordinationModel(StageTransformModel stageTransformModel) : base(stageTransformModel.ViewModelStageTransform)
        {
            LogManager.LogMsg("Create model: StageScannerCoordination", EventsMsgType.Info);
        }

        /// <summary>
        /// Serializes a segment and renames the element, because the file holds two segments of the
        /// same type that are told apart only by their element names.
        /// </summary>
        private static XElement LineSegmentToXElement(Linesegment_type segment, string name)
        {
            XElement element = XmlConfigHelper.ToXElement<Linesegment_type>(segment);
            element.Name = name;
            return element;
        }

        /// <summary>
        /// Loads CoordinationParams.xml, creating a default file when it is missing or empty, and
        /// passes the in-view values to the view model.
        /// </summary>
        public override void XmlFileToModelData()
        {
            // The load-count decrement and increment are bound to this using block, so they
            // surround the whole load, including both early returns and the nested reload started
            // by ModelDataToXmlFile.
            using (new DisposeActionCaller(() => DecrementLoadCount(),
                                           () => IncrementLoadCount()))
            {
                PathToCoordinationParams = Path.Combine(XmlConfigHelper.PathToUserXMLConfigurationFolder, XmlConfigHelper.coordinationParamsXmlConfigFile);
                // A missing or zero-length file is replaced by defaults: empty parameters and
                // segments under a new Data root. These are marked dirty and saved, and that save
                // reloads them from the new file.
                if (!File.Exists(PathToCoordinationParams) || new FileInfo(PathToCoordinationParams).Length == 0)
                {
                    CoordinationParams = new Coordination_params_type();
                    inView = new Linesegment_type();
                    inViewHyst = new Linesegment_type();
                    xmlData = new XElement("Data", new XAttribute("rev", "0.0"), new XAttribute("type", "CoordinationParams"));
                    xelCoordinationParamsType = XmlConfigHelper.ToXElement<Coordination_params_type>(CoordinationParams);
                    xelInView = LineSegmentToXElement(inView, InViewElementName);
                    xelInViewHyst = LineSegmentToXElement(inViewHyst, InViewHystElementName);
                    xmlData.Add(xelCoordinationParamsType, xelInView, xelInViewHyst);
                    DataDirty = true;
                    ModelDataToXmlFile();
                    return;
                }
                xmlData = XmlConfigHelper.XElementFromXmlConfigurationFile(PathToCoordinationParams);
                // Unreadable XML is logged and the load stops, leaving the fields and elements
                // from any earlier load unchanged.
                if (xmlData == null)
                {
                    LogManager.LogMsg(String.Format("Error parsing XML configuration from {0}", PathToCoordinationParams), EventsMsgType.Fatal);
                    return;
                }
                try
                {
                    xelCoordinationParamsType = xmlData.Elements("Coordination_params_type").FirstOrDefault();
                    xelInView = xmlData.Elements(InViewElementName).FirstOrDefault();
                    xelInViewHyst = xmlData.Elements(InViewHystElementName).FirstOrDefault();
                    // All three elements must be present; only the first element of each name is
                    // used.
                    if (xelCoordinationParamsType == null || xelInView == null || xelInViewHyst == null)
                        throw new Exception("Missing Coordination_params_type, InView or InViewHyst in the " + PathToCoordinationParams + " file.");
                    CoordinationParams = XmlConfigHelper.FromXElement<Coordination_params_type>(xelCoordinationParamsType);
                    inView = ReadLineSegment(xelInView);
                    inViewHyst = ReadLineSegment(xelInViewHyst);

                    // The view models get values only after all three elements have been read, so
                    // a load that throws leaves them as they were.
                    SegmentToViewModel(inView, ViewModelStageTransform.ViewModelParametersInview);
                    SegmentToViewModel(inViewHyst, ViewModelStageTransform.ViewModelParametersInviewHysteresis);
                    DataDirty = false;
                }
                catch (Exception ex)
                {
                    LogManager.LogMsg(String.Format("Error parsing XML configuration from {0} Exception Caught: {1}", PathToCoordinationParams, ex), EventsMsgType.Fatal);
                }
            }
        }

        private static Linesegment_type ReadLineSegment(XElement element)
        {
            // Deserializing a renamed deep copy leaves the InView or InViewHyst element held in
            // xmlData with its own name.
            XElement copy = new XElement(element);
            copy.Name = "Linesegment_type";
            return XmlConfigHelper.FromXElement<Linesegment_type>(copy);
        }

        private static void SegmentToViewModel(Linesegment_type segment, ViewModels.ViewModelParameters vm)
        {
            vm.StartX = segment.Start.x;
            vm.StartY = segment.Start.y;
            vm.StartZ = segment.Start.z;
            vm.EndX = segment.End.x;
            vm.EndY = segment.End.y;
            vm.EndZ = segment.End.z;
        }

        /// <summary>
        /// Writes the elements to the file, then reloads it.
        /// </summary>
        public override void ModelDataToXmlFile()
        {
            try
            {
                xmlData.UpdateXmlData("Coordination_params_type", xelCoordinationParamsType);
                xmlData.UpdateXmlData(InViewElementName, xelInView);
                xmlData.UpdateXmlData(InViewHystElementName, xelInViewHyst);

                // On a failed save nothing is reloaded, and the held elements stay as they were
                // set.
                if (XmlConfigHelper.SaveXmlConfiguration(PathToCoordinationParams, xmlData))
                    LogManager.LogMsg(String.Format("File updated: '{0}'", PathToCoordinationParams), EventsMsgType.Info);
                else
                {
                    LogManager.LogMsg(String.Format("Error while saving Coordination parameters in '{0}'", PathToCoordinationParams), EventsMsgType.Fatal);
                    return;
                }
                // Reloading after a save replaces the typed fields with what the file now holds
                // and clears DataDirty.
                XmlFileToModelData();
            }
            catch (Exception ex)
            {
                LogManager.LogMsg(String.Format("Error while saving Coordination parameters: {0}", ex.Message), EventsMsgType.Fatal);
            }
        }

        /// <summary>
        /// Rebuilds the in-view and hysteresis elements from inView and inViewHyst.
        /// </summary>
        public void UpdateInViewElements()
        {
            // These are new elements, not yet part of xmlData; ModelDataToXmlFile hands them to
            // UpdateXmlData before saving.
            xelInView = LineSegmentToXElement(inView, InViewElementName);
            xelInViewHyst = LineSegmentToXElement(inViewHyst, InViewHystElementName);
        }

        #endregion
    }
}
