/*
 * A WinForms editor for the stage transform model. Its text boxes are bound by name to the
 * children of the Xform_3d_type and Rotary_Config_type elements, and its rotary table group holds
 * the axis, encoder counts, station count and direction kept in the shared transform view model.
 * RefreshTransform fills the boxes from the model's elements and the view model with change
 * tracking held off. ApplyChanges writes the boxes back into those same elements and settings,
 * saves StageTransform.xml through the model, and refreshes from what was reloaded. Edits made
 * between the two turn the edited control red and mark the model dirty.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using StageHelperClasses;
using StageModels;
using ViewModels;

namespace StageTransformControl
{
    /// <summary>
    /// Edits StageTransform.xml: the stage to world transform, the rotary configuration and the
    /// rotary table settings of the transform view model.
    /// </summary>
    public class StageTransformCtrl : UserControl
    {
        /// <summary>
        /// Each entry is the name of a child element; the text boxes are named txt plus the entry,
        /// so the element name can be recovered from the box.
        /// </summary>
        private static readonly string[] Stage2WorldFields = { "Xx", "Xy", "Xz", "Yx", "Yy", "Yz", "Zx", "Zy", "Zz", "Dx", "Dy", "Dz" };
        private static readonly string[] RotaryDataFields = { "Enable", "Flags", "Inclination", "Radius", "Width", "AxisHeight", "CountsPerRev" };

        private StageTransformModel stageTransformModel;
        /// <summary>
        /// Starts true, so events raised while building the controls leave the model clean until
        /// the first RefreshTransform ends.
        /// </summary>
        private bool configAutoLoaded = true;

        private GroupBox grBoxStage2World;
        private GroupBox grBoxRotaryData;
        private GroupBox grBoxRotaryTable;
        private RadioButton rdAxisNone;
        private RadioButton rdAxisX;
        private RadioButton rdAxisY;
        private RadioButton rdAxisZ;
        private TextBox txtEncoderCountsPerRevolution;
        private TextBox txtNumberOfStations;
        private CheckBox checkBoxCounterClockwise;

        public ViewModelStageTransform DataContext
        {
            get { return stageTransformModel.ViewModelStageTransform; }
        }

        /// <summary>
        /// True when a rotary table axis is chosen in the control.
        /// </summary>
        public bool CheckToSeeIfWeShouldEnableTheRotaryTable
        {
            // The four axis buttons share one group box, so at most one is checked; choosing X, Y
            // or Z means the table is enabled.
            get { return !rdAxisNone.Checked; }
        }

        public StageTransformCtrl(StageTransformModel model)
        {
            this.stageTransformModel = model;
            this.InitializeComponent();
        }

        /// <summary>
        /// Groups are added bottom to top, since the last DockStyle.Top control sits highest; from
        /// the top this gives stage transform, rotary configuration, then rotary table. Every box,
        /// radio button and checkbox in the rotary table group reports to control_Changed.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.grBoxStage2World = CreateFieldGroup("Stage to world transform (metres per count, metres)", Stage2WorldFields, 4);
            this.grBoxRotaryData = CreateFieldGroup("Rotary configuration", RotaryDataFields, 4);

            this.grBoxRotaryTable = new GroupBox { Text = "Rotary table", Dock = DockStyle.Top, Height = 110 };
            var axisLabel = new Label { Text = "Rotary table axis:", Location = new Point(10, 22), AutoSize = true };
            this.rdAxisNone = new RadioButton { Text = "None", Location = new Point(130, 20), Width = 65, Checked = true };
            this.rdAxisX = new RadioButton { Text = "X", Location = new Point(200, 20), Width = 45 };
            this.rdAxisY = new RadioButton { Text = "Y", Location = new Point(250, 20), Width = 45 };
            this.rdAxisZ = new RadioButton { Text = "Z", Location = new Point(300, 20), Width = 45 };
            var countsLabel = new Label { Text = "Encoder counts per revolution:", Location = new Point(10, 52), AutoSize = true };
            this.txtEncoderCountsPerRevolution = new TextBox { Name = "txtEncoderCountsPerRevolution", Location = new Point(200, 49), Width = 100 };
            var stationsLabel = new Label { Text = "Number of stations:", Location = new Point(320, 52), AutoSize = true };
            this.txtNumberOfStations = new TextBox { Name = "txtNumberOfStations", Location = new Point(440, 49), Width = 60 };
            this.checkBoxCounterClockwise = new CheckBox { Text = "Counterclockwise", Location = new Point(10, 80), AutoSize = true };
            this.grBoxRotaryTable.Controls.AddRange(new Control[] { axisLabel, rdAxisNone, rdAxisX, rdAxisY, rdAxisZ, countsLabel,
                txtEncoderCountsPerRevolution, stationsLabel, txtNumberOfStations, checkBoxCounterClockwise });
            foreach (Control control in this.grBoxRotaryTable.Controls)
            {
                if (control is TextBox)
                    control.TextChanged += this.control_Changed;
                if (control is RadioButton)
                    ((RadioButton)control).CheckedChanged += this.control_Changed;
                if (control is CheckBox)
                    ((CheckBox)control).CheckedChanged += this.control_Changed;
            }

            this.Controls.Add(this.grBoxRotaryTable);
            this.Controls.Add(this.grBoxRotaryData);
            this.Controls.Add(this.grBoxStage2World);
            this.Name = "StageTransformCtrl";
            this.Size = new Size(620, 400);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// One text box per element, named txt + element name, as StageConfigCtrl names its boxes.
        /// </summary>
        private GroupBox CreateFieldGroup(string title, string[] fields, int columns)
        {
            // The height covers the rounded-up number of rows. For example, twelve fields in four
            // columns give 3 rows and 30 + 84 = 114 pixels, and seven fields give 2 rows and 86
            // pixels.
            var group = new GroupBox { Text = title, Dock = DockStyle.Top, Height = 30 + 28 * ((fields.Length + columns - 1) / columns) };
            for (int i = 0; i < fields.Length; i++)
            {
                int x = 10 + (i % columns) * 150;
                int y = 22 + (i / columns) * 28;
                group.Controls.Add(new Label { Text = fields[i], Location = new Point(x, y + 3), Width = 75 });
                var textBox = new TextBox { Name = "txt" + fields[i], Location = new Point(x + 75, y), Width = 65 };
                textBox.TextChanged += this.control_Changed;
                group.Controls.Add(textBox);
            }
            return group;
        }

        private void control_Changed(object sender, EventArgs e)
        {
            Control control = sender as Control;
            // Only user edits, made outside a refresh or a model load, turn the control red and
            // mark the model dirty.
            if (!this.configAutoLoaded && !ModelBase.IsLoading)
            {
                control.ForeColor = Color.Red;
                this.stageTransformModel.DataDirty = true;
            }
            else
                control.ForeColor = Color.Black;
        }

        private static void ShowElement(GroupBox group, XElement element)
        {
            foreach (TextBox textBox in group.Controls.OfType<TextBox>())
            {
                // Substring(3) drops the txt prefix; a missing element or child shows as an empty
                // box.
                XElement child = element?.Elements(textBox.Name.Substring(3)).FirstOrDefault();
                textBox.Text = child?.Value ?? string.Empty;
            }
        }

        private static void StoreElement(GroupBox group, XElement element)
        {
            foreach (TextBox textBox in group.Controls.OfType<TextBox>())
                element.Elements(textBox.Name.Substring(3)).FirstOrDefault().Value = textBox.Text.Trim();
        }

        /// <summary>
        /// Shows the model's transform and the view model's rotary table settings.
        /// </summary>
        public void RefreshTransform()
        {
            this.configAutoLoaded = true;
            try
            {
                // A box shown again with the value it holds raises no change event, so every
                // control of the groups is set back to black first.
                foreach (Control group in this.Controls)
                    foreach (Control control in group.Controls)
                        control.ForeColor = Color.Black;
                ShowElement(this.grBoxStage2World, this.stageTransformModel.xelStage2World);
                ShowElement(this.grBoxRotaryData, this.stageTransformModel.xelRotaryData);

                var vm = DataContext;
                // An axis shows as checked only when the view model has the table enabled; when it
                // is disabled, all three are cleared and None is checked.
                this.rdAxisX.Checked = vm.IsEnabled && vm.IsEnabledAxisX;
                this.rdAxisY.Checked = vm.IsEnabled && vm.IsEnabledAxisY;
                this.rdAxisZ.Checked = vm.IsEnabled && vm.IsEnabledAxisZ;
                this.rdAxisNone.Checked = !(this.rdAxisX.Checked || this.rdAxisY.Checked || this.rdAxisZ.Checked);
                this.txtEncoderCountsPerRevolution.Text = vm.ViewModelRotaryTableSettings.EncoderCountsPerRevolution.ToString();
                this.txtNumberOfStations.Text = vm.ViewModelRotaryTableSettings.NumberOfStations.ToString();
                this.checkBoxCounterClockwise.Checked = vm.ViewModelRotaryTableSettings.CounterClockwise;
            }
            catch (Exception ex)
            {
                LogManager.LogMsg(string.Format("Error showing the stage transform: {0}", ex.Message), EventsMsgType.Fatal);
            }
            finally
            {
                // Cleared in finally, so later edits are tracked even if showing the values threw.
                this.configAutoLoaded = false;
            }
        }

        /// <summary>
        /// Writes the edited values into the model's elements and the view model, saves
        /// StageTransform.xml and shows the result.
        /// </summary>
        public void ApplyChanges()
        {
            try
            {
                // The boxes are stored into the model's elements first, because Dx and Dy below
                // are read back from the element just written.
                StoreElement(this.grBoxStage2World, this.stageTransformModel.xelStage2World);
                StoreElement(this.grBoxRotaryData, this.stageTransformModel.xelRotaryData);

                var vm = DataContext;
                var settings = vm.ViewModelRotaryTableSettings;
                // The enabled state follows the axis choice, and ModelDataToXmlFile uses it to
                // decide whether the view model's Dx and Dy overwrite the element's.
                vm.IsEnabled = CheckToSeeIfWeShouldEnableTheRotaryTable;
                vm.IsEnabledAxisX = this.rdAxisX.Checked;
                vm.IsEnabledAxisY = this.rdAxisY.Checked;
                vm.IsEnabledAxisZ = this.rdAxisZ.Checked;
                UtilityMethods.ConvertTextToUint(this.txtEncoderCountsPerRevolution.Text, x => settings.EncoderCountsPerRevolution = x);
                UtilityMethods.ConvertTextToUint(this.txtNumberOfStations.Text, x => settings.NumberOfStations = x);
                settings.CounterClockwise = this.checkBoxCounterClockwise.Checked;
                // The rotary table's distances from the origin take the stage transform's Dx and
                // Dy, so the view model holds the offsets typed in the stage transform group.
                UtilityMethods.ConvertTextToFloat(this.stageTransformModel.xelStage2World.Element("Dx").Value, x => settings.DistanceFromOriginX = x);
                UtilityMethods.ConvertTextToFloat(this.stageTransformModel.xelStage2World.Element("Dy").Value, x => settings.DistanceFromOriginY = x);

                this.stageTransformModel.ModelDataToXmlFile();
                this.stageTransformModel.DataDirty = false;
            }
            catch (Exception ex)
            {
                LogManager.LogMsg(string.Format("Error applying the stage transform: {0}", ex.Message), EventsMsgType.Fatal);
            }
            // Called after success or failure, so the controls show the reloaded model and return
            // to black.
            RefreshTransform();
        }
    }
}
