/*
 * Event argument types for the wizard's page map, plus one for setting the window title. Every
 * page map type derives from EventArgsPageMap, which itself derives from System.EventArgs, so one
 * handler typed on the base can receive any of them and tell them apart by runtime type. Each
 * subclass takes its values in the constructor and exposes them through private setters, so they
 * stay fixed after creation.
 */
using StageModels;
using System;
using System.Windows.Forms;
using ViewModels;

namespace StageConfigurationUtility2.Events
{
    /// <summary>
    /// This type does not derive from System.EventArgs, and Title keeps a public setter, so it can
    /// be changed after construction.
    /// </summary>
    public class EventArgsSetWindowTitle
    {
        public string Title { get; set; }

        public EventArgsSetWindowTitle(string title)
        {
            Title = title;
        }
    }

    public class EventArgsPageMap : System.EventArgs
    {
        public EventArgsPageMap() { }

  
    }

    public class EventArgsPageMapGeneralConfigurationChanged : EventArgsPageMap
    {
        public EventArgsPageMapGeneralConfigurationChanged() { }
    }

    public class EventArgsPageMapPageListFullyConstructed : EventArgsPageMap
    {
        public bool IsFullyContructed { get; private set;  }

        public EventArgsPageMapPageListFullyConstructed(bool isFullyContructed) {
            IsFullyContructed = isFullyContructed;
        }
    }

    public class EventArgsPageMapAdd : EventArgsPageMap
    {
        public WizardPageId WizardPageId { get; private set; }
        public string ButtonTitle { get; private set; }
        

        public EventArgsPageMapAdd(WizardPageId wizardPageId, string buttonTitle) {
            this.WizardPageId = wizardPageId;
            this.ButtonTitle = buttonTitle;
        }          
    }

    public class EventArgsPageMapClear : EventArgsPageMap
    {
        public EventArgsPageMapClear() { }
    }

    public class EventArgsPageMapEnablement : EventArgsPageMap
    {
        public WizardPageId WizardPageId { get; private set; }
        public bool IsFirstPage { get; private set;  }
        public bool IsLastPage { get; private set; }

        /// <summary>
        /// The two flags are independent, so both can be true for a page that is at once the first
        /// and the last.
        /// </summary>
        public EventArgsPageMapEnablement(WizardPageId wizardPageId, bool isFirstPage, bool isLastPage)
        {
            this.WizardPageId = wizardPageId;
            this.IsFirstPage = isFirstPage;
            this.IsLastPage = isLastPage;
        }
    }

    public class EventArgsPageMapSynchronize : EventArgsPageMap
    {
       public WizardPageId WizardPageId { get; private set; }
    
        public EventArgsPageMapSynchronize(WizardPageId pageId)
        {
            WizardPageId = pageId;
        }
    }
}
