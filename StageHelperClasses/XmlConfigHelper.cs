using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using System.Xml.Linq;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using ScanPackHelper;

namespace StageHelperClasses
{
    public static class XmlConfigHelper
    {

        public static string MainCalibrationFile = "Calibration_1.xml";
        public static string stageTransformXmlConfigFile = "StageTransform.xml";
        public static string stageParamsAXmlConfigFile = "StageParamsA.xml";
        public static string stageParamsBXmlConfigFile = "StageParamsB.xml";
        public static string stageParamsCXmlConfigFile = "StageParamsC.xml";
        public static string stageParamsRXmlConfigFile = "StageParamsR.xml";
        public static string coordinationParamsXmlConfigFile = "CoordinationParams.xml";

        /// <summary>
        /// Copying goes through these six names only; MainCalibrationFile is not among them.
        /// </summary>
        public static List<string> fullConfigurationLst = new List<string>() { stageTransformXmlConfigFile, stageParamsAXmlConfigFile, stageParamsBXmlConfigFile, stageParamsCXmlConfigFile,
        stageParamsRXmlConfigFile, coordinationParamsXmlConfigFile};

        public static string PathToUserXMLConfigurationFolder = string.Empty;

        /// <summary>
        /// Get full scanner data folder.
        /// </summary>
        /// <param name="scannerName">Scanner name.</param>
        /// <param name="addTerminalBackslash">Add \ to result if true.</param>
        /// <returns>Full scanner data folder.</returns>
        public static string GetScannerDataFolder(string scannerName, bool addTerminalBackslash = false)
        {
            string dataFolder = string.Empty;
            try
            {
                // If SPK_DATA_DIR is unset the result is null, and concatenation turns it into a
                // relative path such as "\Scanner1".
                dataFolder = Environment.GetEnvironmentVariable("SPK_DATA_DIR");
                dataFolder += "\\" + scannerName;
                // Example: with SPK_DATA_DIR set to D:\Data and scanner "S1", this gives
                // D:\Data\S1, or D:\Data\S1\ when true.
                if (addTerminalBackslash)
                    dataFolder += "\\";
                return dataFolder;
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Get path to default 'Scanner' folder, with empty sub-configuration.
        /// </summary>
        /// <returns></returns>
        public static string GetDefaultScannerXMLConfigurationFolder()
        {
            try
            {
                return Environment.GetEnvironmentVariable("SPK_DATA_DIR") + "\\Default";
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Load scanner XML configuration file.
        /// </summary>
        /// <param name="path">XML configuration file path.</param>
        /// <returns>Scanner XML configuration file element.</returns>
        public static XElement XElementFromXmlConfigurationFile(string path)
        {
            try
            {
                // Any load or parse error yields null, so callers cannot tell a missing file from
                // a malformed one.
                return XElement.Load(path);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Get path to default 'Stages' folder
        /// </summary>
        /// <returns></returns>
        public static string GetDefaultStagesXMLConfigurationFolder()
        {
            try
            {
                return (GetDefaultScannerXMLConfigurationFolder() + @"\Stages");
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Checks the xml configuration exists.
        /// </summary>
        /// <param name="scannerName">Name of the scanner.</param>
        /// <param name="xmlConfigName">Name of the XML configuration.</param>
        /// <returns></returns>
        public static bool IsXmlConfigurationExists(string scannerName, string xmlConfigName)
        {
            return File.Exists(GetScannerDataFolder(scannerName, false) + @"\" + xmlConfigName);
        }

        /// <summary>
        /// Load XML configuration.
        /// </summary>
        /// <param name="scannerName">Name of the scanner.</param>
        /// <param name="xmlConfigName">Name of the XML configuration.</param>
        /// <returns>XML configuration.</returns>
        public static XElement LoadXmlConfiguration(string scannerName, string xmlConfigName)
        {
            // A missing file gives null, but a file that exists and fails to parse still throws.
            if (!IsXmlConfigurationExists(scannerName, xmlConfigName))
                return null;
            return XElement.Load(GetScannerDataFolder(scannerName, false) + @"\" + xmlConfigName);
        }

        /// <summary>
        /// Save XML configuration.
        /// </summary>
        /// <param name="configFilePath">Name of the XML configuration file.</param>
        /// <param name="xmlConfig">XML configuration.</param>
        ///<returns></returns>
        public static bool SaveXmlConfiguration(string configFilePath, XElement xmlConfig)
        {
            try
            {
                // Any save failure, for example a missing folder or denied access, is reported
                // only as false.
                xmlConfig.Save(configFilePath);
                return true;
            }
            catch
            {
                return false;
            }
        }

        //Log Verbose
        private static void LogVerbose(bool verbose, string messageProper, EventsMsgType messageType)
        {
            if (verbose)
                LogManager.LogMsg(messageProper, messageType);
        }


        /// <summary>
        /// Copy XML configuration
        /// </summary>
        /// <param name="source_path">Source_path.</param>
        /// <param name="destination_path">Destination_path.</param>
        /// <param name="totalFiles">Total files copied</param>
        /// <returns>int</returns>
        public static int CopyXmlConfiguration(string source_path, string destination_path, out int totalFiles, bool verbose = true)
        {
            int retVal = 0;
            totalFiles = 0;
            foreach (var fileName in fullConfigurationLst)
            {
                // totalFiles counts every listed name, found or not, so it is always six; the
                // return value counts only files actually copied.
                totalFiles++;
                var currentFile_source = Path.Combine(source_path, fileName);
                var currentFile_destination = Path.Combine(destination_path, fileName);
                if (File.Exists(currentFile_source))
                {
                    try
                    {
                        // Existing destination files are overwritten; the destination folder must
                        // already exist or the copy fails and is logged.
                        File.Copy(currentFile_source, currentFile_destination, true);
                        retVal++;
                    }
                    catch (Exception ex)
                    {
                        LogVerbose(verbose, $"Unable to copy file from {currentFile_source} to {currentFile_destination} - Exception: {ex.Message}", EventsMsgType.Warning);
                    }
                }
                else
                {
                    LogVerbose(verbose, $"Unable to copy file {currentFile_source} because the source file does not exist.", EventsMsgType.Warning);
                }
            }

            return retVal;
        }

        /// <summary>
        /// Xml element from object.
        /// </summary>
        /// <typeparam name="T">Type of object.</typeparam>
        /// <param name="obj">The object.</param>
        /// <returns>Xml element.</returns>
        public static XElement ToXElement<T>(this object obj)
        {
            try
            {
                using (var memoryStream = new MemoryStream())
                {
                    using (TextWriter streamWriter = new StreamWriter(memoryStream))
                    {
                        var xmlSerializer = new XmlSerializer(typeof(T));
                        XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                        // An empty prefix and namespace keep the xmlns:xsi and xmlns:xsd
                        // attributes out of the root element.
                        ns.Add("", "");
                        xmlSerializer.Serialize(streamWriter, obj, ns);
                        // The buffer is read while the writer is still open; the Serialize call on
                        // a TextWriter flushes it, and the bytes are decoded as the UTF-8 the
                        // writer wrote.
                        return XElement.Parse(Encoding.UTF8.GetString(memoryStream.ToArray()));
                    }
                }
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Object instance from Xml element.
        /// </summary>
        /// <typeparam name="T">Type of object.</typeparam>
        /// <param name="xElement">Xml element.</param>
        /// <returns>The object.</returns>
        public static T FromXElement<T>(this XElement xElement)
        {
            var xmlSerializer = new XmlSerializer(typeof(T));
            // Unlike ToXElement, deserialization errors are thrown to the caller.
            return (T)xmlSerializer.Deserialize(xElement.CreateReader());
        }

        /// <summary>
        /// Creates a scanpack failed message to enable common error handling methods
        /// </summary>
        /// <param name="rc">The rc.</param>
        /// <returns>Formatted error message.</returns>
        public static string ScanPackFailedMessage(SPK_RC rc)
        {
            return $"ScanPack failed with error code: {rc}";
        }
    }
}
