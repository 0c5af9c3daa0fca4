using System;
using System.Windows.Forms;

namespace StageConfigurationUtility2
{
    /// <summary>
    /// Wrapper class that removes the tabs created by the system generated tab control.
    /// </summary>
    public class TablessTabControl : TabControl
    {
        /// <summary>
        /// Removes the tabs!!
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref Message m)
        {
            // Outside design mode, this message is answered with 1 and never reaches the base
            // control. In the designer the normal handling applies.
            if (m.Msg == 0x1328 && !DesignMode)
            {
                m.Result = (IntPtr)1;
            }
            else
                base.WndProc(ref m);
        }
    }
}
