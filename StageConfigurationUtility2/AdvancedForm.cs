/*
 * Shows the main form's stage, transform and coordination editor controls in one dialog and saves
 * their edits. Initialize moves those shared controls from MainForm into this dialog's tabs and
 * panels before each showing. Saving first runs the coordination control's view check. It then
 * lowers any selected stage's track bandwidth that exceeds a limit derived from acceleration and
 * velocity, applies the edits on all six controls, refreshes the scanner configuration folder and
 * reinitializes the scanner. Exit warns when any model is dirty, then hides the form.
 */
using System;
using System.Xml.Linq;
using System.Linq;
using System.Windows.Forms;
using StageModels;
using StageConfigControl;
using ScanPackHelper;
using StageHelperClasses;

namespace StageConfigurationUtility2
{
    public partial class AdvancedForm : Form
    {
        /// <summary>
        /// Main form that owns the models and editor controls this dialog shows and saves. It is
        /// set once, in the constructor.
        /// </summary>
        MainForm main_form;

        public AdvancedForm(MainForm main)
        {
            InitializeComponent();

            this.main_form = main;
        }

        /// <summary>
        /// Every host is cleared before the controls are added, so repeated calls do not stack
        /// children. A control has only one parent, so adding it here moves it from wherever it
        /// was.
        /// </summary>
        public void Initialize()
        {
            panelCoordination.Controls.Clear();
            panelTransform.Controls.Clear();
            tabLinearX.Controls.Clear();
            tabLinearY.Controls.Clear();
            tabLinearZ.Controls.Clear();
            tabRotaryY.Controls.Clear();


            panelCoordination.Controls.Add((UserControl)main_form._stageScannerCoordinationCtrl);
			panelTransform.Controls.Add((UserControl)main_form._stageTransformCtrl);

			tabLinearX.Controls.Add(main_form._stageConfigCtrlA);
			tabLinearY.Controls.Add(main_form._stageConfigCtrlB);
			tabLinearZ.Controls.Add(main_form._stageConfigCtrlC);
			tabRotaryY.Controls.Add(main_form._stageConfigCtrlR);
		}


        private void buttonSaveChanges_Click(object sender, EventArgs e)
        {
            // The two actions set the Save button's Enabled state. The using block makes
            // DisposeActionCaller's disposal run on every exit path, including the early returns
            // below.
            using (DisposeActionCaller disposeActionCaller = new DisposeActionCaller(
                () => buttonSaveChanges.Enabled = true,
                () => buttonSaveChanges.Enabled = false))
            {
                RC rc;

                // If the coordination view check does not return OK, the save stops here, with no
                // message, before any model or control is touched.
                if ((rc = this.main_form._stageScannerCoordinationCtrl.CheckInView()) != RC.OK)
                {
                    return;
                }

                string msg;

                var vm = main_form._stageTransformCtrl.DataContext;
                // The rotary settings are marked as not set by the wizard, and the view model's
                // enabled state is recomputed from the transform control before anything is
                // applied.
                vm.ViewModelRotaryTableSettings.WasSetByWizard = false;
                vm.IsEnabled = main_form._stageTransformCtrl.CheckToSeeIfWeShouldEnableTheRotaryTable;

                foreach (ModelBase model in main_form.lstModels)
                {
                    try
                    {
                        // The match is on the exact type, so subclasses of StageConfigModel are
                        // skipped along with the other models.
                        if (model.GetType() != typeof(StageConfigModel)) continue;

                        StageConfigModel stageModel = model as StageConfigModel;
                        if (!StageisSelected(stageModel))
                            continue;

                        StageConfigCtrl ctrl = main_form.GetStageConfigCtrl(stageModel.stageType);

                        float rangeAccelRatio = Convert.ToSingle(ctrl.GetGuiAccelTrack());
                        float rampVelocity = Convert.ToSingle(ctrl.GetGuiVelocityTrack());
                        float bandWidth = Convert.ToSingle(ctrl.GetGuiBandWidthTrack());
                        // The limit is accel / (velocity · π). For example, 10 and 1 give about
                        // 3.183099. A zero velocity makes the limit infinite or NaN, and in either
                        // case the comparison below is false.
                        float maxBandWidth = (float)(rangeAccelRatio / (rampVelocity * Math.PI));

                        if (bandWidth > maxBandWidth)
                        {
                            switch (stageModel.stageType)
                            {
                                case StageType.LINEAR_X:
                                    msg = "Linear X Axis";
                                    break;
                                case StageType.LINEAR_Y:
                                    msg = "Linear Y Axis";
                                    break;
                                case StageType.LINEAR_Z:
                                    msg = "Linear Z Axis";
                                    break;
                                case StageType.ROTARY_Y:
                                    msg = "Rotary Y Axis";
                                    break;
                                default:
                                    msg = string.Empty;
                                    break;
                            }
                            // Subtracting half a unit of the sixth decimal before rounding keeps
                            // the result at or below the limit. For example, 0.1234567 becomes
                            // 0.123452, where plain rounding would give 0.123457.
                            ctrl.SetGuiBandWidthTrack(Convert.ToString(Math.Round(maxBandWidth - 0.000005, 6)));
                            MessageBox.Show($"Bandwith Track for the {msg} has been reduced to it's maximum legal value", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                    catch
                    {
                        // Nothing is saved until the track parameters read.
                        MessageBox.Show("Input error: Track parameter", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // This leaves the whole handler. Bandwidths already lowered for earlier
                        // stages stay in their controls, but no ApplyChanges runs.
                        return;
                    }
                }

                // Reached only after every selected stage has passed the bandwidth step. Each
                // control writes its own edits, in this order.
                main_form._stageConfigCtrlA.ApplyChanges();
				main_form._stageConfigCtrlB.ApplyChanges();
				main_form._stageConfigCtrlC.ApplyChanges();
				main_form._stageConfigCtrlR.ApplyChanges();
				main_form._stageTransformCtrl.ApplyChanges();
				main_form._stageScannerCoordinationCtrl.ApplyChanges();



                main_form.UpdateScannerConfigurationFolderOnLinux();



                LogManager.LogMsg("InitScanner", EventsMsgType.Info);
                // The scanner is reinitialized with the transform model's handle after the folder
                // refresh. A failure is only logged, and the dialog stays open.
                var rc2 = (RC)ScanPackLib.InitScanner(main_form.stageTransformModel.sdh);
                if (rc2 != RC.OK)
                {
                    LogManager.LogMsg("InitScanner error", EventsMsgType.Fatal);
                }
            }
        }

        /// <summary>
        /// Flags bits 1, 2 and 4 select X, Y and Z, and the rotary stage counts as selected when
        /// CountsPerRev is above zero. For example, Flags 5 selects X and Z but not Y. Both values
        /// are parsed on every call.
        /// </summary>
        private bool StageisSelected(StageConfigModel stage)
        {
            uint iflags = Convert.ToUInt32(main_form.stageScannerCoordinationModel.xelCoordinationParamsType.Elements("Flags").FirstOrDefault().Value);
            uint cpr = Convert.ToUInt32(main_form.stageTransformModel.xelRotaryData.Elements("CountsPerRev").FirstOrDefault().Value);

            if (stage.stageType == StageType.LINEAR_X && (iflags & 1u) != 0) return true;
            if (stage.stageType == StageType.LINEAR_Y && (iflags & 2u) != 0) return true;
            if (stage.stageType == StageType.LINEAR_Z && (iflags & 4u) != 0) return true;
            if (stage.stageType == StageType.ROTARY_Y && cpr > 0) return true;

			return false;
		}

		private void buttonExit_Click(object sender, EventArgs e)
        {
            // This reset happens even when the user then cancels the exit.
            main_form._stageTransformCtrl.DataContext.ViewModelRotaryTableSettings.WasSetByWizard = false;
            if (HasUnsavedData())
            {
                // Cancel is the default button, so pressing Enter returns to the utility.
                DialogResult result = MessageBox.Show
                    ("You have unsaved data in the XML configuration!" + "\r\r" + "Would you like to exit without saving anyway?" + "\r" + "Click 'OK' to exit without saving." +
                     "\r" + "Click 'Cancel' to return to utility and save data.", "Data unsaved..", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2
                );
                if (result == DialogResult.Cancel)
                    return;
            }
            // Hide keeps this instance alive. MainForm calls Initialize and ShowDialog on it again
            // the next time it is opened.
            Hide();
        }

        /// <summary>
        /// Returns true at the first dirty model, and false for an empty list.
        /// </summary>
        private bool HasUnsavedData()
        {
            foreach (ModelBase mdl in main_form.lstModels)
            {
                if (mdl.DataDirty)
                    return true;
            }
            
            return false;
        }
    }
}
