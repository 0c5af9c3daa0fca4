/*
 * Shows a live status panel for three stage axes by polling the scanner library every 500 ms.
 * StartStopStageStatusMonitor registers a thread-pool wait on an auto-reset event, and each
 * timeout runs StageStatusMonitorCallback, which posts the real work to the UI thread with
 * BeginInvoke. That work reads per-axis stage status, the stage position, the sync-domain event
 * bits and the encoder counts, and writes them into the text boxes. Signalling the event stops
 * polling, because the next callback sees a signalled wait instead of a timeout and unregisters
 * itself. The owning MainForm supplies the display units and receives the encoder counts through
 * its stage transform model.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ScanPackHelper;
using StageHelperClasses;
using StageModels;
using ViewModels;

namespace StageConfigurationUtility2
{
    /// <summary>
    /// Class that is implementing the Status monitor user control class.
    /// </summary>
    public partial class StatusMonitorCtrl : UserControl
    {
        /// <summary>
        /// Status monitor update interval in milliseconds
        /// </summary>
        private int monitoringInterval = 500;
        /// <summary>
        /// Stop signal for the polling wait: while it stays unset, the registered wait keeps timing
        /// out every monitoringInterval ms, and setting it ends the wait with timedOut false.
        /// </summary>
        private AutoResetEvent _stop = new AutoResetEvent(false);

        /// <summary>
        /// handle to the scanner. specfic stage scanner is passed in as a parameter to this controls.
        /// </summary>
        public uint scannerHandle;
        /// <summary>
        /// Main form that gives access to all the controls passed in as parameters
        /// </summary>
        private MainForm main_form;
        /// <summary>
        /// status structure that gets the status of the stage using an api call
        /// </summary>
        private ScanPackHelper.Stage_status_type status;

        /// <summary>
        /// contructor that initializes an instance of the status monitor control 
        /// </summary>
        /// <param name="main"></param>
        public StatusMonitorCtrl(MainForm main)
        {
            InitializeComponent();

            // Kept so the poll can read the display units from the basic tests control and pass
            // encoder counts to the stage transform model.
            main_form = main;
        }

        //=================================================================================
        /// <summary>
        /// Starts stage monitor polling timer
        /// </summary>
        /// <param name="start"></param>
        public void StartStopStageStatusMonitor(bool start)
        {
            // A new holder is created on each call; only the start branch uses it, handing it to
            // the callback as its state.
            TaskInfo t = new TaskInfo();
            if (start)
            {
                // Clears a leftover signal from an earlier stop that no wait consumed; without
                // this the new wait would end at once with timedOut false and unregister itself.
                _stop.Reset();

                // With executeOnlyOnce false, the callback repeats after every 500 ms timeout
                // until the event is set; the handle is stored on the shared TaskInfo so the
                // callback can later unregister it.
                t.handle = ThreadPool.RegisterWaitForSingleObject(
                    _stop,
                    StageStatusMonitorCallback,
                    t,
                    this.monitoringInterval,
                    false
                );
            }
            else
            {
                // Releases the wait; the callback then runs with timedOut false and unregisters
                // the handle, so no further polls are scheduled.
                _stop.Set();
            }
        }

        //=================================================================================
        // The thread pool thread will invoke this callback method when the stageStatusMonitor. 

        protected virtual void StageStatusMonitorCallback(object state, bool timedOut)
        {
            // Any exception thrown while posting to the UI thread (for example BeginInvoke on a
            // control without a window handle) is swallowed by the empty catch below, and the wait
            // stays registered.
            try
            {
                TaskInfo t = (TaskInfo)state;
                // The handle is null if the callback runs before RegisterWaitForSingleObject has
                // returned and been stored, so the check avoids dereferencing it.
                if (!timedOut && (t.handle != null))
                {
                    t.handle.Unregister(null);
                }
                // Only timeouts poll; a signalled call has just unregistered and does nothing
                // more.
                if(timedOut)
                    this.BeginInvoke(
                        (MethodInvoker)delegate
                        {
                            // Runs on the UI thread, so controls can be written directly; the
                            // thread-pool callback returns without waiting for it.
                            try
                            {
                                SPK_RC rc = SPK_RC.SPK_SUCCESS;
                                string strCommand = string.Empty;
                                string txtStatus = string.Empty;
                                Color color;
                                string strInitialized = string.Empty;

                                // Starts at zero so the position boxes show 0.000000 for any axis
                                // the library does not fill.
                                Point_3d_type ptEncoderCounts = new Point_3d_type { x=0, y=0, z=0};

                                //The status is returned as part of the message.
                                for (uint stage = 0; stage < 3; stage++)
                                {
                                    // The shared status field is overwritten for each of stages 0,
                                    // 1 and 2, which map to the A, B and C columns.
                                    rc = (SPK_RC)ScanPackLib.spk_get_stage_status( scannerHandle,                         
                                                                                   stage, ref status );

                                    // A failed status read returns from the delegate, skipping the
                                    // remaining stages and the position, start-mark and encoder
                                    // updates for this tick.
                                    if (rc == SPK_RC.SPK_SUCCESS)
                                    {
                                        // A command value outside these cases leaves strCommand as
                                        // set for the previous stage in this tick, or empty for
                                        // stage 0.
                                        switch ((STAGE_CMD)status.CmdStatus)
                                        {
                                            case STAGE_CMD.OFF: strCommand = "OFF"; break;
                                            case STAGE_CMD.SETPOS: strCommand = "SETPOS"; break;
                                            case STAGE_CMD.HOME: strCommand = "HOME"; break;
                                            case STAGE_CMD.JOG: strCommand = "JOG"; break;
                                            case STAGE_CMD.MOVE: strCommand = "MOVE"; break;
                                            case STAGE_CMD.ATRACK: strCommand = "ATRACK"; break;
                                            case STAGE_CMD.PTRACK: strCommand = "PTRACK"; break;
                                            case STAGE_CMD.ERR: strCommand = "ERR"; break;
                                        }
                                        // A zero HomeSensor shows OFF on light green; any nonzero
                                        // value shows ON on tomato.
                                        txtStatus = (status.HomeSensor == 0) ? "OFF" : "ON";
                                        color = (status.HomeSensor == 0) ? Color.LightGreen : Color.Tomato;
                                        strInitialized = (status.Initialized == 0) ? "NO" : "YES";

                                        switch (stage)
                                        {
                                            case 0:
                                                // Text and colour are written only when the text
                                                // changes, avoiding redraws on every 500 ms tick;
                                                // count and position error below are always
                                                // rewritten.
                                                if (txtCmdStatusA.Text != strCommand)
                                                {
                                                    txtCmdStatusA.Text = strCommand;
                                                }
                                                if (txtHomeSensStatusA.Text != txtStatus)
                                                {
                                                    txtHomeSensStatusA.Text = txtStatus;
                                                    txtHomeSensStatusA.BackColor = color;
                                                }
                                                if (txtHomedA.Text != strInitialized)
                                                {
                                                    txtHomedA.Text = strInitialized;
                                                }
                                                txtPosA.Text = string.Format("{0}", status.Count);
                                                txtPosErrA.Text = string.Format("{0}", status.PosError);
                                                break;
                                            case 1:
                                                if (txtCmdStatusB.Text != strCommand)
                                                {
                                                    txtCmdStatusB.Text = strCommand;
                                                }
                                                if (txtHomeSensStatusB.Text != txtStatus)
                                                {
                                                    txtHomeSensStatusB.Text = txtStatus;
                                                    txtHomeSensStatusB.BackColor = color;
                                                }
                                                if (txtHomedB.Text != strInitialized)
                                                {
                                                    txtHomedB.Text = strInitialized;
                                                }
                                                txtPosB.Text = string.Format("{0}", status.Count);
                                                txtPosErrB.Text = string.Format("{0}", status.PosError);
                                                break;
                                            case 2:
                                                if (txtCmdStatusC.Text != strCommand)
                                                {
                                                    txtCmdStatusC.Text = strCommand;
                                                }
                                                if (txtHomeSensStatusC.Text != txtStatus)
                                                {
                                                    txtHomeSensStatusC.Text = txtStatus;
                                                    txtHomeSensStatusC.BackColor = color;
                                                }
                                                if (txtHomedC.Text != strInitialized)
                                                {
                                                    txtHomedC.Text = strInitialized;
                                                }
                                                txtPosC.Text = string.Format("{0}", status.Count);
                                                txtPosErrC.Text = string.Format("{0}", status.PosError);
                                                break;
                                        }
                                    }
                                    else
                                        return;
                                }

                                //set the stage position
                                rc = (SPK_RC)ScanPackLib.spk_get_stage_position(scannerHandle, ref ptEncoderCounts);
                                // A failed position read is only logged; the boxes below are still
                                // written from the struct.
                                if (rc != SPK_RC.SPK_SUCCESS)
                                {
                                    LogManager.LogMsg("spk_get_stage_position error", EventsMsgType.Fatal);
                                }

                                // In COUNTS mode the raw values are shown; otherwise each is
                                // multiplied by UnitsPerMeter, e.g. 2000 counts with a scale of
                                // 0.0001 displays 0.200000.
                                float scale =
                                    main_form._stageBasicTestsCtrl.Units == TestsCtrl.TestUnits.COUNTS ? 1.0f
                                    : main_form._stageBasicTestsCtrl.UnitsPerMeter;

                                // Six decimal places are always shown, even in COUNTS mode, e.g.
                                // 150 becomes 150.000000.
                                textBoxPositionA.Text = string.Format("{0:0.000000}", ptEncoderCounts.x * scale);
                                textBoxPositionB.Text = string.Format("{0:0.000000}", ptEncoderCounts.y * scale);
                                textBoxPositionC.Text = string.Format("{0:0.000000}", ptEncoderCounts.z * scale);

                                //get the start mark signal
                                var bridgeStatus = new ScanPackHelper.ScanPackLib.Bridge_status_t();

                                //The status is returned as part of the message.
                                rc = (SPK_RC)ScanPackHelper.ScanPackLib.spk_get_sync_domain_status(scannerHandle, ref bridgeStatus);
                                if (rc != SPK_RC.SPK_SUCCESS)
                                {
                                    LogManager.LogMsg("spk_get_sync_domain_status error", EventsMsgType.Fatal);
                                }

                                // update the edit field
                                //EventCode - 0 No events, 1:Start mark received, 2: end mark received, 4: Start mark timeout,
                                textBoxStartMarkSignal.Text = string.Format("{0}", (bridgeStatus.EventStatus & 0x0004));

                                // A fresh zeroed struct, separate from ptEncoderCounts, receives
                                // the encoder counts.
                                Point_3d_type encoderCounts = new Point_3d_type();
                                encoderCounts.x = 0; encoderCounts.y = 0; encoderCounts.z = 0;
                                rc = (SPK_RC)ScanPackLib.spk_get_encoder_count(scannerHandle, ref encoderCounts);
                                if (rc != SPK_RC.SPK_SUCCESS)
                                {
                                    LogManager.LogMsg(string.Format("spk_get_encoder_count error {0}", rc), EventsMsgType.Fatal);
                                    // On failure the error code is logged and the three encoder
                                    // boxes are emptied so stale counts are not left on screen.
                                    ClearEncoderCountFields();
                                }
                                else
                                {
                                    SetEncoderCountFields(encoderCounts);
                                }
                            }
                            catch (Exception ex)
                            {
                                // Logs errors from the UI-thread work without letting them escape
                                // BeginInvoke; a failure mid-way leaves the boxes written before
                                // it unchanged.
                                LogManager.LogMsg(string.Format("Exception caught in StageStatusMonitorCallback: {0}", ex), EventsMsgType.Fatal);
                            }
                        }
                    );
            }
            catch
            {
            }
        }
        //=================================================================================

        internal class TaskInfo
        {
            /// <summary>
            /// Set after registration by StartStopStageStatusMonitor and read by the callback
            /// through the same object, so both see the assigned handle.
            /// </summary>
            public RegisteredWaitHandle handle = null;
        }
        //=================================================================================

        private void ClearEncoderCountFields()
        {
            textBoxEncoderCountAxisA.Clear();
            textBoxEncoderCountAxisB.Clear();
            textBoxEncoderCountAxisC.Clear();
        }

        private string ToTextFromFloat(float encoderCount)
        {
            // Rounds the float to an integer with the helper before formatting, so the encoder
            // boxes show whole counts.
            return string.Format("{0}", UtilityMethods.RoundFloatToInt(encoderCount));
        }

        /// <summary>
        /// Passes the counts to the stage transform view model first, then writes the rounded x, y
        /// and z values to the A, B and C boxes.
        /// </summary>
        private void SetEncoderCountFields(Point_3d_type encoderCounts)
        {
            ((ModelBase)main_form.stageTransformModel).ViewModelStageTransform.InformEncoderCounts(encoderCounts);
            textBoxEncoderCountAxisA.Text = ToTextFromFloat(encoderCounts.x);
            textBoxEncoderCountAxisB.Text = ToTextFromFloat(encoderCounts.y);
            textBoxEncoderCountAxisC.Text = ToTextFromFloat(encoderCounts.z);
        }
    }
}
