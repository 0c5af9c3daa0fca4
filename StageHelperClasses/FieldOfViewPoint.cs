using System;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace StageHelperClasses
{
    public class FieldOfViewPoint
    {
        public double X { get; private set; }
        public double Y { get; private set; }

        public double Z { get; private set; }

        /// <summary>
        /// The parsed value is divided by 1000, so "2500" becomes 2.5; a missing element or
        /// unparsable text gives NaN instead of throwing.
        /// </summary>
        private double ConvertFromXml(XElement element)
        {
            try
            {
                // The files are written with a dot decimal separator, whatever the machine's
                // culture.
                return double.Parse(element.Value, CultureInfo.InvariantCulture) / 1000;
            }
            catch (Exception)
            {
                return double.NaN;
            }
        }

        /// <summary>
        /// A missing element, or a missing x, y or z child, gives NaN.
        /// </summary>
        public FieldOfViewPoint(XElement element)
        {
            X = ConvertFromXml(element?.Elements("x").FirstOrDefault());
            Y = ConvertFromXml(element?.Elements("y").FirstOrDefault());
            Z = ConvertFromXml(element?.Elements("z").FirstOrDefault());
        }

        public override string ToString()
        {
            return $"X: {X}, Y: {Y}, Z: {Z}";
        }
    }
}
