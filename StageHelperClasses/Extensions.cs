/*
 * Extension helpers: colour a control's text red or black, set or clear bits of a flag word in
 * place, and replace or append a named XML child.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace StageHelperClasses
{
    public static class Extensions
    {
        public static void SetRed(this Control ctrl, bool setToRed = true)
        {
            Color color = setToRed ? Color.Red : Color.Black;

            if (ctrl != null)
                ctrl.ForeColor = color;
        }

        /// <summary>
        /// The ref receiver writes back to the caller's variable: setting flag 0b0010 turns 0b0101
        /// into 0b0111, and clearing it turns 0b0111 back into 0b0101.
        /// </summary>
        public static void SetFlag(this ref uint flags, bool isSetting, uint flag)
        {
            if (isSetting)
                flags |= flag;
            else
                flags &= ~flag;
        }

        /// <summary>
        /// Update xml element in file data.
        /// </summary>
        /// <param name="parent">Parent's element.</param>
        /// <param name="elementName">Name element.</param>
        /// <param name="element">New element.</param>
        public static void UpdateXmlData(this XElement parent, string elementName, XElement element)
        {
            // Only the first child with that name is replaced; duplicates stay.
            XElement oldElement = parent.Elements(elementName).FirstOrDefault();
            if (oldElement != null)
                oldElement.ReplaceWith(element);
            else
                parent.Add(element);
        }
    }
}
