using System;
using System.ComponentModel;
using StageConfigurationUtility2.WizardPages;

namespace StageConfigurationUtility2
{
    /// <summary>
    /// Raised to roll a page's uncommitted edits back, where AeroWizard would raise Commit only
    /// when moving forward. Setting Cancel keeps the page's edited values.
    /// </summary>
    public class WizardPageConfirmEventArgsReplacementForRollbacks : CancelEventArgs
    {
        public Page Page { get; private set; }
        public WizardPageExtended WizardPage { get; private set; }
        public bool IsRollback { get; private set; }

        public WizardPageConfirmEventArgsReplacementForRollbacks(Page page, WizardPageExtended wizardPage, bool isRollback)
        {
            Page = page;
            WizardPage = wizardPage;
            IsRollback = isRollback;
        }
    }

    /// <summary>
    /// The description of the field that has the focus.
    /// </summary>
    public class EventArgsCurrentFieldDescription : EventArgs
    {
        public string Description { get; private set; }

        public EventArgsCurrentFieldDescription(string description)
        {
            Description = description;
        }
    }
}
