using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using StageConfigurationUtility2.Events;
using StageTransformControl;
using ViewModels;

namespace StageConfigurationUtility2
{
    /// <summary>
    /// The window around the Stage Configuration Wizard: it hosts the WizardForm, with a button per
    /// page of its page list and the Back, Next and Cancel buttons that drive it.
    /// </summary>
    public class WizardFormOuter : Form
    {
        private static readonly Color CurrentPageColor = Color.LightSkyBlue;

        private MainForm mainForm;
        private WizardForm wizardForm;

        private FlowLayoutPanel flowLayoutPanelPages;
        private FlowLayoutPanel panelButtons;
        private Button buttonBack;
        private Button buttonNext;
        private Button buttonCancel;

        public WizardFormOuter(MainForm mainForm, WizardForm wizardForm)
        {
            this.mainForm = mainForm;
            this.wizardForm = wizardForm;

            InitializeComponent();

            wizardForm.TopLevel = false;
            wizardForm.FormBorderStyle = FormBorderStyle.None;
            wizardForm.Dock = DockStyle.Fill;
            Controls.Add(wizardForm);
            wizardForm.BringToFront();
            wizardForm.Show();

            wizardForm.EventSetWindowTitle += WizardForm_EventSetWindowTitle;
            wizardForm.PageMap.PageMapEvents += PageMap_PageMapEvents;
            // The introduction and selection pages were listed before this form listened.
            wizardForm.PageMap.Delineate();

            FormClosing += WizardFormOuter_FormClosing;
            // Showing this window modally disables the other open forms, the hosted one among them.
            Shown += (sender, e) => wizardForm.Enabled = true;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.flowLayoutPanelPages = new FlowLayoutPanel { Name = "flowLayoutPanelPages", Dock = DockStyle.Left, Width = 190, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true, Padding = new Padding(4) };
            this.buttonBack = new Button { Name = "buttonBack", Text = "< Back", Size = new Size(110, 32), Enabled = false };
            this.buttonNext = new Button { Name = "buttonNext", Text = "Next >", Size = new Size(110, 32) };
            this.buttonCancel = new Button { Name = "buttonCancel", Text = "Cancel", Size = new Size(110, 32), CausesValidation = false };
            // Cancel never validates; Mono validates on a focus change unless the panel holding
            // the button doesn't cause validation either. Back and Next still do.
            this.panelButtons = new FlowLayoutPanel { Name = "panelButtons", Dock = DockStyle.Bottom, Height = 48, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(8), CausesValidation = false };
            this.buttonBack.Click += (sender, e) => wizardForm.PreviousPage();
            this.buttonNext.Click += ButtonNext_Click;
            this.buttonCancel.Click += (sender, e) => Close();
            this.panelButtons.Controls.AddRange(new Control[] { buttonCancel, buttonNext, buttonBack });
            this.Controls.Add(this.panelButtons);
            this.Controls.Add(this.flowLayoutPanelPages);
            this.ClientSize = new Size(1190, 620);
            this.Name = "WizardFormOuter";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = string.Format(Properties.Resources.FormatWizardTitle, string.Empty);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Next on the last page commits it, which saves the configuration; the window then closes.
        /// </summary>
        private void ButtonNext_Click(object sender, EventArgs e)
        {
            wizardForm.NextPage();
            if (wizardForm.IsFinishing)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void WizardForm_EventSetWindowTitle(object sender, EventArgsSetWindowTitle e)
        {
            Text = string.Format(Properties.Resources.FormatWizardTitle, e.Title);
        }

        private void WizardFormOuter_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A modal window closes without validating on Windows; Mono validates the fields
            // first and would cancel the close on a refusal, after the restore below.
            e.Cancel = false;
            wizardForm.EventSetWindowTitle -= WizardForm_EventSetWindowTitle;
            wizardForm.PageMap.PageMapEvents -= PageMap_PageMapEvents;
            wizardForm.WizardForm_FormClosing(sender, e);
        }

        private void PageButton_Click(object sender, EventArgs e)
        {
            wizardForm.SetPage(((SuperButton)sender).WizardPageId);
        }

        private void HighlightPageButton(WizardPageId wizardPageId)
        {
            foreach (SuperButton button in flowLayoutPanelPages.Controls.OfType<SuperButton>())
            {
                button.BackColor = button.WizardPageId == wizardPageId ? CurrentPageColor : SystemColors.Control;
            }
        }

        private void PageMap_PageMapEvents(object sender, EventArgsPageMap e)
        {
            if (e is EventArgsPageMapClear)
            {
                flowLayoutPanelPages.Controls.Clear();
            }
            else if (e is EventArgsPageMapAdd add)
            {
                var button = new SuperButton(flowLayoutPanelPages.Controls.Count)
                {
                    WizardPageId = add.WizardPageId,
                    Name = "buttonPage" + add.WizardPageId,
                    Text = add.ButtonTitle,
                    Size = new Size(175, 32),
                    UseVisualStyleBackColor = false,
                };
                button.Click += PageButton_Click;
                flowLayoutPanelPages.Controls.Add(button);
            }
            else if (e is EventArgsPageMapGeneralConfigurationChanged)
            {
                // Pages after the general configuration are rebuilt when it is left.
                foreach (SuperButton button in flowLayoutPanelPages.Controls.OfType<SuperButton>())
                {
                    button.Enabled = button.ArrayIndex < 2;
                }
            }
            else if (e is EventArgsPageMapEnablement enablement)
            {
                buttonBack.Enabled = !enablement.IsFirstPage;
                buttonNext.Text = enablement.IsLastPage ? "Finish" : "Next >";
                HighlightPageButton(enablement.WizardPageId);
            }
            else if (e is EventArgsPageMapSynchronize synchronize)
            {
                HighlightPageButton(synchronize.WizardPageId);
            }
        }
    }
}
