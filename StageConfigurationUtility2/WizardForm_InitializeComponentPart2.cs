/*
 * Sets up part of the wizard form's controls: the guide laser row, the index offset results grid,
 * the encoder count direction page and the start of the encoder counts per revolution page. Three
 * helpers apply settings that repeat. SetResultRow pairs a label with a read-only text box bound
 * to a binding source property, and styles its label through SetProcedureLine. SetFieldDescription
 * places a borderless read-only rich text box inside a group box.
 */
namespace StageConfigurationUtility2
{
    using System.Drawing;
    using System.Windows.Forms;

    public partial class WizardForm : Form
    {
        /// <summary>
        /// Continues after tableLayoutPanel8's column count: the guide laser row and the results of
        /// the index offset page, the encoder count direction page, and the header of the encoder
        /// counts per revolution page.
        /// </summary>
        private void InitializeComponentPart2()
        {
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 56F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel8.Controls.Add(this.pictureBoxIndexOffsetLaserStatus, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.checkBoxIndexOffsetGuideLaser, 1, 0);
            this.tableLayoutPanel8.Location = new System.Drawing.Point(12, 220);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 1;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel8.Size = new System.Drawing.Size(300, 56);
            this.tableLayoutPanel8.TabIndex = 2;
            // 
            // pictureBoxIndexOffsetLaserStatus
            // 
            this.pictureBoxIndexOffsetLaserStatus.Location = new System.Drawing.Point(3, 3);
            this.pictureBoxIndexOffsetLaserStatus.Name = "pictureBoxIndexOffsetLaserStatus";
            this.pictureBoxIndexOffsetLaserStatus.Size = new System.Drawing.Size(48, 48);
            this.pictureBoxIndexOffsetLaserStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxIndexOffsetLaserStatus.TabIndex = 0;
            this.pictureBoxIndexOffsetLaserStatus.TabStop = false;
            // 
            // checkBoxIndexOffsetGuideLaser
            // 
            this.checkBoxIndexOffsetGuideLaser.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxIndexOffsetGuideLaser.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxIndexOffsetGuideLaser.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxIndexOffsetGuideLaser.Name = "checkBoxIndexOffsetGuideLaser";
            this.checkBoxIndexOffsetGuideLaser.Size = new System.Drawing.Size(228, 36);
            this.checkBoxIndexOffsetGuideLaser.TabIndex = 1;
            this.checkBoxIndexOffsetGuideLaser.Text = "Guide laser is OFF";
            this.checkBoxIndexOffsetGuideLaser.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.checkBoxIndexOffsetGuideLaser, "Press this button to turn the guide laser on or off.");
            this.checkBoxIndexOffsetGuideLaser.UseVisualStyleBackColor = true;
            // 
            // groupBoxThiccIndexOffetResults
            // 
            this.groupBoxThiccIndexOffetResults.Controls.Add(this.tableLayoutPanel9);
            this.groupBoxThiccIndexOffetResults.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxThiccIndexOffetResults.IsGrayable = false;
            this.groupBoxThiccIndexOffetResults.IsVoluble = false;
            this.groupBoxThiccIndexOffetResults.Location = new System.Drawing.Point(330, 220);
            this.groupBoxThiccIndexOffetResults.Name = "groupBoxThiccIndexOffetResults";
            this.groupBoxThiccIndexOffetResults.Size = new System.Drawing.Size(420, 270);
            this.groupBoxThiccIndexOffetResults.TabIndex = 3;
            this.groupBoxThiccIndexOffetResults.TabStop = false;
            this.groupBoxThiccIndexOffetResults.Text = "Results";
            // 
            // tableLayoutPanel9
            // 
            this.tableLayoutPanel9.ColumnCount = 2;
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel9.Controls.Add(this.labelIndexOffsetResultsNumberOfStations, 0, 0);
            this.tableLayoutPanel9.Controls.Add(this.textBoxIndexOffsetResultsNumberOfStations, 1, 0);
            this.tableLayoutPanel9.Controls.Add(this.labelIndexOffsetResultsTotalEncoderCounts, 0, 1);
            this.tableLayoutPanel9.Controls.Add(this.textBoxIndexOffsetResultsTotalEncoderCount, 1, 1);
            this.tableLayoutPanel9.Controls.Add(this.labelIndexOffsetResultsEncoderCount, 0, 2);
            this.tableLayoutPanel9.Controls.Add(this.textBoxIndexOffsetResultsEncoderCount, 1, 2);
            this.tableLayoutPanel9.Controls.Add(this.labelIndexOffsetResultsEncoderCountPartCenter, 0, 3);
            this.tableLayoutPanel9.Controls.Add(this.textBoxIndexOffsetResultsEncoderPartCenter, 1, 3);
            this.tableLayoutPanel9.Controls.Add(this.labelIndexOffsetResultsCalculatedIndexOffset, 0, 4);
            this.tableLayoutPanel9.Controls.Add(this.textBoxIndexOffsetResultsCalculatedIndexOffset, 1, 4);
            this.tableLayoutPanel9.Controls.Add(this.buttonIndexOffsetApplyCalculatedIndexOffset, 1, 5);
            this.tableLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.tableLayoutPanel9.RowCount = 6;
            for (int row = 0; row < 6; row++)
            {
                this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            }
            this.tableLayoutPanel9.TabIndex = 0;
            SetResultRow(this.labelIndexOffsetResultsNumberOfStations, "labelIndexOffsetResultsNumberOfStations", "Number of Stations",
                this.textBoxIndexOffsetResultsNumberOfStations, "textBoxIndexOffsetResultsNumberOfStations", this.bindingSource, "TextNumberOfStations",
                "The number of stations configured for the rotary table.");
            SetResultRow(this.labelIndexOffsetResultsTotalEncoderCounts, "labelIndexOffsetResultsTotalEncoderCounts", "Total Encoder Counts",
                this.textBoxIndexOffsetResultsTotalEncoderCount, "textBoxIndexOffsetResultsTotalEncoderCount", this.bindingSource, "TextEncoderCountsPerRevolution",
                "The encoder counts per revolution configured for the rotary table.");
            SetResultRow(this.labelIndexOffsetResultsEncoderCount, "labelIndexOffsetResultsEncoderCount", "Current Encoder Count",
                this.textBoxIndexOffsetResultsEncoderCount, "textBoxIndexOffsetResultsEncoderCount", this.bindingSourceIndexOffset, "TextCurrentEncoderReading",
                "The encoder count the controller reports now.");
            SetResultRow(this.labelIndexOffsetResultsEncoderCountPartCenter, "labelIndexOffsetResultsEncoderCountPartCenter", "Encoder Count at Part Center",
                this.textBoxIndexOffsetResultsEncoderPartCenter, "textBoxIndexOffsetResultsEncoderPartCenter", this.bindingSourceIndexOffset, "TextEncoderCountPartCenter",
                "The encoder count at the center of the part under the guide laser.");
            SetResultRow(this.labelIndexOffsetResultsCalculatedIndexOffset, "labelIndexOffsetResultsCalculatedIndexOffset", "Calculated Index Offset",
                this.textBoxIndexOffsetResultsCalculatedIndexOffset, "textBoxIndexOffsetResultsCalculatedIndexOffset", this.bindingSourceIndexOffset, "TextCalculatedIndexOffset",
                "The index offset calculated from the readings above.");
            // 
            // buttonIndexOffsetApplyCalculatedIndexOffset
            // 
            this.buttonIndexOffsetApplyCalculatedIndexOffset.Name = "buttonIndexOffsetApplyCalculatedIndexOffset";
            this.buttonIndexOffsetApplyCalculatedIndexOffset.Size = new System.Drawing.Size(150, 30);
            this.buttonIndexOffsetApplyCalculatedIndexOffset.TabIndex = 10;
            this.buttonIndexOffsetApplyCalculatedIndexOffset.Text = "Apply";
            this.toolTip1.SetToolTip(this.buttonIndexOffsetApplyCalculatedIndexOffset, "Press this button to apply the calculated index offset to the settings.");
            this.buttonIndexOffsetApplyCalculatedIndexOffset.UseVisualStyleBackColor = true;
            // 
            // groupBoxThiccIndexOffsetFieldDescription
            // 
            SetFieldDescription(this.groupBoxThiccIndexOffsetFieldDescription, "groupBoxThiccIndexOffsetFieldDescription",
                this.richTextBoxIndexOffsetFieldDescription, "richTextBoxIndexOffsetFieldDescription", new System.Drawing.Point(12, 340), new System.Drawing.Size(300, 200));
            // 
            // wizardPageRotaryTableEncoderCountDirection
            // 
            this.wizardPageRotaryTableEncoderCountDirection.Controls.Add(this.labelEncoderCountDirectionIntroduction);
            this.wizardPageRotaryTableEncoderCountDirection.Controls.Add(this.groupBoxThiccEncoderCountDirectionPageProcedure);
            this.wizardPageRotaryTableEncoderCountDirection.Controls.Add(this.groupBoxThiccEncoderCountDirectionPageRotationDirection);
            this.wizardPageRotaryTableEncoderCountDirection.Controls.Add(this.groupBoxThiccEncoderCountDirectionPageStatusWindow);
            this.wizardPageRotaryTableEncoderCountDirection.Controls.Add(this.tableLayoutPanel5);
            this.wizardPageRotaryTableEncoderCountDirection.Controls.Add(this.groupBoxThiccEncoderCountDirectionFieldDescription);
            this.wizardPageRotaryTableEncoderCountDirection.InitializeHandler = null;
            this.wizardPageRotaryTableEncoderCountDirection.Model = null;
            this.wizardPageRotaryTableEncoderCountDirection.Name = "wizardPageRotaryTableEncoderCountDirection";
            this.wizardPageRotaryTableEncoderCountDirection.ParentPage = null;
            this.wizardPageRotaryTableEncoderCountDirection.ReleaseSelectedItemSubscription = 0;
            this.wizardPageRotaryTableEncoderCountDirection.Size = new System.Drawing.Size(984, 560);
            this.wizardPageRotaryTableEncoderCountDirection.TabIndex = 15;
            this.wizardPageRotaryTableEncoderCountDirection.Text = "Encoder Count Direction";
            this.wizardPageRotaryTableEncoderCountDirection.WizardForm = null;
            // 
            // labelEncoderCountDirectionIntroduction
            // 
            this.labelEncoderCountDirectionIntroduction.AutoSize = true;
            this.labelEncoderCountDirectionIntroduction.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEncoderCountDirectionIntroduction.Location = new System.Drawing.Point(15, 8);
            this.labelEncoderCountDirectionIntroduction.Name = "labelEncoderCountDirectionIntroduction";
            this.labelEncoderCountDirectionIntroduction.TabIndex = 0;
            this.labelEncoderCountDirectionIntroduction.Text = "Detect whether the encoder counts in the direction the rotary table turns.";
            // 
            // groupBoxThiccEncoderCountDirectionPageProcedure
            // 
            this.groupBoxThiccEncoderCountDirectionPageProcedure.Controls.Add(this.tableLayoutPanelEncoderCountProcedure);
            this.groupBoxThiccEncoderCountDirectionPageProcedure.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxThiccEncoderCountDirectionPageProcedure.IsGrayable = false;
            this.groupBoxThiccEncoderCountDirectionPageProcedure.IsVoluble = false;
            this.groupBoxThiccEncoderCountDirectionPageProcedure.Location = new System.Drawing.Point(15, 34);
            this.groupBoxThiccEncoderCountDirectionPageProcedure.Name = "groupBoxThiccEncoderCountDirectionPageProcedure";
            this.groupBoxThiccEncoderCountDirectionPageProcedure.Size = new System.Drawing.Size(731, 150);
            this.groupBoxThiccEncoderCountDirectionPageProcedure.TabIndex = 1;
            this.groupBoxThiccEncoderCountDirectionPageProcedure.TabStop = false;
            this.groupBoxThiccEncoderCountDirectionPageProcedure.Text = "Procedure";
            // 
            // tableLayoutPanelEncoderCountProcedure
            // 
            this.tableLayoutPanelEncoderCountProcedure.ColumnCount = 1;
            this.tableLayoutPanelEncoderCountProcedure.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelEncoderCountProcedure.Controls.Add(this.labelEncoderCountDirectionPageProcedureHeader, 0, 0);
            this.tableLayoutPanelEncoderCountProcedure.Controls.Add(this.labelEncoderCountDirectionPageProcedureLine1, 0, 1);
            this.tableLayoutPanelEncoderCountProcedure.Controls.Add(this.labelEncoderCountDirectionPageProcedureLine2, 0, 2);
            this.tableLayoutPanelEncoderCountProcedure.Controls.Add(this.labelEncoderCountDirectionPageProcedureLine2A, 0, 3);
            this.tableLayoutPanelEncoderCountProcedure.Controls.Add(this.labelEncoderCountDirectionPageProcedureLine3, 0, 4);
            this.tableLayoutPanelEncoderCountProcedure.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelEncoderCountProcedure.Name = "tableLayoutPanelEncoderCountProcedure";
            this.tableLayoutPanelEncoderCountProcedure.RowCount = 5;
            for (int row = 0; row < 5; row++)
            {
                this.tableLayoutPanelEncoderCountProcedure.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            }
            this.tableLayoutPanelEncoderCountProcedure.TabIndex = 0;
            SetProcedureLine(this.labelEncoderCountDirectionPageProcedureHeader, "labelEncoderCountDirectionPageProcedureHeader",
                "Follow these steps to confirm the encoder count direction:");
            SetProcedureLine(this.labelEncoderCountDirectionPageProcedureLine1, "labelEncoderCountDirectionPageProcedureLine1",
                "1.   Select the direction in which the rotary table turns.");
            SetProcedureLine(this.labelEncoderCountDirectionPageProcedureLine2, "labelEncoderCountDirectionPageProcedureLine2",
                "2.   Run the rotary table in that direction for at least one station.");
            SetProcedureLine(this.labelEncoderCountDirectionPageProcedureLine2A, "labelEncoderCountDirectionPageProcedureLine2A",
                "      The current encoder count is shown in the status window.");
            SetProcedureLine(this.labelEncoderCountDirectionPageProcedureLine3, "labelEncoderCountDirectionPageProcedureLine3",
                "3.   Press Detect; the encoder count direction is reversed if it does not match the rotation.");
            // 
            // groupBoxThiccEncoderCountDirectionPageRotationDirection
            // 
            this.groupBoxThiccEncoderCountDirectionPageRotationDirection.Controls.Add(this.radioButtonEncoderCountDirectionPageClockwise);
            this.groupBoxThiccEncoderCountDirectionPageRotationDirection.Controls.Add(this.radioButtonEncoderCountDirectionPageCounterclockwise);
            this.groupBoxThiccEncoderCountDirectionPageRotationDirection.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxThiccEncoderCountDirectionPageRotationDirection.IsGrayable = false;
            this.groupBoxThiccEncoderCountDirectionPageRotationDirection.IsVoluble = false;
            this.groupBoxThiccEncoderCountDirectionPageRotationDirection.Location = new System.Drawing.Point(15, 195);
            this.groupBoxThiccEncoderCountDirectionPageRotationDirection.Name = "groupBoxThiccEncoderCountDirectionPageRotationDirection";
            this.groupBoxThiccEncoderCountDirectionPageRotationDirection.Size = new System.Drawing.Size(390, 90);
            this.groupBoxThiccEncoderCountDirectionPageRotationDirection.TabIndex = 2;
            this.groupBoxThiccEncoderCountDirectionPageRotationDirection.TabStop = false;
            this.groupBoxThiccEncoderCountDirectionPageRotationDirection.Text = "Rotation Direction";
            // 
            // radioButtonEncoderCountDirectionPageClockwise
            // 
            this.radioButtonEncoderCountDirectionPageClockwise.AutoSize = true;
            this.radioButtonEncoderCountDirectionPageClockwise.Location = new System.Drawing.Point(20, 28);
            this.radioButtonEncoderCountDirectionPageClockwise.Name = "radioButtonEncoderCountDirectionPageClockwise";
            this.radioButtonEncoderCountDirectionPageClockwise.TabIndex = 0;
            this.radioButtonEncoderCountDirectionPageClockwise.Text = "Clockwise";
            this.toolTip1.SetToolTip(this.radioButtonEncoderCountDirectionPageClockwise, "The rotary table turns clockwise.");
            // 
            // radioButtonEncoderCountDirectionPageCounterclockwise
            // 
            this.radioButtonEncoderCountDirectionPageCounterclockwise.AutoSize = true;
            this.radioButtonEncoderCountDirectionPageCounterclockwise.Location = new System.Drawing.Point(200, 28);
            this.radioButtonEncoderCountDirectionPageCounterclockwise.Name = "radioButtonEncoderCountDirectionPageCounterclockwise";
            this.radioButtonEncoderCountDirectionPageCounterclockwise.TabIndex = 1;
            this.radioButtonEncoderCountDirectionPageCounterclockwise.Text = "Counterclockwise";
            this.toolTip1.SetToolTip(this.radioButtonEncoderCountDirectionPageCounterclockwise, "The rotary table turns counterclockwise.");
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 3;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel5.Controls.Add(this.ButtonEncoderCountDirectionPageDetect, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.ButtonEncoderCountDirectionPageReset, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.checkBoxEncoderCountDirectionPageReverse, 2, 0);
            this.tableLayoutPanel5.Location = new System.Drawing.Point(15, 295);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(560, 44);
            this.tableLayoutPanel5.TabIndex = 3;
            // 
            // ButtonEncoderCountDirectionPageDetect
            // 
            this.ButtonEncoderCountDirectionPageDetect.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonEncoderCountDirectionPageDetect.Name = "ButtonEncoderCountDirectionPageDetect";
            this.ButtonEncoderCountDirectionPageDetect.Size = new System.Drawing.Size(137, 36);
            this.ButtonEncoderCountDirectionPageDetect.TabIndex = 0;
            this.ButtonEncoderCountDirectionPageDetect.Text = "Detect";
            this.toolTip1.SetToolTip(this.ButtonEncoderCountDirectionPageDetect, "Press this button to detect the encoder count direction from the counts read while the table turns.");
            this.ButtonEncoderCountDirectionPageDetect.UseVisualStyleBackColor = true;
            this.ButtonEncoderCountDirectionPageDetect.Click += new System.EventHandler(this.ButtonAutoDetectReverseEncoderCount_Click);
            // 
            // ButtonEncoderCountDirectionPageReset
            // 
            this.ButtonEncoderCountDirectionPageReset.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonEncoderCountDirectionPageReset.Name = "ButtonEncoderCountDirectionPageReset";
            this.ButtonEncoderCountDirectionPageReset.Size = new System.Drawing.Size(137, 36);
            this.ButtonEncoderCountDirectionPageReset.TabIndex = 1;
            this.ButtonEncoderCountDirectionPageReset.Text = "Reset";
            this.toolTip1.SetToolTip(this.ButtonEncoderCountDirectionPageReset, "Press this button to restore the normal encoder count direction.");
            this.ButtonEncoderCountDirectionPageReset.UseVisualStyleBackColor = true;
            // 
            // checkBoxEncoderCountDirectionPageReverse
            // 
            this.checkBoxEncoderCountDirectionPageReverse.AutoSize = true;
            this.checkBoxEncoderCountDirectionPageReverse.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource, "InvertEncoderCountDirection", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBoxEncoderCountDirectionPageReverse.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSource, "InvertEncoderCountDirectionEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBoxEncoderCountDirectionPageReverse.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxEncoderCountDirectionPageReverse.Name = "checkBoxEncoderCountDirectionPageReverse";
            this.checkBoxEncoderCountDirectionPageReverse.TabIndex = 2;
            this.checkBoxEncoderCountDirectionPageReverse.Text = "Reverse Encoder Count";
            this.toolTip1.SetToolTip(this.checkBoxEncoderCountDirectionPageReverse, "Checked when the encoder count direction is reversed; the change is saved to the controller.");
            // 
            // groupBoxThiccEncoderCountDirectionPageStatusWindow
            // 
            this.groupBoxThiccEncoderCountDirectionPageStatusWindow.Controls.Add(this.tableLayoutPanel6);
            this.groupBoxThiccEncoderCountDirectionPageStatusWindow.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxThiccEncoderCountDirectionPageStatusWindow.IsGrayable = false;
            this.groupBoxThiccEncoderCountDirectionPageStatusWindow.IsVoluble = false;
            this.groupBoxThiccEncoderCountDirectionPageStatusWindow.Location = new System.Drawing.Point(429, 195);
            this.groupBoxThiccEncoderCountDirectionPageStatusWindow.Name = "groupBoxThiccEncoderCountDirectionPageStatusWindow";
            this.groupBoxThiccEncoderCountDirectionPageStatusWindow.Size = new System.Drawing.Size(396, 90);
            this.groupBoxThiccEncoderCountDirectionPageStatusWindow.TabIndex = 4;
            this.groupBoxThiccEncoderCountDirectionPageStatusWindow.TabStop = false;
            this.groupBoxThiccEncoderCountDirectionPageStatusWindow.Text = "Status Window";
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 2;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel6.Controls.Add(this.labelEncoderCountDirectionStatusWindowCurrentEncoderCount, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.textBoxEncoderCountDirectionStatusWindowCurrentEncoderCount, 1, 0);
            this.tableLayoutPanel6.Controls.Add(this.labelEncoderCountDirectionDetected, 0, 1);
            this.tableLayoutPanel6.Controls.Add(this.labelEncoderCountDirectionSeeReverseEncoderCountDirectionButton, 1, 1);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 2;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel6.TabIndex = 0;
            SetProcedureLine(this.labelEncoderCountDirectionStatusWindowCurrentEncoderCount, "labelEncoderCountDirectionStatusWindowCurrentEncoderCount", "Current Encoder Count");
            this.toolTip1.SetToolTip(this.labelEncoderCountDirectionStatusWindowCurrentEncoderCount, "The encoder count the controller reports now.");
            this.textBoxEncoderCountDirectionStatusWindowCurrentEncoderCount.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceIndexOffset, "TextCurrentEncoderReading", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textBoxEncoderCountDirectionStatusWindowCurrentEncoderCount.ModifyBorder = false;
            this.textBoxEncoderCountDirectionStatusWindowCurrentEncoderCount.Name = "textBoxEncoderCountDirectionStatusWindowCurrentEncoderCount";
            this.textBoxEncoderCountDirectionStatusWindowCurrentEncoderCount.ReadOnly = true;
            this.textBoxEncoderCountDirectionStatusWindowCurrentEncoderCount.Size = new System.Drawing.Size(140, 24);
            this.textBoxEncoderCountDirectionStatusWindowCurrentEncoderCount.TabIndex = 1;
            this.toolTip1.SetToolTip(this.textBoxEncoderCountDirectionStatusWindowCurrentEncoderCount, "The encoder count the controller reports now.");
            SetProcedureLine(this.labelEncoderCountDirectionDetected, "labelEncoderCountDirectionDetected", string.Empty);
            SetProcedureLine(this.labelEncoderCountDirectionSeeReverseEncoderCountDirectionButton, "labelEncoderCountDirectionSeeReverseEncoderCountDirectionButton", string.Empty);
            this.toolTip1.SetToolTip(this.labelEncoderCountDirectionSeeReverseEncoderCountDirectionButton, "Whether the encoder count direction was reversed or confirmed.");
            // 
            // groupBoxThiccEncoderCountDirectionFieldDescription
            // 
            SetFieldDescription(this.groupBoxThiccEncoderCountDirectionFieldDescription, "groupBoxThiccEncoderCountDirectionFieldDescription",
                this.richTextBoxEncoderCountDirectionFieldDescription, "richTextBoxEncoderCountDirectionFieldDescription", new System.Drawing.Point(15, 350), new System.Drawing.Size(390, 200));
            // 
            // wizardPageRotaryTableEncoderCountsPerRevolution
            // 
            this.wizardPageRotaryTableEncoderCountsPerRevolution.Controls.Add(this.groupBoxThiccEncoderCountsPerRevolutionProcedure);
            this.wizardPageRotaryTableEncoderCountsPerRevolution.Controls.Add(this.groupBoxThiccEncoderCountsPerRevolutionConfigurableItems);
            this.wizardPageRotaryTableEncoderCountsPerRevolution.Controls.Add(this.buttonEncoderCountsPerRevolutionConfigure);
            this.wizardPageRotaryTableEncoderCountsPerRevolution.Controls.Add(this.buttonEncoderCountsPerRevolutionTest);
            this.wizardPageRotaryTableEncoderCountsPerRevolution.Controls.Add(this.groupBoxThiccEncoderCountsPerRevolutionStatusWindow);
            this.wizardPageRotaryTableEncoderCountsPerRevolution.Controls.Add(this.groupBoxThiccEncoderCountsPerRevolutionFieldDescription);
            this.wizardPageRotaryTableEncoderCountsPerRevolution.InitializeHandler = null;
            this.wizardPageRotaryTableEncoderCountsPerRevolution.Model = null;
            this.wizardPageRotaryTableEncoderCountsPerRevolution.Name = "wizardPageRotaryTableEncoderCountsPerRevolution";
            this.wizardPageRotaryTableEncoderCountsPerRevolution.ParentPage = null;
            this.wizardPageRotaryTableEncoderCountsPerRevolution.ReleaseSelectedItemSubscription = 0;
            this.wizardPageRotaryTableEncoderCountsPerRevolution.Size = new System.Drawing.Size(984, 560);
            this.wizardPageRotaryTableEncoderCountsPerRevolution.TabIndex = 14;
            this.wizardPageRotaryTableEncoderCountsPerRevolution.Text = "Encoder Counts Per Revolution";
            this.wizardPageRotaryTableEncoderCountsPerRevolution.WizardForm = null;
            // 
            // buttonEncoderCountsPerRevolutionConfigure
            // 
            this.buttonEncoderCountsPerRevolutionConfigure.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSource, "IsEnabledEncoderCountPerRevolutionConfigureButton", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.buttonEncoderCountsPerRevolutionConfigure.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonEncoderCountsPerRevolutionConfigure.Location = new System.Drawing.Point(429, 292);
            this.buttonEncoderCountsPerRevolutionConfigure.Name = "buttonEncoderCountsPerRevolutionConfigure";
            this.buttonEncoderCountsPerRevolutionConfigure.Size = new System.Drawing.Size(137, 36);
            this.buttonEncoderCountsPerRevolutionConfigure.TabIndex = 14;
            this.buttonEncoderCountsPerRevolutionConfigure.Text = "Configure";
            this.toolTip1.SetToolTip(this.buttonEncoderCountsPerRevolutionConfigure, "Press this button to save the encoder counts and the number of stations to the controller.");
            this.buttonEncoderCountsPerRevolutionConfigure.UseVisualStyleBackColor = true;
            this.buttonEncoderCountsPerRevolutionConfigure.Click += new System.EventHandler(this.buttonEncoderCountsPerRevolutionConfigure_Click);
        }

        private void SetResultRow(Label label, string labelName, string labelText, TextBox textBox, string textBoxName, BindingSource source, string property, string toolTip)
        {
            SetProcedureLine(label, labelName, labelText);
            // The text is formatted and refreshes when the property changes, while read-only stops
            // the user from editing it.
            textBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", source, property, true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            textBox.Name = textBoxName;
            textBox.ReadOnly = true;
            textBox.Size = new System.Drawing.Size(140, 24);
            this.toolTip1.SetToolTip(textBox, toolTip);
        }

        private void SetProcedureLine(Label label, string name, string text)
        {
            // Left anchoring together with AutoSize keeps each label fitted to its text and
            // aligned left in its table cell.
            label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label.AutoSize = true;
            label.Name = name;
            label.Text = text;
        }

        private void SetFieldDescription(StageTransformControl.GroupBoxThicc groupBox, string groupBoxName, RichTextBox richTextBox, string richTextBoxName, Point location, Size size)
        {
            groupBox.Controls.Add(richTextBox);
            groupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            groupBox.IsGrayable = false;
            groupBox.IsVoluble = true;
            groupBox.Location = location;
            groupBox.Name = groupBoxName;
            groupBox.Size = size;
            groupBox.TabStop = false;
            groupBox.Text = "Field Description";
            richTextBox.BackColor = System.Drawing.SystemColors.Window;
            richTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            richTextBox.Location = new System.Drawing.Point(10, 30);
            richTextBox.Name = richTextBoxName;
            richTextBox.ReadOnly = true;
            // The box is inset by the group box's size: a 300x200 group box gives a 280x160 box at
            // (10, 30).
            richTextBox.Size = new System.Drawing.Size(size.Width - 20, size.Height - 40);
        }
    }
}
