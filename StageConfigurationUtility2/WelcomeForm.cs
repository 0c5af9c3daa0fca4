/*
 * Welcome dialog whose window procedure picks out the session-end query message and still passes
 * every message, that one included, to the default handling.
 */
using System.Windows.Forms;


namespace StageConfigurationUtility2
{
    public partial class WelcomeForm : Form
    {
        public WelcomeForm()
        {
            InitializeComponent();
        }

        public void DayNightModeWelcome()
        {
        }

        protected override void WndProc(ref Message message)
        {
            const int WM_QUERYENDSESSION = 0x0011;

            switch (message.Msg)
            {
                // No extra action is taken, so base.WndProc gives the default answer to the
                // session-end query.
                case WM_QUERYENDSESSION:
                    break;
            }
            base.WndProc(ref message);
        }
    }
}
