/*
 * Loads an XML file, named by the caller, from a folder that defaults to a fixed path unless the
 * constructor is given one.
 */
using System.Xml.Linq;

namespace StageHelperClasses
{
    public class TestsSerializingDeserializingStruct
    {
        private string xmlConfigPath = "C:\\ProgramData\\ZALMETO\\ScanPack\\scanner-host.example";

        public TestsSerializingDeserializingStruct()
        {
        }

        public TestsSerializingDeserializingStruct(string path)
        {
            xmlConfigPath = path;
        }

        public XElement Load(string configFileName)
        {
            // Missing or malformed files throw here.
            return XElement.Load(xmlConfigPath + "\\" + configFileName);
        }
    }
}
