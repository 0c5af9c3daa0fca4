/*
 * Pairs a bitmap with the GroupBoxThicc that encloses it; both are set only in the constructor and
 * are read-only to other classes.
 */
using System.Drawing;
using System.Windows.Forms;
using StageTransformControl;

namespace StageConfigurationUtility2
{
    public class PictureSet
    {
        public GroupBoxThicc GroupBox { get; private set; }
        public Bitmap Image { get; private set; }

        /// <summary>
        /// Neither argument is checked, so a null image or group box is stored as given.
        /// </summary>
        public PictureSet(GroupBoxThicc enclosingGroupBox, Bitmap image)
        {
            this.Image = image;
            this.GroupBox = enclosingGroupBox;
        }
    }
}
