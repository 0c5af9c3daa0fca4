/*
 * Nested helper types for the WizardForm partial class: private numeric constants, a navigation
 * Direction enum and an EncoderMonitor record. EncoderMonitor groups a registered wait handle with
 * the previous world position and the current stage type, so that these three travel together as
 * one unit.
 */
using AeroWizard;
using Ookii.Dialogs.WinForms;
using ScanPackHelper;
using StageConfigControl;
using StageConfigurationUtility2.Events;
using StageHelperClasses;
using StageModels;
using StageTransformControl;
using System.Threading;
using System.Windows.Forms;
using ViewModels;

namespace StageConfigurationUtility2
{
    public partial class WizardForm : Form
    {
        #region ClassMembers

        /// <summary>
        /// Private to WizardForm, so these values are reachable only from its own partial files.
        /// </summary>
        private static class Constants
        {
            public const double STAGE_SPEED_SCALE_LINEAR_MEDIUM = 3.16; //m/s
            public const double STAGE_SPEED_SCALE_LINEAR_SLOW = 0.316; //m/s
            public const double STAGE_SPEED_SCALE_LINEAR_FAST = 31.6; //m/s
            public const double STAGE_SPEED_SCALE_ROTARY_MEDIUM = 3.16; //revs/s
            public const double STAGE_SPEED_SCALE_ROTARY_SLOW = 0.316; //revs/s
            public const double STAGE_SPEED_SCALE_ROTARY_FAST = 31.6; //revs/s
            public const double STAGE_TYPE_SCALE_LINEAR = 0.02;
            public const double STAGE_TYPE_SCALE_ROTARY = 1;
            public const double DEPTH_OF_FOCUS_Z = 0.00025;
            public const int SIMULATOR_COUNTS_PER_METER = 1000000;
        }

        /// <summary>
        /// Navigation direction; Next and Back name Forward and Backward.
        /// </summary>
        public enum Direction
        {
            Backward,
            Forward,
            Stasis,
            /// <summary>
            /// Aliases share underlying values, so Next equals Forward and Back equals Backward;
            /// ToString on such a value may give either name.
            /// </summary>
            Next = Forward,
            Back = Backward
        }

        internal class EncoderMonitor
        {
            /// <summary>
            /// Public mutable fields with no initializers, so handle stays null and the other
            /// fields hold their defaults until they are assigned.
            /// </summary>
            public System.Threading.RegisteredWaitHandle handle;
            public Point_3d_type world_position_prev;
            public StageType current_stage_type;

            public EncoderMonitor()
            {
            }

        };
        #endregion

    }
}
