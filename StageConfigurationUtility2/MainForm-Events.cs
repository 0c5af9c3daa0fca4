/*
 * Handles two main-form events. One refreshes and shows the shared advanced dialog modally, and
 * the other closes the main form.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace StageConfigurationUtility2
{
    public partial class MainForm
    {

        private void buttonStageScannerCoordination_Click(object sender, EventArgs e)
        {
            advanced_form.Initialize();
            advanced_form.ShowDialog();
        }

        private void quitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
