/*
 * Windows Forms button carrying an array index fixed at construction and a settable wizard page
 * id.
 */
using System.Windows.Forms;
using ViewModels;

namespace StageTransformControl
{
    public class SuperButton : Button
    {
        public int ArrayIndex { get; private set; }
        public WizardPageId WizardPageId { get; set; }

        public SuperButton(int arrayIndex) : base() => ArrayIndex = arrayIndex;
    }
}
