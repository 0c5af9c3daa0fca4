using System.Windows.Forms;
using Microsoft.Win32;

namespace StageConfigurationUtility2
{
    public partial class MainForm
    {
    }
}
