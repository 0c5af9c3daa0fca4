/*
 * Edits one stage's parameters, which are held as an XML element in a shared model. Text values
 * appear in text boxes, and the bit flags of a packed "Config" number appear in check boxes and
 * radio buttons. RefreshConfig copies the element into the controls through ShowParams while
 * change tracking is off, then turns tracking on, so later user edits paint the control red and
 * set the model's DataDirty. ApplyChanges runs the reverse path: ConvertGuiToStageParamsXelement
 * writes each text box to the element of the same name and each flag control into a Config bit,
 * the model writes its file, and the controls are shown again. Text boxes are matched to data by
 * name, and flag controls by their Tag parsed as STAGE_CONFIG.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using System.Windows.Forms;
using static ScanPackHelper.ScanPackLib;
using StageModels;
using StageHelperClasses;

namespace StageConfigControl
{
    public class StageConfigCtrl : UserControl
    {
        /// <summary>
        /// Shared model that supplies xelStageParams, stageName, DataDirty and ModelDataToXmlFile;
        /// the load, save and change-tracking paths all go through it.
        /// </summary>
        private StageConfigModel stageConfigModel;
        /// <summary>
        /// While true, the change handlers paint the sender black and leave DataDirty alone. It
        /// stays true from construction until the first RefreshConfig finishes, so values loaded by
        /// code are not counted as user edits.
        /// </summary>
        private bool configAutoLoaded = true;

        private IContainer components;
        private TextBox txtAccelTrack;
        private CheckBox checkBoxHomePolarity;
        private TextBox txtAccelMax;
        private CheckBox checkBoxHomeSingleEnded;
        private TextBox txtBandWidthTrack;
        private CheckBox checkBoxDirection;
        private TextBox txtVelocityTrack;
        private CheckBox checkBoxOutputEn;
        private TextBox txtVelocityHome;
        private TextBox txtVelocityMax;
        private TextBox txtCountWrap;
        private CheckBox checkBoxClearEn;
        private TextBox txtCountMax;
        private CheckBox checkBoxAutoWrap;
        private TextBox txtCountMin;
        private CheckBox checkBoxAutoInitStages;
        private CheckBox checkBoxAutoClrStages;
        private TextBox txtPulseWidthUsec;
        private Label label16;
        private Label label7;
        private Label label15;
        private Label label8;
        private Label label14;
        private Label label9;
        private Label label13;
        private Label label10;
        private Label label12;
        private Label label11;
        private GroupBox grBoxStageParams;
        private GroupBox grBoxSoftFlags;
        private CheckBox chkAutoForce;
        private GroupBox grEncType;
        private RadioButton rdCCCCW;
        private RadioButton rdPulseDir;
        private RadioButton rdbQuadrature;
        private GroupBox grBoxHome;
        private GroupBox grControllerSettings;
        private CheckBox chkSimulateEncoder;
        private CheckBox checkBoxInitializeFirst;
        private ToolTip toolTipStages;
        private TextBox txtIndexOffset;
        private Label labelIndexOffset;

        public StageConfigCtrl(StageConfigModel model)
        {
            this.stageConfigModel = model;
            this.configAutoLoaded = true;
            this.InitializeComponent();

            // Handlers are attached only after InitializeComponent, so values set by the designer
            // raise no tracked changes. Only text boxes placed directly in grBoxStageParams, and
            // check and radio buttons one group box deeper, are hooked. Labels and deeper nesting
            // are ignored, and the exact type comparison also skips subclasses.
            foreach (Control control in this.grBoxStageParams.Controls)
            {
                if (control.GetType() == typeof(TextBox))
                    ((TextBox)control).TextChanged += new EventHandler(this.tb_TextChanged);

                if (control.GetType() == typeof(GroupBox))
                {
                    foreach (Control control2 in ((GroupBox) control).Controls)
                    {
                        if (control2.GetType() == typeof(CheckBox))
                            ((CheckBox) control2).CheckedChanged += new EventHandler(this.chk_CheckedChanged);
                        if (control2.GetType() == typeof(RadioButton))
                            ((RadioButton) control2).CheckedChanged += new EventHandler(this.rdb_CheckedChanged);
                    }
                }
            }
            // The loop above already hooked rdbQuadrature to rdb_CheckedChanged, so both handlers
            // run for it.
            this.rdbQuadrature.CheckedChanged += new EventHandler(this.rdbQuadrature_CheckedChanged);
        }

        public void rdbQuadrature_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton radio = sender as RadioButton;

            // Acts only when this button becomes checked; its unchecking is handled by
            // rdb_CheckedChanged alone.
            if (radio.Checked)
            {
                if (!this.configAutoLoaded)
                {
                    radio.ForeColor = Color.Red;
                    this.stageConfigModel.DataDirty = true;
                }
                else
                    radio.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Runs both for the radio button that becomes checked and for the one it unchecks in the
        /// same group box, so one user choice paints both red.
        /// </summary>
        public void rdb_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton radio = sender as RadioButton;

            if (!this.configAutoLoaded)
            {
                radio.ForeColor = Color.Red;
                this.stageConfigModel.DataDirty = true;
            }
            else
                radio.ForeColor = Color.Black;
        }

        public void chk_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkbox = sender as CheckBox;

            if (!this.configAutoLoaded)
            {
                checkbox.ForeColor = Color.Red;
                this.stageConfigModel.DataDirty = true;
            }
            else
                checkbox.ForeColor = Color.Black;
        }

        private void tb_TextChanged(object sender, EventArgs e)
        {
            // Also runs when ShowParams assigns Text, so whether that assignment counts as an edit
            // depends only on configAutoLoaded at that moment.
            TextBox textBox = sender as TextBox;

            if (!this.configAutoLoaded)
            {
                textBox.ForeColor = Color.Red;
                this.stageConfigModel.DataDirty = true;
            }
            else
                textBox.ForeColor = Color.Black;
        }

        public void ApplyChanges()
        {
            // The GUI is copied into the model's XML before saving, so ModelDataToXmlFile writes
            // the edited values; DataDirty is cleared only after that write returns.
            this.ConvertGuiToStageParamsXelement(this.grBoxStageParams);
            this.stageConfigModel.ModelDataToXmlFile();
            this.stageConfigModel.DataDirty = false;
            try
            {
                // Reshowing paints controls whose values now match the model black, and any
                // exception from it is dropped.
                this.ShowParams(this.stageConfigModel.xelStageParams);
            }
            catch { }
        }

        /// <summary>
        /// update stageparams in StageConfigCtrl with all data chnages from GUI - doesn't write file back
        /// </summary>
        public void ConvertGuiToStageParamsXelement(GroupBox gr)
        {
            // Each control is copied in its own try, so an exception, such as a missing element or
            // an unknown Tag, is logged and the controls after it are still copied.
            foreach (Control control in gr.Controls)
            {
                try
                {
                    if (control.GetType() == typeof(TextBox))
                    {
                        // Names are expected to start with "txt"; a name shorter than three
                        // characters throws in Substring.
                        TextBox textBox = control as TextBox;
                        // Drops the "txt" prefix to get the element name, so txtCountMax maps to
                        // <CountMax>. A TextBox with no element of that name throws here.
                        string newName = textBox.Name.Substring(3);
                        // FirstOrDefault gives null when no element has that name, and setting
                        // Value on null throws into the catch below.
                        this.stageConfigModel.xelStageParams.Elements(newName).FirstOrDefault().Value = textBox.Text;
                    }

                    if (control.GetType() == typeof(GroupBox))
                    {
                        // An exception here leaves the rest of this group box uncopied, because
                        // the catch wraps the whole top-level control and not each inner control.
                        foreach (Control control2 in ((GroupBox)control).Controls)
                        {
                            if (control2.GetType() == typeof(CheckBox))
                            {
                                CheckBox checkBox = control2 as CheckBox;
                                // A check box with no Tag, or with a Tag that is not a
                                // STAGE_CONFIG name, throws here.
                                STAGE_CONFIG flag = (STAGE_CONFIG)Enum.Parse(typeof(STAGE_CONFIG), checkBox.Tag.ToString());
                                // Config is reread and rewritten for each control, so each flag
                                // builds on the bits set by the ones before it.
                                uint config = Convert.ToUInt32(this.stageConfigModel.xelStageParams.Elements("Config").FirstOrDefault().Value);/// get control config byte
                                SetFlagValueToConfigMember(ref config, flag, checkBox.Checked); /// set flag in cntrol config byte
                                this.stageConfigModel.xelStageParams.Elements("Config").FirstOrDefault().Value = string.Format("{0}", config); /// store into app level structure field
                            }
                            if (control2.GetType() == typeof(RadioButton))
                            {
                                RadioButton radBtn = control2 as RadioButton;
                                // The Quadrature button has no Tag and is not written. Choosing it
                                // unchecks the tagged buttons, which then clear their own bits.
                                if (radBtn.Tag != null)
                                {
                                    STAGE_CONFIG flag = (STAGE_CONFIG)Enum.Parse(typeof(STAGE_CONFIG), radBtn.Tag.ToString());
                                    uint config = Convert.ToUInt32(this.stageConfigModel.xelStageParams.Elements("Config").FirstOrDefault().Value);/// get control config byte
                                    SetFlagValueToConfigMember(ref config, flag, radBtn.Checked); /// set flag in cntrol config byte
                                    this.stageConfigModel.xelStageParams.Elements("Config").FirstOrDefault().Value = string.Format("{0}", config); /// store into app level structure field
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    LogManager.LogMsg(string.Format("Error copying {0} into Stage_params_type of StageParams{1}: {2}", control.Name, stageConfigModel.stageName, ex.Message), EventsMsgType.Fatal);
                }
            }
        }

        /// <summary>
        /// show params from the stage params element
        /// </summary>
        public void ShowParams(XElement xel)
        {
            // Holds the name of the lookup in progress, so the log can report which field failed
            // instead of only the exception message.
            string exceptionField = string.Empty;
            
            // Unlike the copy in the other direction, one try covers the whole pass, so the first
            // failure stops all controls after it from being shown.
            try
            {
                if (this.stageConfigModel.xelStageParams == null) return;

                exceptionField = "Config";
                // Config is read once here, and every flag control below is decoded from this one
                // value.
                uint config = Convert.ToUInt32(this.stageConfigModel.xelStageParams.Elements("Config").FirstOrDefault().Value);

                exceptionField = string.Empty;
                foreach (Control control in this.grBoxStageParams.Controls)
                {
                    if (control.GetType() == typeof(TextBox))
                    {
                        TextBox textBox = control as TextBox;
                        string newName = textBox.Name.Substring(3);
                        exceptionField = newName;
                        string dataValue = this.stageConfigModel.xelStageParams.Elements(newName).FirstOrDefault().Value;
                        exceptionField = string.Empty;
                        // A matching value only resets the color. A differing value is assigned,
                        // which raises the control's change handler, and that handler colors the
                        // control according to configAutoLoaded.
                        if (dataValue == textBox.Text)
                            textBox.ForeColor = Color.Black;
                        else
                            textBox.Text = dataValue;
                    }

                    if (control.GetType() == typeof(GroupBox))
                    {
                        foreach (Control control2 in ((GroupBox)control).Controls)
                        {
                            if (control2.GetType() == typeof(CheckBox))
                            {
                                CheckBox checkBox = control2 as CheckBox;
                                STAGE_CONFIG flag = (STAGE_CONFIG)Enum.Parse(typeof(STAGE_CONFIG), checkBox.Tag.ToString());
                                bool flagValue = GetFlagValueFromConfigMember(config, flag);
                                if (flagValue == checkBox.Checked)
                                    checkBox.ForeColor = Color.Black;
                                else
                                    checkBox.Checked = flagValue;
                            }
                            if (control2.GetType() == typeof(RadioButton))
                            {
                                RadioButton radioButton = control2 as RadioButton;

                                // The Tag-less button is Quadrature, which has no bit of its own
                                // and is derived from the other two signal types.
                                if (radioButton.Tag == null)
                                {
                                    /// this is just an indicator, so reversing the logic for the other two stage configs
                                    bool crossValue;
                                    bool isPulseDir, isCWCCW;
                                    isPulseDir = GetFlagValueFromConfigMember(config, STAGE_CONFIG.PULSE_DIR);
                                    isCWCCW = GetFlagValueFromConfigMember(config, STAGE_CONFIG.CC_CCW);
                                    // Example: with PULSE_DIR and CC_CCW both clear, crossValue is
                                    // true and Quadrature is checked; if either is set, it is
                                    // false.
                                    crossValue = (!(isPulseDir | isCWCCW));

                                    if (crossValue == radioButton.Checked)
                                        radioButton.ForeColor = Color.Black;
                                    else
                                        radioButton.Checked = crossValue;
                                    // Skipping on here avoids Enum.Parse on the null Tag below.
                                    continue;
                                }

                                STAGE_CONFIG flag = (STAGE_CONFIG)Enum.Parse(typeof(STAGE_CONFIG), radioButton.Tag.ToString());
                                bool flagValue = GetFlagValueFromConfigMember(config, flag);

                                if (flagValue == radioButton.Checked)
                                    radioButton.ForeColor = Color.Black;
                                else
                                    radioButton.Checked = flagValue;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                string fieldOrException = string.IsNullOrEmpty(exceptionField) ? 
                    "Exception: " + ex.Message : 
                    "Field: " + exceptionField;
                LogManager.LogMsg(string.Format("Error parsing parameters of Stage_params_type in: StageParams{0}, {1}", stageConfigModel.stageName, fieldOrException), EventsMsgType.Fatal);
            }
        }

        /// <summary>
        /// get the value of a flag from stg.Config byte
        /// </summary>
        private bool GetFlagValueFromConfigMember(uint config, STAGE_CONFIG flag)
        {
            // All bits of flag must be set. Example with config 5 (binary 101): flag 4 gives 4 ==
            // 4, true; flag 6 gives 4 != 6, false.
            if ((config & (uint)flag) == (uint)flag)
                return true;
            return false;
        }

        /// <summary>
        /// Sets a flag in the stg.config bit field
        /// </summary>
        private void SetFlagValueToConfigMember(ref uint config, STAGE_CONFIG flag, bool val)
        {
            // Bits outside flag are kept. Example: config 5, flag 4, val false gives 5 & ~4 = 1;
            // config 1, flag 4, val true gives 1 | 4 = 5.
            if (val)
                config |= (uint)flag;
            else
                config &= ~((uint)flag);
        }

        private STAGE_CONFIG GetEnumConfigValue(CheckBox chk)
        {
            STAGE_CONFIG cfg = 0;

            if (chk.Checked)
            {
            }
            return cfg;
        }

        public void RefreshConfig()
        {// call every time need to refresh controls
            try
            {
                // Tracking is turned on only after the load, so values set by ShowParams stay
                // black and DataDirty is untouched. If an exception escapes ShowParams, the catch
                // below leaves tracking off.
                this.configAutoLoaded = true;
                this.ShowParams(stageConfigModel.xelStageParams);
                this.configAutoLoaded = false;
            }
            catch { }
        }


        /// <summary>
        /// Returns the text as typed, without parsing or checking it.
        /// </summary>
        public string GetGuiAccelTrack()
        {
            return txtAccelTrack.Text;
        }

        public string GetGuiVelocityTrack()
        {
            return txtVelocityTrack.Text;
        }

        public string GetGuiBandWidthTrack()
        {
            return txtBandWidthTrack.Text;
        }

        /// <summary>
        /// SetGuiBandWidthTrack - marks the value as changed
        /// </summary>
        public void SetGuiBandWidthTrack(string value)
        {
            // Setting Text runs tb_TextChanged first, which paints black while configAutoLoaded is
            // true; the two lines after it force red and dirty in every case.
            txtBandWidthTrack.Text = value;
            txtBandWidthTrack.ForeColor = Color.Red;
            stageConfigModel.DataDirty = true;
        }

        #region Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns the tooltip created in InitializeComponent, so it is disposed only
            // on an explicit dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.checkBoxHomePolarity = new System.Windows.Forms.CheckBox();
            this.checkBoxHomeSingleEnded = new System.Windows.Forms.CheckBox();
            this.checkBoxDirection = new System.Windows.Forms.CheckBox();
            this.checkBoxOutputEn = new System.Windows.Forms.CheckBox();
            this.checkBoxClearEn = new System.Windows.Forms.CheckBox();
            this.checkBoxAutoWrap = new System.Windows.Forms.CheckBox();
            this.checkBoxAutoInitStages = new System.Windows.Forms.CheckBox();
            this.checkBoxAutoClrStages = new System.Windows.Forms.CheckBox();
            this.txtAccelTrack = new System.Windows.Forms.TextBox();
            this.txtAccelMax = new System.Windows.Forms.TextBox();
            this.txtBandWidthTrack = new System.Windows.Forms.TextBox();
            this.txtVelocityTrack = new System.Windows.Forms.TextBox();
            this.txtVelocityHome = new System.Windows.Forms.TextBox();
            this.txtVelocityMax = new System.Windows.Forms.TextBox();
            this.txtCountWrap = new System.Windows.Forms.TextBox();
            this.txtCountMax = new System.Windows.Forms.TextBox();
            this.txtCountMin = new System.Windows.Forms.TextBox();
            this.txtPulseWidthUsec = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.grBoxStageParams = new System.Windows.Forms.GroupBox();
            this.txtIndexOffset = new System.Windows.Forms.TextBox();
            this.labelIndexOffset = new System.Windows.Forms.Label();
            this.grControllerSettings = new System.Windows.Forms.GroupBox();
            this.grBoxSoftFlags = new System.Windows.Forms.GroupBox();
            this.checkBoxInitializeFirst = new System.Windows.Forms.CheckBox();
            this.chkSimulateEncoder = new System.Windows.Forms.CheckBox();
            this.chkAutoForce = new System.Windows.Forms.CheckBox();
            this.grEncType = new System.Windows.Forms.GroupBox();
            this.rdCCCCW = new System.Windows.Forms.RadioButton();
            this.rdPulseDir = new System.Windows.Forms.RadioButton();
            this.rdbQuadrature = new System.Windows.Forms.RadioButton();
            this.grBoxHome = new System.Windows.Forms.GroupBox();
            this.toolTipStages = new System.Windows.Forms.ToolTip(this.components);
            this.grBoxStageParams.SuspendLayout();
            this.grControllerSettings.SuspendLayout();
            this.grBoxSoftFlags.SuspendLayout();
            this.grEncType.SuspendLayout();
            this.grBoxHome.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkBoxHomePolarity
            // 
            this.checkBoxHomePolarity.AutoSize = true;
            this.checkBoxHomePolarity.Location = new System.Drawing.Point(6, 42);
            this.checkBoxHomePolarity.Name = "checkBoxHomePolarity";
            this.checkBoxHomePolarity.Size = new System.Drawing.Size(79, 17);
            this.checkBoxHomePolarity.TabIndex = 68;
            this.checkBoxHomePolarity.Tag = "HOME_POLARITY";
            this.checkBoxHomePolarity.Text = "Active Low";
            this.toolTipStages.SetToolTip(this.checkBoxHomePolarity, "Sensor is Low at End of Travel\r\n-Check if Sensor is simple limit switch tied to G" +
        "round\r\n");
            this.checkBoxHomePolarity.UseVisualStyleBackColor = true;
            // 
            // checkBoxHomeSingleEnded
            // 
            this.checkBoxHomeSingleEnded.AutoSize = true;
            this.checkBoxHomeSingleEnded.Location = new System.Drawing.Point(6, 19);
            this.checkBoxHomeSingleEnded.Name = "checkBoxHomeSingleEnded";
            this.checkBoxHomeSingleEnded.Size = new System.Drawing.Size(89, 17);
            this.checkBoxHomeSingleEnded.TabIndex = 69;
            this.checkBoxHomeSingleEnded.Tag = "HOME_SINGE_ENDED";
            this.checkBoxHomeSingleEnded.Text = "Single Ended";
            this.toolTipStages.SetToolTip(this.checkBoxHomeSingleEnded, "Home Sensor is Single Ended. \r\n-Check for simple limit switch\r\n-Uncheck for differ" +
        "ential encoder home sensor");
            this.checkBoxHomeSingleEnded.UseVisualStyleBackColor = true;
            // 
            // checkBoxDirection
            // 
            this.checkBoxDirection.AutoSize = true;
            this.checkBoxDirection.Location = new System.Drawing.Point(6, 88);
            this.checkBoxDirection.Name = "checkBoxDirection";
            this.checkBoxDirection.Size = new System.Drawing.Size(111, 17);
            this.checkBoxDirection.TabIndex = 70;
            this.checkBoxDirection.Tag = "DIRECTION";
            this.checkBoxDirection.Text = "Reverse Direction";
            this.toolTipStages.SetToolTip(this.checkBoxDirection, "Reverses Direction of Motor or Encoder Feedback");
            this.checkBoxDirection.UseVisualStyleBackColor = true;
            // 
            // checkBoxOutputEn
            // 
            this.checkBoxOutputEn.AutoSize = true;
            this.checkBoxOutputEn.Location = new System.Drawing.Point(6, 19);
            this.checkBoxOutputEn.Name = "checkBoxOutputEn";
            this.checkBoxOutputEn.Size = new System.Drawing.Size(135, 17);
            this.checkBoxOutputEn.TabIndex = 71;
            this.checkBoxOutputEn.Tag = "OUTPUT_EN";
            this.checkBoxOutputEn.Text = "Output Enable (Master)";
            this.toolTipStages.SetToolTip(this.checkBoxOutputEn, "Output Enable for position signaling.  \r\n-If using encoder feedback this should " +
        "not be checked\r\n-If driving external axis, this should be checked");
            this.checkBoxOutputEn.UseVisualStyleBackColor = true;
            // 
            // checkBoxClearEn
            // 
            this.checkBoxClearEn.AutoSize = true;
            this.checkBoxClearEn.Location = new System.Drawing.Point(6, 42);
            this.checkBoxClearEn.Name = "checkBoxClearEn";
            this.checkBoxClearEn.Size = new System.Drawing.Size(222, 17);
            this.checkBoxClearEn.TabIndex = 74;
            this.checkBoxClearEn.Tag = "CLEAR_EN";
            this.checkBoxClearEn.Text = "Clear Enable (clear count on index/home)";
            this.toolTipStages.SetToolTip(this.checkBoxClearEn, "Always Clear Position Count When Home sensor is detected.\r\n-Used for repeating Ma" +
        "rk on the fly applications\r\n-Not used for Stages");
            this.checkBoxClearEn.UseVisualStyleBackColor = true;
            // 
            // checkBoxAutoWrap
            // 
            this.checkBoxAutoWrap.AutoSize = true;
            this.checkBoxAutoWrap.Location = new System.Drawing.Point(6, 65);
            this.checkBoxAutoWrap.Name = "checkBoxAutoWrap";
            this.checkBoxAutoWrap.Size = new System.Drawing.Size(235, 17);
            this.checkBoxAutoWrap.TabIndex = 75;
            this.checkBoxAutoWrap.Tag = "AUTO_WRAP";
            this.checkBoxAutoWrap.Text = "Auto Wrap (wrap count when count == max)";
            this.toolTipStages.SetToolTip(this.checkBoxAutoWrap, "Automatically clear count when count is equal to maximum count.\r\n-Used for mark o" +
        "n the fly evenly spaced marks");
            this.checkBoxAutoWrap.UseVisualStyleBackColor = true;
            // 
            // checkBoxAutoInitStages
            // 
            this.checkBoxAutoInitStages.AutoSize = true;
            this.checkBoxAutoInitStages.Location = new System.Drawing.Point(6, 19);
            this.checkBoxAutoInitStages.Name = "checkBoxAutoInitStages";
            this.checkBoxAutoInitStages.Size = new System.Drawing.Size(124, 17);
            this.checkBoxAutoInitStages.TabIndex = 76;
            this.checkBoxAutoInitStages.Tag = "AUTO_INIT_STAGES";
            this.checkBoxAutoInitStages.Text = "Auto Initialize Stages";
            this.toolTipStages.SetToolTip(this.checkBoxAutoInitStages, "Automatially initializes stages on software start");
            this.checkBoxAutoInitStages.UseVisualStyleBackColor = true;
            // 
            // checkBoxAutoClrStages
            // 
            this.checkBoxAutoClrStages.AutoSize = true;
            this.checkBoxAutoClrStages.Location = new System.Drawing.Point(6, 42);
            this.checkBoxAutoClrStages.Name = "checkBoxAutoClrStages";
            this.checkBoxAutoClrStages.Size = new System.Drawing.Size(111, 17);
            this.checkBoxAutoClrStages.TabIndex = 77;
            this.checkBoxAutoClrStages.Tag = "AUTO_CLR_STAGES";
            this.checkBoxAutoClrStages.Text = "Auto Clear Stages";
            this.toolTipStages.SetToolTip(this.checkBoxAutoClrStages, "Automatically clears position counter on software start.\r\n-used for rotary stages" +
        " with no home sensor\r\n-used if external controller initializes stages prior to st" +
        "arting software");
            this.checkBoxAutoClrStages.UseVisualStyleBackColor = true;
            // 
            // txtAccelTrack
            // 
            this.txtAccelTrack.Location = new System.Drawing.Point(126, 213);
            this.txtAccelTrack.Name = "txtAccelTrack";
            this.txtAccelTrack.Size = new System.Drawing.Size(100, 20);
            this.txtAccelTrack.TabIndex = 102;
            this.txtAccelTrack.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtAccelMax
            // 
            this.txtAccelMax.Location = new System.Drawing.Point(126, 192);
            this.txtAccelMax.Name = "txtAccelMax";
            this.txtAccelMax.Size = new System.Drawing.Size(100, 20);
            this.txtAccelMax.TabIndex = 101;
            this.txtAccelMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtBandWidthTrack
            // 
            this.txtBandWidthTrack.Location = new System.Drawing.Point(126, 171);
            this.txtBandWidthTrack.Name = "txtBandWidthTrack";
            this.txtBandWidthTrack.Size = new System.Drawing.Size(100, 20);
            this.txtBandWidthTrack.TabIndex = 100;
            this.txtBandWidthTrack.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtVelocityTrack
            // 
            this.txtVelocityTrack.Location = new System.Drawing.Point(126, 150);
            this.txtVelocityTrack.Name = "txtVelocityTrack";
            this.txtVelocityTrack.Size = new System.Drawing.Size(100, 20);
            this.txtVelocityTrack.TabIndex = 99;
            this.txtVelocityTrack.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtVelocityHome
            // 
            this.txtVelocityHome.Location = new System.Drawing.Point(126, 129);
            this.txtVelocityHome.Name = "txtVelocityHome";
            this.txtVelocityHome.Size = new System.Drawing.Size(100, 20);
            this.txtVelocityHome.TabIndex = 98;
            this.txtVelocityHome.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTipStages.SetToolTip(this.txtVelocityHome, "- Homing Velocity in Hz when stage is Master\r\n- Encoder velocity when simulating " +
        "encoder");
            // 
            // txtVelocityMax
            // 
            this.txtVelocityMax.Location = new System.Drawing.Point(126, 108);
            this.txtVelocityMax.Name = "txtVelocityMax";
            this.txtVelocityMax.Size = new System.Drawing.Size(100, 20);
            this.txtVelocityMax.TabIndex = 97;
            this.txtVelocityMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCountWrap
            // 
            this.txtCountWrap.Location = new System.Drawing.Point(126, 87);
            this.txtCountWrap.Name = "txtCountWrap";
            this.txtCountWrap.Size = new System.Drawing.Size(100, 20);
            this.txtCountWrap.TabIndex = 96;
            this.txtCountWrap.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCountMax
            // 
            this.txtCountMax.Location = new System.Drawing.Point(126, 66);
            this.txtCountMax.Name = "txtCountMax";
            this.txtCountMax.Size = new System.Drawing.Size(100, 20);
            this.txtCountMax.TabIndex = 95;
            this.txtCountMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCountMin
            // 
            this.txtCountMin.Location = new System.Drawing.Point(126, 45);
            this.txtCountMin.Name = "txtCountMin";
            this.txtCountMin.Size = new System.Drawing.Size(100, 20);
            this.txtCountMin.TabIndex = 94;
            this.txtCountMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPulseWidthUsec
            // 
            this.txtPulseWidthUsec.Location = new System.Drawing.Point(126, 24);
            this.txtPulseWidthUsec.Name = "txtPulseWidthUsec";
            this.txtPulseWidthUsec.Size = new System.Drawing.Size(100, 20);
            this.txtPulseWidthUsec.TabIndex = 92;
            this.txtPulseWidthUsec.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(15, 216);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(95, 13);
            this.label16.TabIndex = 91;
            this.label16.Text = "Accel Track (hz/s)";
            this.toolTipStages.SetToolTip(this.label16, "Acceration during tracking mode");
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(15, 48);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(58, 13);
            this.label7.TabIndex = 82;
            this.label7.Text = "Count Min.";
            this.toolTipStages.SetToolTip(this.label7, "Count representing travel into home sensor. Should be zero or small negative.");
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(15, 195);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(90, 13);
            this.label15.TabIndex = 90;
            this.label15.Text = "Accel Max. (hz/s)";
            this.toolTipStages.SetToolTip(this.label15, "Maximim Stage Acceleration\r\nAcceleration Time = MaxVelocity/MaxAcceleration\r\n");
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(15, 90);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(64, 13);
            this.label8.TabIndex = 83;
            this.label8.Text = "Count Wrap";
            this.toolTipStages.SetToolTip(this.label8, "Count at which to automatically wrap.  \r\nCan be used to simulate an index for ma" +
        "rk on the fly");
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(15, 153);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(95, 13);
            this.label14.TabIndex = 89;
            this.label14.Text = "Velocity Track (hz)";
            this.toolTipStages.SetToolTip(this.label14, "Max frequency in Tracking Mode");
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(15, 132);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(95, 13);
            this.label9.TabIndex = 84;
            this.label9.Text = "Velocity Home (hz)";
            this.toolTipStages.SetToolTip(this.label9, "Frequency at which to initialize stage");
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(15, 174);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(88, 13);
            this.label13.TabIndex = 88;
            this.label13.Text = "Bandwidth Track";
            this.toolTipStages.SetToolTip(this.label13, "Bandwidth of tracking mode.  \r\nCan be used to slow how fast stages chase laser s" +
        "pot\r\nShould not be more than (AccelTrack/(PI*VelocityTrack)");
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(15, 27);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(84, 13);
            this.label10.TabIndex = 85;
            this.label10.Text = "Pulse Width (us)";
            this.toolTipStages.SetToolTip(this.label10, "Pulse Width For Pulse/Dir and CW/CCW Modes");
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(15, 111);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(90, 13);
            this.label12.TabIndex = 87;
            this.label12.Text = "Velocity Max. (hz)";
            this.toolTipStages.SetToolTip(this.label12, "Frequency at Maximum stage velocity");
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(15, 69);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(61, 13);
            this.label11.TabIndex = 86;
            this.label11.Text = "Count Max.";
            this.toolTipStages.SetToolTip(this.label11, "Count Representing maximum travel of stage away from sensor");
            // 
            // grBoxStageParams
            // 
            this.grBoxStageParams.Controls.Add(this.txtIndexOffset);
            this.grBoxStageParams.Controls.Add(this.labelIndexOffset);
            this.grBoxStageParams.Controls.Add(this.grControllerSettings);
            this.grBoxStageParams.Controls.Add(this.grBoxSoftFlags);
            this.grBoxStageParams.Controls.Add(this.grEncType);
            this.grBoxStageParams.Controls.Add(this.grBoxHome);
            this.grBoxStageParams.Controls.Add(this.label10);
            this.grBoxStageParams.Controls.Add(this.txtPulseWidthUsec);
            this.grBoxStageParams.Controls.Add(this.txtAccelTrack);
            this.grBoxStageParams.Controls.Add(this.label11);
            this.grBoxStageParams.Controls.Add(this.label12);
            this.grBoxStageParams.Controls.Add(this.txtAccelMax);
            this.grBoxStageParams.Controls.Add(this.label13);
            this.grBoxStageParams.Controls.Add(this.label9);
            this.grBoxStageParams.Controls.Add(this.txtBandWidthTrack);
            this.grBoxStageParams.Controls.Add(this.label14);
            this.grBoxStageParams.Controls.Add(this.label8);
            this.grBoxStageParams.Controls.Add(this.txtVelocityTrack);
            this.grBoxStageParams.Controls.Add(this.label15);
            this.grBoxStageParams.Controls.Add(this.label7);
            this.grBoxStageParams.Controls.Add(this.txtVelocityHome);
            this.grBoxStageParams.Controls.Add(this.label16);
            this.grBoxStageParams.Controls.Add(this.txtVelocityMax);
            this.grBoxStageParams.Controls.Add(this.txtCountMin);
            this.grBoxStageParams.Controls.Add(this.txtCountMax);
            this.grBoxStageParams.Controls.Add(this.txtCountWrap);
            this.grBoxStageParams.Location = new System.Drawing.Point(16, 3);
            this.grBoxStageParams.Name = "grBoxStageParams";
            this.grBoxStageParams.Size = new System.Drawing.Size(270, 677);
            this.grBoxStageParams.TabIndex = 1;
            this.grBoxStageParams.TabStop = false;
            this.grBoxStageParams.Text = "Stage parameters (stage && encoder)";
            // 
            // txtIndexOffset
            // 
            this.txtIndexOffset.Location = new System.Drawing.Point(126, 234);
            this.txtIndexOffset.Name = "txtIndexOffset";
            this.txtIndexOffset.Size = new System.Drawing.Size(100, 20);
            this.txtIndexOffset.TabIndex = 108;
            this.txtIndexOffset.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelIndexOffset
            // 
            this.labelIndexOffset.AutoSize = true;
            this.labelIndexOffset.Location = new System.Drawing.Point(15, 238);
            this.labelIndexOffset.Name = "labelIndexOffset";
            this.labelIndexOffset.Size = new System.Drawing.Size(64, 13);
            this.labelIndexOffset.TabIndex = 107;
            this.labelIndexOffset.Text = "Index Offset";
            this.toolTipStages.SetToolTip(this.labelIndexOffset, "Acceration during tracking mode");
            // 
            // grControllerSettings
            // 
            this.grControllerSettings.Controls.Add(this.checkBoxAutoWrap);
            this.grControllerSettings.Controls.Add(this.checkBoxOutputEn);
            this.grControllerSettings.Controls.Add(this.checkBoxClearEn);
            this.grControllerSettings.Location = new System.Drawing.Point(6, 440);
            this.grControllerSettings.Name = "grControllerSettings";
            this.grControllerSettings.Size = new System.Drawing.Size(246, 89);
            this.grControllerSettings.TabIndex = 106;
            this.grControllerSettings.TabStop = false;
            this.grControllerSettings.Text = "Controller Settings";
            // 
            // grBoxSoftFlags
            // 
            this.grBoxSoftFlags.Controls.Add(this.checkBoxInitializeFirst);
            this.grBoxSoftFlags.Controls.Add(this.chkSimulateEncoder);
            this.grBoxSoftFlags.Controls.Add(this.chkAutoForce);
            this.grBoxSoftFlags.Controls.Add(this.checkBoxAutoInitStages);
            this.grBoxSoftFlags.Controls.Add(this.checkBoxAutoClrStages);
            this.grBoxSoftFlags.Location = new System.Drawing.Point(6, 534);
            this.grBoxSoftFlags.Name = "grBoxSoftFlags";
            this.grBoxSoftFlags.Size = new System.Drawing.Size(246, 135);
            this.grBoxSoftFlags.TabIndex = 105;
            this.grBoxSoftFlags.TabStop = false;
            this.grBoxSoftFlags.Text = "Software init flags";
            // 
            // checkBoxInitializeFirst
            // 
            this.checkBoxInitializeFirst.AutoSize = true;
            this.checkBoxInitializeFirst.Location = new System.Drawing.Point(6, 88);
            this.checkBoxInitializeFirst.Name = "checkBoxInitializeFirst";
            this.checkBoxInitializeFirst.Size = new System.Drawing.Size(85, 17);
            this.checkBoxInitializeFirst.TabIndex = 80;
            this.checkBoxInitializeFirst.Tag = "FIRST_INIT_STAGES";
            this.checkBoxInitializeFirst.Text = "Initialize First";
            this.toolTipStages.SetToolTip(this.checkBoxInitializeFirst, "Intialize this stage first before initializing other stages.\r\n-Useful for Z axis " +
        "to avoid collisions.");
            this.checkBoxInitializeFirst.UseVisualStyleBackColor = true;
            // 
            // chkSimulateEncoder
            // 
            this.chkSimulateEncoder.AutoSize = true;
            this.chkSimulateEncoder.Location = new System.Drawing.Point(6, 111);
            this.chkSimulateEncoder.Name = "chkSimulateEncoder";
            this.chkSimulateEncoder.Size = new System.Drawing.Size(108, 17);
            this.chkSimulateEncoder.TabIndex = 80;
            this.chkSimulateEncoder.Tag = "SIMULATE_ENCOD";
            this.chkSimulateEncoder.Text = "Simulate encoder";
            this.toolTipStages.SetToolTip(this.chkSimulateEncoder, "Simulates encoder feedback by running at home velocity \r\n-Can be used for mark on" +
        " the fly if no feedback is available");
            this.chkSimulateEncoder.UseVisualStyleBackColor = true;
            // 
            // chkAutoForce
            // 
            this.chkAutoForce.AutoSize = true;
            this.chkAutoForce.Location = new System.Drawing.Point(6, 65);
            this.chkAutoForce.Name = "chkAutoForce";
            this.chkAutoForce.Size = new System.Drawing.Size(138, 17);
            this.chkAutoForce.TabIndex = 78;
            this.chkAutoForce.Tag = "FORCE_INIT_STAGES";
            this.chkAutoForce.Text = "Force stage initialization";
            this.toolTipStages.SetToolTip(this.chkAutoForce, "Forces Stage AutoInit or AutoClear every time software starts.\r\n-Default is only" +
        " after power is lost");
            this.chkAutoForce.UseVisualStyleBackColor = true;
            // 
            // grEncType
            // 
            this.grEncType.Controls.Add(this.rdCCCCW);
            this.grEncType.Controls.Add(this.rdPulseDir);
            this.grEncType.Controls.Add(this.rdbQuadrature);
            this.grEncType.Controls.Add(this.checkBoxDirection);
            this.grEncType.Location = new System.Drawing.Point(6, 323);
            this.grEncType.Name = "grEncType";
            this.grEncType.Size = new System.Drawing.Size(246, 112);
            this.grEncType.TabIndex = 104;
            this.grEncType.TabStop = false;
            this.grEncType.Text = "Signal type && direction";
            // 
            // rdCCCCW
            // 
            this.rdCCCCW.AutoSize = true;
            this.rdCCCCW.Location = new System.Drawing.Point(6, 65);
            this.rdCCCCW.Name = "rdCCCCW";
            this.rdCCCCW.Size = new System.Drawing.Size(69, 17);
            this.rdCCCCW.TabIndex = 2;
            this.rdCCCCW.TabStop = true;
            this.rdCCCCW.Tag = "CC_CCW";
            this.rdCCCCW.Text = "CC/CCW";
            this.rdCCCCW.UseVisualStyleBackColor = true;
            // 
            // rdPulseDir
            // 
            this.rdPulseDir.AutoSize = true;
            this.rdPulseDir.Location = new System.Drawing.Point(6, 42);
            this.rdPulseDir.Name = "rdPulseDir";
            this.rdPulseDir.Size = new System.Drawing.Size(69, 17);
            this.rdPulseDir.TabIndex = 1;
            this.rdPulseDir.TabStop = true;
            this.rdPulseDir.Tag = "PULSE_DIR";
            this.rdPulseDir.Text = "Pulse/Dir";
            this.toolTipStages.SetToolTip(this.rdPulseDir, "Pulse/Direction Position Signaling\r\n-Generally used for simple stepper drivers");
            this.rdPulseDir.UseVisualStyleBackColor = true;
            // 
            // rdbQuadrature
            // 
            this.rdbQuadrature.AutoSize = true;
            this.rdbQuadrature.Location = new System.Drawing.Point(6, 19);
            this.rdbQuadrature.Name = "rdbQuadrature";
            this.rdbQuadrature.Size = new System.Drawing.Size(78, 17);
            this.rdbQuadrature.TabIndex = 0;
            this.rdbQuadrature.TabStop = true;
            this.rdbQuadrature.Text = "Quadrature";
            this.toolTipStages.SetToolTip(this.rdbQuadrature, "Quadrature Position Signaling\r\n-Checked if Using Encoder Feedback or external co" +
        "ntroller needs quadrature input signal\r\n");
            this.rdbQuadrature.UseVisualStyleBackColor = true;
            // 
            // grBoxHome
            // 
            this.grBoxHome.Controls.Add(this.checkBoxHomeSingleEnded);
            this.grBoxHome.Controls.Add(this.checkBoxHomePolarity);
            this.grBoxHome.Location = new System.Drawing.Point(6, 257);
            this.grBoxHome.Name = "grBoxHome";
            this.grBoxHome.Size = new System.Drawing.Size(246, 62);
            this.grBoxHome.TabIndex = 103;
            this.grBoxHome.TabStop = false;
            this.grBoxHome.Text = "Home sensor";
            // 
            // StageConfigCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.grBoxStageParams);
            this.Name = "StageConfigCtrl";
            this.Size = new System.Drawing.Size(296, 698);
            this.grBoxStageParams.ResumeLayout(false);
            this.grBoxStageParams.PerformLayout();
            this.grControllerSettings.ResumeLayout(false);
            this.grControllerSettings.PerformLayout();
            this.grBoxSoftFlags.ResumeLayout(false);
            this.grBoxSoftFlags.PerformLayout();
            this.grEncType.ResumeLayout(false);
            this.grEncType.PerformLayout();
            this.grBoxHome.ResumeLayout(false);
            this.grBoxHome.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
