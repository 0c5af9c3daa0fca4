// STAND-IN: the AeroWizard wizard control library, which no package registry here serves.
// Only the members the Stage Configuration Wizard calls, written from those calls: a container
// that shows one page at a time, with Initialize and Commit events on each page.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace AeroWizard
{
    public class WizardPageInitEventArgs : EventArgs
    {
    }

    public class WizardPageConfirmEventArgs : CancelEventArgs
    {
    }

    /// <summary>
    /// One page of the wizard: a panel with Initialize (shown) and Commit (left, cancellable) events.
    /// </summary>
    public class WizardPage : Panel
    {
        public event EventHandler<WizardPageInitEventArgs> Initialize;
        public event EventHandler<WizardPageConfirmEventArgs> Commit;

        public bool IsFinishPage { get; set; }

        public WizardPage()
        {
            Dock = DockStyle.Fill;
            Visible = false;
        }

        internal void RaiseInitialize()
        {
            Initialize?.Invoke(this, new WizardPageInitEventArgs());
        }

        internal bool RaiseCommit()
        {
            var e = new WizardPageConfirmEventArgs();
            Commit?.Invoke(this, e);
            return !e.Cancel;
        }
    }

    /// <summary>
    /// Holds the pages and shows one at a time; the program's own buttons drive it through NextPage.
    /// </summary>
    public class WizardPageContainer : ContainerControl, ISupportInitialize
    {
        public event EventHandler SelectedPageChanged;

        public List<WizardPage> Pages { get; private set; } = new List<WizardPage>();
        public WizardPage SelectedPage { get; private set; }

        public ButtonBase BackButton { get; set; }
        public ButtonBase NextButton { get; set; }
        public ButtonBase CancelButton { get; set; }
        public string BackButtonText { get; set; }
        public string CancelButtonText { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>
        /// Commits the current page (even when next is the current page) and stops if the commit is
        /// cancelled; otherwise shows next alone and initializes it.
        /// </summary>
        public void NextPage(WizardPage next, bool skipCommit)
        {
            if (!skipCommit && SelectedPage != null && !SelectedPage.RaiseCommit())
                return;
            if (next == null || next == SelectedPage)
                return;
            Show(next);
        }

        private void Show(WizardPage page)
        {
            SelectedPage = page;
            if (!Controls.Contains(page))
                Controls.Add(page);
            foreach (Control control in Controls)
                control.Visible = control == page;
            page.RaiseInitialize();
            SelectedPageChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// The first page is shown and initialized when the container is first displayed.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (SelectedPage == null && Pages.Count > 0 && !DesignMode)
                Show(Pages[0]);
        }
    }
}
