/*
 * Opens the Stage Configuration Wizard on a ProgramSession's main form, creating that session
 * unless one is given, and drives the wizard through the outer window's Next, Back and Cancel
 * buttons, pumping after each click. Close followed by Open shows a fresh wizard on the same
 * program, so a second run sees what the first one saved. Dispose closes the wizard and then
 * disposes the program session, a passed-in session included.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using StageConfigurationUtility2;
using StageTransformControl;

namespace Tests
{
    /// <summary>
    /// The Stage Configuration Wizard as the main window opens it: a WizardForm hosted by its
    /// WizardFormOuter, on a locked emulated controller.
    /// </summary>
    public sealed class WizardSession : IDisposable
    {
        public ProgramSession Program { get; private set; }
        public WizardForm Wizard { get; private set; }
        public WizardFormOuter Outer { get; private set; }

        public WizardSession(ProgramSession program = null)
        {
            // A passed-in session is used as it is and is still disposed by Dispose.
            Program = program ?? new ProgramSession();
            Open();
        }

        public void Open()
        {
            // The wizard starts in the units kept in Settings; every session starts in meters.
            StageConfigurationUtility2.Properties.Settings.Default.SelectedUserUnits = (uint)ScanPackHelper.UserUnits.METERS;
            Wizard = new WizardForm(Program.Form);
            Outer = new WizardFormOuter(Program.Form, Wizard);
            Outer.Show();
            ProgramSession.Pump(300);
        }

        /// <summary>
        /// Get searches the inner wizard's controls; the navigation and page buttons belong to
        /// Outer and are searched there.
        /// </summary>
        public T Get<T>(string name) where T : Control => ProgramSession.Find<T>(Wizard, name);

        public string[] PageButtons => ProgramSession.Find<FlowLayoutPanel>(Outer, "flowLayoutPanelPages").Controls.OfType<SuperButton>().Select(b => b.Text).ToArray();

        public string Title => Outer.Text;

        public void Next()
        {
            ProgramSession.Find<Button>(Outer, "buttonNext").PerformClick();
            ProgramSession.Pump(200);
        }

        public void Back()
        {
            ProgramSession.Find<Button>(Outer, "buttonBack").PerformClick();
            ProgramSession.Pump(200);
        }

        public void Cancel()
        {
            ProgramSession.Find<Button>(Outer, "buttonCancel").PerformClick();
            ProgramSession.Pump(200);
        }

        public void Close()
        {
            // Finishing may already have disposed Outer, so Close is only called on a live window;
            // the inner wizard is disposed separately.
            if (!Outer.IsDisposed)
            {
                Outer.Close();
            }
            Outer.Dispose();
            Wizard.Dispose();
            ProgramSession.Pump(100);
        }

        public void Dispose()
        {
            Close();
            Program.Dispose();
        }
    }
}
