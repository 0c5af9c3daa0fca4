/*
 * Options dialog with two static motor-running flags. Both start false, and every instance and
 * caller shares them without needing a form instance.
 */
using System.Windows.Forms;
using Microsoft.Win32;


namespace StageConfigurationUtility2
{
    public partial class OptionsForm : Form
    {
        public static bool _IsCvLdcMotorRunning { get; set; } = false;
        public static bool _IsCvAemLdcMotorRunning { get; set; } = false;

        public OptionsForm()
        {
            InitializeComponent();
        }

        public void DayNightModeOptions()
        {
        }

        public static void FirstLaunchDayNightSetting()
        {
        }
    }
}
