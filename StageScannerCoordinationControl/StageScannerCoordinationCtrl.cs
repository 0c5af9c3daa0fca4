/*
 * A WinForms editor for the coordination model, with a mode box, one checkbox per
 * COORDINATION_FLAGS name and two six-box groups for the in-view segment and its hysteresis.
 * RefreshCoordination copies the model into the controls with configAutoLoaded set, so the change
 * handler leaves them black and the model clean. After a refresh, any edit turns the control red
 * and marks the model dirty. A caller can run CheckInView to validate the two groups. ApplyChanges
 * then writes mode and flags into the model's element, replaces each segment that parses, saves
 * the file and refreshes the controls from the reloaded model.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using ScanPackHelper;
using StageHelperClasses;
using StageModels;

namespace StageScannerCoordinationControl
{
    /// <summary>
    /// Edits CoordinationParams.xml: the coordination mode, its flags, and the in-view box with its
    /// hysteresis (metres).
    /// </summary>
    public class StageScannerCoordinationCtrl : UserControl
    {
        /// <summary>
        /// The box order matches the value order used by SegmentValues and ToSegment: Start x y z,
        /// then End x y z. Each box's Tag holds its name, and Array.IndexOf maps a box to its slot.
        /// </summary>
        private static readonly string[] PointFields = { "StartX", "StartY", "StartZ", "EndX", "EndY", "EndZ" };

        private StageScannerCoordinationModel coordinationModel;
        /// <summary>
        /// Starts true, so events raised while the controls are built do not mark the model dirty.
        /// It turns false only at the end of RefreshCoordination.
        /// </summary>
        private bool configAutoLoaded = true;

        private TextBox txtMode;
        private GroupBox grBoxFlags;
        private GroupBox grBoxInView;
        private GroupBox grBoxInViewHyst;

        public StageScannerCoordinationCtrl(StageScannerCoordinationModel model)
        {
            this.coordinationModel = model;
            this.InitializeComponent();
        }

        /// <summary>
        /// Groups are added bottom to top because, with DockStyle.Top, the last added control sits
        /// highest; from the top this gives mode, flags, in view, then hysteresis. The flags group
        /// has two columns 330 pixels apart and is sized for its rows: five names give (5 + 1) / 2
        /// = 3 rows and a height of 25 + 66 = 91.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.grBoxInViewHyst = CreatePointGroup("In view hysteresis (m)", "Hyst");
            this.grBoxInView = CreatePointGroup("In view (m)", "InView");

            string[] flagNames = Enum.GetNames(typeof(COORDINATION_FLAGS));
            this.grBoxFlags = new GroupBox { Text = "Flags", Dock = DockStyle.Top, Height = 25 + 22 * ((flagNames.Length + 1) / 2) };
            for (int i = 0; i < flagNames.Length; i++)
            {
                // The Tag holds the flag's name, as StageConfigCtrl tags its checkboxes.
                var checkBox = new CheckBox { Text = flagNames[i], Tag = flagNames[i], Location = new Point(10 + (i % 2) * 330, 20 + (i / 2) * 22), Width = 320 };
                checkBox.CheckedChanged += this.control_Changed;
                this.grBoxFlags.Controls.Add(checkBox);
            }

            var modePanel = new Panel { Dock = DockStyle.Top, Height = 30 };
            modePanel.Controls.Add(new Label { Text = "Mode:", Location = new Point(10, 7), AutoSize = true });
            this.txtMode = new TextBox { Name = "txtMode", Location = new Point(60, 4), Width = 60 };
            this.txtMode.TextChanged += this.control_Changed;
            modePanel.Controls.Add(this.txtMode);

            this.Controls.Add(this.grBoxInViewHyst);
            this.Controls.Add(this.grBoxInView);
            this.Controls.Add(this.grBoxFlags);
            this.Controls.Add(modePanel);
            this.Name = "StageScannerCoordinationCtrl";
            this.Size = new Size(680, 420);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Lays the six boxes out as two rows of three, 200 pixels apart. For example, the fifth
        /// field, EndY, has its label at x 210, y 51, and its box 55 pixels to the right. Box names
        /// carry the prefix, so the boxes in the two groups have distinct names.
        /// </summary>
        private GroupBox CreatePointGroup(string title, string prefix)
        {
            var group = new GroupBox { Text = title, Dock = DockStyle.Top, Height = 80 };
            for (int i = 0; i < PointFields.Length; i++)
            {
                int x = 10 + (i % 3) * 200;
                int y = 20 + (i / 3) * 28;
                group.Controls.Add(new Label { Text = PointFields[i], Location = new Point(x, y + 3), Width = 55 });
                var textBox = new TextBox { Name = "txt" + prefix + PointFields[i], Tag = PointFields[i], Location = new Point(x + 55, y), Width = 120 };
                textBox.TextChanged += this.control_Changed;
                group.Controls.Add(textBox);
            }
            return group;
        }

        private void control_Changed(object sender, EventArgs e)
        {
            Control control = sender as Control;
            // An edit counts only outside a refresh and outside a model load; then the control
            // turns red and the model is marked dirty. Otherwise the control is reset to black.
            if (!this.configAutoLoaded && !ModelBase.IsLoading)
            {
                control.ForeColor = Color.Red;
                this.coordinationModel.DataDirty = true;
            }
            else
                control.ForeColor = Color.Black;
        }

        private static float[] SegmentValues(Linesegment_type segment)
        {
            return new[] { segment.Start.x, segment.Start.y, segment.Start.z, segment.End.x, segment.End.y, segment.End.z };
        }

        private static void ShowSegment(GroupBox group, Linesegment_type segment)
        {
            float[] values = SegmentValues(segment);
            // Each text box in the group must carry one of the six names as its Tag.
            foreach (TextBox textBox in group.Controls.OfType<TextBox>())
                textBox.Text = values[Array.IndexOf(PointFields, (string)textBox.Tag)].ToString(CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Parses the six boxes of a group; null when one of them is not a number.
        /// </summary>
        private static float[] ReadSegment(GroupBox group)
        {
            float[] values = new float[PointFields.Length];
            foreach (TextBox textBox in group.Controls.OfType<TextBox>())
            {
                float value;
                // Parsing uses the current culture, as ShowSegment does, and the first box that
                // fails to parse makes the whole group unreadable.
                if (!float.TryParse(textBox.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out value))
                    return null;
                values[Array.IndexOf(PointFields, (string)textBox.Tag)] = value;
            }
            return values;
        }

        private static Linesegment_type ToSegment(float[] values)
        {
            var segment = new Linesegment_type();
            segment.Start.x = values[0];
            segment.Start.y = values[1];
            segment.Start.z = values[2];
            segment.End.x = values[3];
            segment.End.y = values[4];
            segment.End.z = values[5];
            return segment;
        }

        /// <summary>
        /// Shows the model's mode, flags and in-view values.
        /// </summary>
        public void RefreshCoordination()
        {
            this.configAutoLoaded = true;
            try
            {
                // A box shown again with the value it holds raises no change event, so every
                // control of the groups is set back to black first.
                foreach (Control group in this.Controls)
                    foreach (Control control in group.Controls)
                        control.ForeColor = Color.Black;
                this.txtMode.Text = this.coordinationModel.CoordinationParams.Mode.ToString();
                uint flags = this.coordinationModel.CoordinationParams.Flags;
                foreach (CheckBox checkBox in this.grBoxFlags.Controls.OfType<CheckBox>())
                {
                    // Each checkbox's Tag is parsed back to its enum value, and the box is ticked
                    // when that bit is set in Flags. For example, with Flags 5, the boxes whose
                    // values are 1 and 4 are ticked.
                    uint flag = (uint)(COORDINATION_FLAGS)Enum.Parse(typeof(COORDINATION_FLAGS), checkBox.Tag.ToString());
                    checkBox.Checked = (flags & flag) != 0;
                }
                ShowSegment(this.grBoxInView, this.coordinationModel.inView);
                ShowSegment(this.grBoxInViewHyst, this.coordinationModel.inViewHyst);
            }
            finally
            {
                // Cleared in finally, so even an exception while showing values still lets later
                // edits mark the model dirty.
                this.configAutoLoaded = false;
            }
        }

        /// <summary>
        /// RC.ERROR, with a message, when an in-view or hysteresis value is not a number or a Start
        /// exceeds its End; otherwise RC.OK.
        /// </summary>
        public RC CheckInView()
        {
            // The in-view group is checked before the hysteresis group, and the first error ends
            // the check.
            foreach (GroupBox group in new[] { this.grBoxInView, this.grBoxInViewHyst })
            {
                float[] values = ReadSegment(group);
                string error = null;
                if (values == null)
                    error = string.Format("{0}: every value must be a number.", group.Text);
                else
                {
                    // Each axis compares Start against End, x then y then z, stopping at the first
                    // failure. For example, StartX 0.2 with EndX 0.1 gives "StartX must not exceed
                    // EndX".
                    for (int i = 0; i < 3 && error == null; i++)
                        if (values[i] > values[i + 3])
                            error = string.Format("{0}: {1} must not exceed {2}.", group.Text, PointFields[i], PointFields[i + 3]);
                }
                if (error != null)
                {
                    LogManager.LogMsg(error, EventsMsgType.Fatal);
                    // The dialog appears only once the control has a window handle; the message is
                    // logged in every case.
                    if (this.IsHandleCreated)
                        MessageBox.Show(error, "In view", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return RC.ERROR;
                }
            }
            return RC.OK;
        }

        /// <summary>
        /// Writes mode, flags and in-view values into the model's elements, saves
        /// CoordinationParams.xml and shows the result.
        /// </summary>
        public void ApplyChanges()
        {
            try
            {
                uint mode;
                // A mode that is not an unsigned integer leaves the model's mode as it was.
                if (uint.TryParse(this.txtMode.Text, out mode))
                    this.coordinationModel.CoordinationParams.Mode = mode;
                uint flags = this.coordinationModel.CoordinationParams.Flags;
                foreach (CheckBox checkBox in this.grBoxFlags.Controls.OfType<CheckBox>())
                {
                    uint flag = (uint)(COORDINATION_FLAGS)Enum.Parse(typeof(COORDINATION_FLAGS), checkBox.Tag.ToString());
                    flags.SetFlag(checkBox.Checked, flag);
                }
                this.coordinationModel.CoordinationParams.Flags = flags;
                // Mode and Flags are also written into the element, because ModelDataToXmlFile
                // saves the elements, not CoordinationParams.
                this.coordinationModel.xelCoordinationParamsType.Element("Mode").Value = this.coordinationModel.CoordinationParams.Mode.ToString();
                this.coordinationModel.xelCoordinationParamsType.Element("Flags").Value = flags.ToString();

                float[] inView = ReadSegment(this.grBoxInView);
                float[] inViewHyst = ReadSegment(this.grBoxInViewHyst);
                // A group that does not parse keeps the model's previous segment.
                if (inView != null)
                    this.coordinationModel.inView = ToSegment(inView);
                if (inViewHyst != null)
                    this.coordinationModel.inViewHyst = ToSegment(inViewHyst);
                // The elements must be rebuilt before saving, or the old segment elements would be
                // written.
                this.coordinationModel.UpdateInViewElements();

                this.coordinationModel.ModelDataToXmlFile();
                this.coordinationModel.DataDirty = false;
            }
            catch (Exception ex)
            {
                LogManager.LogMsg(string.Format("Error applying the coordination parameters: {0}", ex.Message), EventsMsgType.Fatal);
            }
            // Runs after success or failure, showing whatever the model holds after the reload.
            RefreshCoordination();
        }
    }
}
