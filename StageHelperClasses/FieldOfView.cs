using System.Linq;
using System.Xml.Linq;

namespace StageHelperClasses
{
    public class FieldOfView
    {
        public FieldOfViewPoint Start { get; private set; }
        public FieldOfViewPoint End { get; private set; }

        /// <summary>
        /// A missing Start or End child is passed on as null to FieldOfViewPoint, whose values
        /// are then NaN.
        /// </summary>
        public FieldOfView(XElement element)
        {
            Start = new FieldOfViewPoint(element.Elements("Start").FirstOrDefault());
            End = new FieldOfViewPoint(element.Elements("End").FirstOrDefault());
        }

        public override string ToString()
        {
            return $"Start: ({Start}), End: ({End})";
        }
    }
}
