/*
 * Lays out the encoder counts-per-revolution page and the start of the rotary table page, binding
 * their fields to binding sources.
 */
namespace StageConfigurationUtility2
{
    using AeroWizard;
    using StageHelperClasses;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;
    using ViewModels;

    public partial class WizardForm : Form
    {
        /// <summary>
        /// Only sets properties on these fields, so they must already be constructed before this
        /// runs.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WizardForm));
            this.groupBoxThiccEncoderCountsPerRevolutionConfigurableItems.BorderStyleLeft = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.groupBoxThiccEncoderCountsPerRevolutionConfigurableItems.BorderColor = System.Drawing.Color.Black;
            this.groupBoxThiccEncoderCountsPerRevolutionConfigurableItems.BorderColorBottom = System.Drawing.Color.Black;
            this.groupBoxThiccEncoderCountsPerRevolutionConfigurableItems.BorderColorLeft = System.Drawing.Color.Black;
            this.groupBoxThiccEncoderCountsPerRevolutionConfigurableItems.BorderColorRight = System.Drawing.Color.Black;
            this.groupBoxThiccEncoderCountsPerRevolutionConfigurableItems.BorderColorTop = System.Drawing.Color.Black;
            this.groupBoxThiccEncoderCountsPerRevolutionConfigurableItems.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.groupBoxThiccEncoderCountsPerRevolutionConfigurableItems.BorderStyleBottom = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.groupBoxThiccEncoderCountsPerRevolutionConfigurableItems.BorderStyleRight = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.groupBoxThiccEncoderCountsPerRevolutionConfigurableItems.BorderStyleTop = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.groupBoxThiccEncoderCountsPerRevolutionConfigurableItems.BorderThickness = 4;
            this.groupBoxThiccEncoderCountsPerRevolutionConfigurableItems.BorderThicknessBottom = 4;
            this.groupBoxThiccEncoderCountsPerRevolutionConfigurableItems.BorderThicknessLeft = 4;
            this.groupBoxThiccEncoderCountsPerRevolutionConfigurableItems.BorderThicknessRight = 4;
            this.groupBoxThiccEncoderCountsPerRevolutionConfigurableItems.BorderThicknessTop = 4;
            this.groupBoxThiccEncoderCountsPerRevolutionConfigurableItems.Controls.Add(this.tableLayoutPanel1);
            this.groupBoxThiccEncoderCountsPerRevolutionConfigurableItems.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxThiccEncoderCountsPerRevolutionConfigurableItems.IsGrayable = false;
            this.groupBoxThiccEncoderCountsPerRevolutionConfigurableItems.IsVoluble = false;
            this.groupBoxThiccEncoderCountsPerRevolutionConfigurableItems.Location = new System.Drawing.Point(15, 172);
            this.groupBoxThiccEncoderCountsPerRevolutionConfigurableItems.Name = "groupBoxThiccEncoderCountsPerRevolutionConfigurableItems";
            this.groupBoxThiccEncoderCountsPerRevolutionConfigurableItems.Size = new System.Drawing.Size(390, 165);
            this.groupBoxThiccEncoderCountsPerRevolutionConfigurableItems.TabIndex = 13;
            this.groupBoxThiccEncoderCountsPerRevolutionConfigurableItems.TabStop = false;
            this.groupBoxThiccEncoderCountsPerRevolutionConfigurableItems.Text = "Configurable Items";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.textBoxEncoderCountsPerRevolutionInputNumberOfStations, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.textBoxEncoderCountsPerRevolutionEncoderCountsPerRevolution, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelEncoderCountsPerRevolutionEncoderCountsPerRevolution, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelEncoderCountsPerRevolutionInputNumberOfStations, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.checkBoxEncoderCountsPerRevolutionInputMultipleIndices, 1, 2);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(6, 48);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(370, 100);
            this.tableLayoutPanel1.TabIndex = 15;
            // 
            // textBoxEncoderCountsPerRevolutionInputNumberOfStations
            // 
            this.textBoxEncoderCountsPerRevolutionInputNumberOfStations.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBoxEncoderCountsPerRevolutionInputNumberOfStations.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "TextNumberOfStations", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textBoxEncoderCountsPerRevolutionInputNumberOfStations.Location = new System.Drawing.Point(240, 37);
            this.textBoxEncoderCountsPerRevolutionInputNumberOfStations.ModifyBorder = false;
            this.textBoxEncoderCountsPerRevolutionInputNumberOfStations.Name = "textBoxEncoderCountsPerRevolutionInputNumberOfStations";
            this.textBoxEncoderCountsPerRevolutionInputNumberOfStations.Size = new System.Drawing.Size(100, 24);
            this.textBoxEncoderCountsPerRevolutionInputNumberOfStations.TabIndex = 1;
            this.toolTip1.SetToolTip(this.textBoxEncoderCountsPerRevolutionInputNumberOfStations, "Enter the Number of Stations on your Rotary Table.");
            // 
            // textBoxEncoderCountsPerRevolutionEncoderCountsPerRevolution
            // 
            this.textBoxEncoderCountsPerRevolutionEncoderCountsPerRevolution.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBoxEncoderCountsPerRevolutionEncoderCountsPerRevolution.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "TextEncoderCountsPerRevolution", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textBoxEncoderCountsPerRevolutionEncoderCountsPerRevolution.Location = new System.Drawing.Point(240, 4);
            this.textBoxEncoderCountsPerRevolutionEncoderCountsPerRevolution.Margin = new System.Windows.Forms.Padding(3, 3, 30, 3);
            this.textBoxEncoderCountsPerRevolutionEncoderCountsPerRevolution.ModifyBorder = false;
            this.textBoxEncoderCountsPerRevolutionEncoderCountsPerRevolution.Name = "textBoxEncoderCountsPerRevolutionEncoderCountsPerRevolution";
            this.textBoxEncoderCountsPerRevolutionEncoderCountsPerRevolution.Size = new System.Drawing.Size(100, 24);
            this.textBoxEncoderCountsPerRevolutionEncoderCountsPerRevolution.TabIndex = 0;
            this.toolTip1.SetToolTip(this.textBoxEncoderCountsPerRevolutionEncoderCountsPerRevolution, "Enter the number of encoder counts produced by your encoder during a full cycle.");
            // 
            // labelEncoderCountsPerRevolutionEncoderCountsPerRevolution
            // 
            this.labelEncoderCountsPerRevolutionEncoderCountsPerRevolution.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelEncoderCountsPerRevolutionEncoderCountsPerRevolution.AutoSize = true;
            this.labelEncoderCountsPerRevolutionEncoderCountsPerRevolution.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEncoderCountsPerRevolutionEncoderCountsPerRevolution.Location = new System.Drawing.Point(13, 7);
            this.labelEncoderCountsPerRevolutionEncoderCountsPerRevolution.Name = "labelEncoderCountsPerRevolutionEncoderCountsPerRevolution";
            this.labelEncoderCountsPerRevolutionEncoderCountsPerRevolution.Size = new System.Drawing.Size(221, 18);
            this.labelEncoderCountsPerRevolutionEncoderCountsPerRevolution.TabIndex = 2;
            this.labelEncoderCountsPerRevolutionEncoderCountsPerRevolution.Text = "Encoder Counts Per Revolution:";
            // 
            // labelEncoderCountsPerRevolutionInputNumberOfStations
            // 
            this.labelEncoderCountsPerRevolutionInputNumberOfStations.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelEncoderCountsPerRevolutionInputNumberOfStations.AutoSize = true;
            this.labelEncoderCountsPerRevolutionInputNumberOfStations.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEncoderCountsPerRevolutionInputNumberOfStations.Location = new System.Drawing.Point(95, 40);
            this.labelEncoderCountsPerRevolutionInputNumberOfStations.Name = "labelEncoderCountsPerRevolutionInputNumberOfStations";
            this.labelEncoderCountsPerRevolutionInputNumberOfStations.Size = new System.Drawing.Size(139, 18);
            this.labelEncoderCountsPerRevolutionInputNumberOfStations.TabIndex = 0;
            this.labelEncoderCountsPerRevolutionInputNumberOfStations.Text = "Number Of Stations";
            // 
            // checkBoxEncoderCountsPerRevolutionInputMultipleIndices
            // 
            this.checkBoxEncoderCountsPerRevolutionInputMultipleIndices.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxEncoderCountsPerRevolutionInputMultipleIndices.AutoSize = true;
            this.checkBoxEncoderCountsPerRevolutionInputMultipleIndices.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource, "MultipleIndexes", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBoxEncoderCountsPerRevolutionInputMultipleIndices.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxEncoderCountsPerRevolutionInputMultipleIndices.Location = new System.Drawing.Point(240, 72);
            this.checkBoxEncoderCountsPerRevolutionInputMultipleIndices.Name = "checkBoxEncoderCountsPerRevolutionInputMultipleIndices";
            this.checkBoxEncoderCountsPerRevolutionInputMultipleIndices.Size = new System.Drawing.Size(127, 22);
            this.checkBoxEncoderCountsPerRevolutionInputMultipleIndices.TabIndex = 2;
            this.checkBoxEncoderCountsPerRevolutionInputMultipleIndices.Text = "Multiple Indices";
            this.toolTip1.SetToolTip(this.checkBoxEncoderCountsPerRevolutionInputMultipleIndices, "Check Multiple Indices if there will be more than one index signal. (e.g. an inde" +
        "x associated with each station.)");
            this.checkBoxEncoderCountsPerRevolutionInputMultipleIndices.UseVisualStyleBackColor = true;
            // 
            // groupBoxThiccEncoderCountsPerRevolutionFieldDescription
            // 
            this.groupBoxThiccEncoderCountsPerRevolutionFieldDescription.BorderStyleLeft = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.groupBoxThiccEncoderCountsPerRevolutionFieldDescription.BorderColor = System.Drawing.Color.Black;
            this.groupBoxThiccEncoderCountsPerRevolutionFieldDescription.BorderColorBottom = System.Drawing.Color.Black;
            this.groupBoxThiccEncoderCountsPerRevolutionFieldDescription.BorderColorLeft = System.Drawing.Color.Black;
            this.groupBoxThiccEncoderCountsPerRevolutionFieldDescription.BorderColorRight = System.Drawing.Color.Black;
            this.groupBoxThiccEncoderCountsPerRevolutionFieldDescription.BorderColorTop = System.Drawing.Color.Black;
            this.groupBoxThiccEncoderCountsPerRevolutionFieldDescription.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.groupBoxThiccEncoderCountsPerRevolutionFieldDescription.BorderStyleBottom = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.groupBoxThiccEncoderCountsPerRevolutionFieldDescription.BorderStyleRight = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.groupBoxThiccEncoderCountsPerRevolutionFieldDescription.BorderStyleTop = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.groupBoxThiccEncoderCountsPerRevolutionFieldDescription.BorderThickness = 4;
            this.groupBoxThiccEncoderCountsPerRevolutionFieldDescription.BorderThicknessBottom = 4;
            this.groupBoxThiccEncoderCountsPerRevolutionFieldDescription.BorderThicknessLeft = 4;
            this.groupBoxThiccEncoderCountsPerRevolutionFieldDescription.BorderThicknessRight = 4;
            this.groupBoxThiccEncoderCountsPerRevolutionFieldDescription.BorderThicknessTop = 4;
            this.groupBoxThiccEncoderCountsPerRevolutionFieldDescription.Controls.Add(this.richTextBoxEncoderCountsPerRevolutionFieldDescription);
            this.groupBoxThiccEncoderCountsPerRevolutionFieldDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxThiccEncoderCountsPerRevolutionFieldDescription.IsGrayable = false;
            this.groupBoxThiccEncoderCountsPerRevolutionFieldDescription.IsVoluble = false;
            this.groupBoxThiccEncoderCountsPerRevolutionFieldDescription.Location = new System.Drawing.Point(15, 413);
            this.groupBoxThiccEncoderCountsPerRevolutionFieldDescription.Name = "groupBoxThiccEncoderCountsPerRevolutionFieldDescription";
            this.groupBoxThiccEncoderCountsPerRevolutionFieldDescription.Size = new System.Drawing.Size(390, 280);
            this.groupBoxThiccEncoderCountsPerRevolutionFieldDescription.TabIndex = 6;
            this.groupBoxThiccEncoderCountsPerRevolutionFieldDescription.TabStop = false;
            this.groupBoxThiccEncoderCountsPerRevolutionFieldDescription.Text = "Field Description";
            // 
            // richTextBoxEncoderCountsPerRevolutionFieldDescription
            // 
            this.richTextBoxEncoderCountsPerRevolutionFieldDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBoxEncoderCountsPerRevolutionFieldDescription.Location = new System.Drawing.Point(12, 45);
            this.richTextBoxEncoderCountsPerRevolutionFieldDescription.Name = "richTextBoxEncoderCountsPerRevolutionFieldDescription";
            this.richTextBoxEncoderCountsPerRevolutionFieldDescription.ReadOnly = true;
            this.richTextBoxEncoderCountsPerRevolutionFieldDescription.Size = new System.Drawing.Size(367, 138);
            this.richTextBoxEncoderCountsPerRevolutionFieldDescription.TabIndex = 0;
            this.richTextBoxEncoderCountsPerRevolutionFieldDescription.Text = "";
            // 
            // groupBoxThiccEncoderCountsPerRevolutionStatusWindow
            // 
            this.groupBoxThiccEncoderCountsPerRevolutionStatusWindow.BorderStyleLeft = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.groupBoxThiccEncoderCountsPerRevolutionStatusWindow.BorderColor = System.Drawing.Color.Black;
            this.groupBoxThiccEncoderCountsPerRevolutionStatusWindow.BorderColorBottom = System.Drawing.Color.Black;
            this.groupBoxThiccEncoderCountsPerRevolutionStatusWindow.BorderColorLeft = System.Drawing.Color.Black;
            this.groupBoxThiccEncoderCountsPerRevolutionStatusWindow.BorderColorRight = System.Drawing.Color.Black;
            this.groupBoxThiccEncoderCountsPerRevolutionStatusWindow.BorderColorTop = System.Drawing.Color.Black;
            this.groupBoxThiccEncoderCountsPerRevolutionStatusWindow.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.groupBoxThiccEncoderCountsPerRevolutionStatusWindow.BorderStyleBottom = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.groupBoxThiccEncoderCountsPerRevolutionStatusWindow.BorderStyleRight = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.groupBoxThiccEncoderCountsPerRevolutionStatusWindow.BorderStyleTop = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.groupBoxThiccEncoderCountsPerRevolutionStatusWindow.BorderThickness = 4;
            this.groupBoxThiccEncoderCountsPerRevolutionStatusWindow.BorderThicknessBottom = 4;
            this.groupBoxThiccEncoderCountsPerRevolutionStatusWindow.BorderThicknessLeft = 4;
            this.groupBoxThiccEncoderCountsPerRevolutionStatusWindow.BorderThicknessRight = 4;
            this.groupBoxThiccEncoderCountsPerRevolutionStatusWindow.BorderThicknessTop = 4;
            this.groupBoxThiccEncoderCountsPerRevolutionStatusWindow.Controls.Add(this.textBoxEncoderCountsPerRevolutionCurrentCountReadingAdjusted);
            this.groupBoxThiccEncoderCountsPerRevolutionStatusWindow.Controls.Add(this.richTextBoxEncoderCountsPerRevolutionStatusWindowResultsText);
            this.groupBoxThiccEncoderCountsPerRevolutionStatusWindow.Controls.Add(this.pictureBoxEncoderCountsPerRevolutionStatusWindowIconImageBox);
            this.groupBoxThiccEncoderCountsPerRevolutionStatusWindow.Controls.Add(this.textBoxEncoderCountsPerRevolutionCurrentCountReading);
            this.groupBoxThiccEncoderCountsPerRevolutionStatusWindow.Controls.Add(this.labelEncoderCountsPerRevolutionCurrentEncoderCountAdjusted);
            this.groupBoxThiccEncoderCountsPerRevolutionStatusWindow.Controls.Add(this.textBoxEncoderCountsPerRevolutionMeasuredCountsPerRevolution);
            this.groupBoxThiccEncoderCountsPerRevolutionStatusWindow.Controls.Add(this.labelEncoderCountsPerRevolutionStatusWindowMeasuredCountsPerRevolution);
            this.groupBoxThiccEncoderCountsPerRevolutionStatusWindow.Controls.Add(this.labelEncoderCountsPerRevolutionCurrentEncoderCount);
            this.groupBoxThiccEncoderCountsPerRevolutionStatusWindow.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxThiccEncoderCountsPerRevolutionStatusWindow.IsGrayable = false;
            this.groupBoxThiccEncoderCountsPerRevolutionStatusWindow.IsVoluble = false;
            this.groupBoxThiccEncoderCountsPerRevolutionStatusWindow.Location = new System.Drawing.Point(429, 322);
            this.groupBoxThiccEncoderCountsPerRevolutionStatusWindow.Name = "groupBoxThiccEncoderCountsPerRevolutionStatusWindow";
            this.groupBoxThiccEncoderCountsPerRevolutionStatusWindow.Size = new System.Drawing.Size(396, 352);
            this.groupBoxThiccEncoderCountsPerRevolutionStatusWindow.TabIndex = 5;
            this.groupBoxThiccEncoderCountsPerRevolutionStatusWindow.TabStop = false;
            this.groupBoxThiccEncoderCountsPerRevolutionStatusWindow.Text = "Status Window";
            // 
            // textBoxEncoderCountsPerRevolutionCurrentCountReadingAdjusted
            // 
            this.textBoxEncoderCountsPerRevolutionCurrentCountReadingAdjusted.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceIndexOffset, "TextCurrentEncoderReadingAdjusted", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textBoxEncoderCountsPerRevolutionCurrentCountReadingAdjusted.Location = new System.Drawing.Point(230, 303);
            this.textBoxEncoderCountsPerRevolutionCurrentCountReadingAdjusted.Name = "textBoxEncoderCountsPerRevolutionCurrentCountReadingAdjusted";
            this.textBoxEncoderCountsPerRevolutionCurrentCountReadingAdjusted.ReadOnly = true;
            this.textBoxEncoderCountsPerRevolutionCurrentCountReadingAdjusted.Size = new System.Drawing.Size(100, 24);
            this.textBoxEncoderCountsPerRevolutionCurrentCountReadingAdjusted.TabIndex = 6;
            // 
            // richTextBoxEncoderCountsPerRevolutionStatusWindowResultsText
            // 
            this.richTextBoxEncoderCountsPerRevolutionStatusWindowResultsText.Location = new System.Drawing.Point(84, 91);
            this.richTextBoxEncoderCountsPerRevolutionStatusWindowResultsText.Name = "richTextBoxEncoderCountsPerRevolutionStatusWindowResultsText";
            this.richTextBoxEncoderCountsPerRevolutionStatusWindowResultsText.ReadOnly = true;
            this.richTextBoxEncoderCountsPerRevolutionStatusWindowResultsText.Size = new System.Drawing.Size(306, 158);
            this.richTextBoxEncoderCountsPerRevolutionStatusWindowResultsText.TabIndex = 2;
            this.richTextBoxEncoderCountsPerRevolutionStatusWindowResultsText.Text = "";
            // 
            // pictureBoxEncoderCountsPerRevolutionStatusWindowIconImageBox
            // 
            this.pictureBoxEncoderCountsPerRevolutionStatusWindowIconImageBox.Location = new System.Drawing.Point(16, 140);
            this.pictureBoxEncoderCountsPerRevolutionStatusWindowIconImageBox.Name = "pictureBoxEncoderCountsPerRevolutionStatusWindowIconImageBox";
            this.pictureBoxEncoderCountsPerRevolutionStatusWindowIconImageBox.Size = new System.Drawing.Size(49, 50);
            this.pictureBoxEncoderCountsPerRevolutionStatusWindowIconImageBox.TabIndex = 1;
            this.pictureBoxEncoderCountsPerRevolutionStatusWindowIconImageBox.TabStop = false;
            this.pictureBoxEncoderCountsPerRevolutionStatusWindowIconImageBox.Visible = false;
            // 
            // textBoxEncoderCountsPerRevolutionCurrentCountReading
            // 
            this.textBoxEncoderCountsPerRevolutionCurrentCountReading.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceIndexOffset, "TextCurrentEncoderReading", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textBoxEncoderCountsPerRevolutionCurrentCountReading.Location = new System.Drawing.Point(230, 265);
            this.textBoxEncoderCountsPerRevolutionCurrentCountReading.Name = "textBoxEncoderCountsPerRevolutionCurrentCountReading";
            this.textBoxEncoderCountsPerRevolutionCurrentCountReading.ReadOnly = true;
            this.textBoxEncoderCountsPerRevolutionCurrentCountReading.Size = new System.Drawing.Size(100, 24);
            this.textBoxEncoderCountsPerRevolutionCurrentCountReading.TabIndex = 5;
            // 
            // labelEncoderCountsPerRevolutionCurrentEncoderCountAdjusted
            // 
            this.labelEncoderCountsPerRevolutionCurrentEncoderCountAdjusted.AutoSize = true;
            this.labelEncoderCountsPerRevolutionCurrentEncoderCountAdjusted.Location = new System.Drawing.Point(25, 303);
            this.labelEncoderCountsPerRevolutionCurrentEncoderCountAdjusted.Name = "labelEncoderCountsPerRevolutionCurrentEncoderCountAdjusted";
            this.labelEncoderCountsPerRevolutionCurrentEncoderCountAdjusted.Size = new System.Drawing.Size(199, 18);
            this.labelEncoderCountsPerRevolutionCurrentEncoderCountAdjusted.TabIndex = 4;
            this.labelEncoderCountsPerRevolutionCurrentEncoderCountAdjusted.Text = "Current Encoder Count (Adj):";
            // 
            // textBoxEncoderCountsPerRevolutionMeasuredCountsPerRevolution
            // 
            this.textBoxEncoderCountsPerRevolutionMeasuredCountsPerRevolution.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "TextMeasuredCountsPerRevolution", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textBoxEncoderCountsPerRevolutionMeasuredCountsPerRevolution.Location = new System.Drawing.Point(230, 50);
            this.textBoxEncoderCountsPerRevolutionMeasuredCountsPerRevolution.Name = "textBoxEncoderCountsPerRevolutionMeasuredCountsPerRevolution";
            this.textBoxEncoderCountsPerRevolutionMeasuredCountsPerRevolution.ReadOnly = true;
            this.textBoxEncoderCountsPerRevolutionMeasuredCountsPerRevolution.Size = new System.Drawing.Size(100, 24);
            this.textBoxEncoderCountsPerRevolutionMeasuredCountsPerRevolution.TabIndex = 2;
            this.textBoxEncoderCountsPerRevolutionMeasuredCountsPerRevolution.TabStop = false;
            this.toolTip1.SetToolTip(this.textBoxEncoderCountsPerRevolutionMeasuredCountsPerRevolution, resources.GetString("textBoxEncoderCountsPerRevolutionMeasuredCountsPerRevolution.ToolTip"));
            // 
            // labelEncoderCountsPerRevolutionStatusWindowMeasuredCountsPerRevolution
            // 
            this.labelEncoderCountsPerRevolutionStatusWindowMeasuredCountsPerRevolution.AutoSize = true;
            this.labelEncoderCountsPerRevolutionStatusWindowMeasuredCountsPerRevolution.Location = new System.Drawing.Point(59, 53);
            this.labelEncoderCountsPerRevolutionStatusWindowMeasuredCountsPerRevolution.Name = "labelEncoderCountsPerRevolutionStatusWindowMeasuredCountsPerRevolution";
            this.labelEncoderCountsPerRevolutionStatusWindowMeasuredCountsPerRevolution.Size = new System.Drawing.Size(160, 18);
            this.labelEncoderCountsPerRevolutionStatusWindowMeasuredCountsPerRevolution.TabIndex = 1;
            this.labelEncoderCountsPerRevolutionStatusWindowMeasuredCountsPerRevolution.Text = "Measured Counts/Rev:";
            // 
            // labelEncoderCountsPerRevolutionCurrentEncoderCount
            // 
            this.labelEncoderCountsPerRevolutionCurrentEncoderCount.AutoSize = true;
            this.labelEncoderCountsPerRevolutionCurrentEncoderCount.Location = new System.Drawing.Point(59, 268);
            this.labelEncoderCountsPerRevolutionCurrentEncoderCount.Name = "labelEncoderCountsPerRevolutionCurrentEncoderCount";
            this.labelEncoderCountsPerRevolutionCurrentEncoderCount.Size = new System.Drawing.Size(165, 18);
            this.labelEncoderCountsPerRevolutionCurrentEncoderCount.TabIndex = 3;
            this.labelEncoderCountsPerRevolutionCurrentEncoderCount.Text = "Current Encoder Count:";
            // 
            // buttonEncoderCountsPerRevolutionTest
            // 
            this.buttonEncoderCountsPerRevolutionTest.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSource, "IsEnabledEncoderCountPerRevolutionTestButton", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.buttonEncoderCountsPerRevolutionTest.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonEncoderCountsPerRevolutionTest.Location = new System.Drawing.Point(688, 292);
            this.buttonEncoderCountsPerRevolutionTest.Name = "buttonEncoderCountsPerRevolutionTest";
            this.buttonEncoderCountsPerRevolutionTest.Size = new System.Drawing.Size(137, 36);
            this.buttonEncoderCountsPerRevolutionTest.TabIndex = 4;
            this.buttonEncoderCountsPerRevolutionTest.TabStop = false;
            this.buttonEncoderCountsPerRevolutionTest.Text = "Test";
            this.buttonEncoderCountsPerRevolutionTest.UseVisualStyleBackColor = true;
            // 
            // groupBoxThiccEncoderCountsPerRevolutionProcedure
            // 
            this.groupBoxThiccEncoderCountsPerRevolutionProcedure.BorderStyleLeft = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.groupBoxThiccEncoderCountsPerRevolutionProcedure.BorderColor = System.Drawing.Color.Black;
            this.groupBoxThiccEncoderCountsPerRevolutionProcedure.BorderColorBottom = System.Drawing.Color.Black;
            this.groupBoxThiccEncoderCountsPerRevolutionProcedure.BorderColorLeft = System.Drawing.Color.Black;
            this.groupBoxThiccEncoderCountsPerRevolutionProcedure.BorderColorRight = System.Drawing.Color.Black;
            this.groupBoxThiccEncoderCountsPerRevolutionProcedure.BorderColorTop = System.Drawing.Color.Black;
            this.groupBoxThiccEncoderCountsPerRevolutionProcedure.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.groupBoxThiccEncoderCountsPerRevolutionProcedure.BorderStyleBottom = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.groupBoxThiccEncoderCountsPerRevolutionProcedure.BorderStyleRight = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.groupBoxThiccEncoderCountsPerRevolutionProcedure.BorderStyleTop = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.groupBoxThiccEncoderCountsPerRevolutionProcedure.BorderThickness = 4;
            this.groupBoxThiccEncoderCountsPerRevolutionProcedure.BorderThicknessBottom = 4;
            this.groupBoxThiccEncoderCountsPerRevolutionProcedure.BorderThicknessLeft = 4;
            this.groupBoxThiccEncoderCountsPerRevolutionProcedure.BorderThicknessRight = 4;
            this.groupBoxThiccEncoderCountsPerRevolutionProcedure.BorderThicknessTop = 4;
            this.groupBoxThiccEncoderCountsPerRevolutionProcedure.Controls.Add(this.tableLayoutPanelEncoderCountsPerRevolutionProcedure);
            this.groupBoxThiccEncoderCountsPerRevolutionProcedure.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxThiccEncoderCountsPerRevolutionProcedure.IsGrayable = false;
            this.groupBoxThiccEncoderCountsPerRevolutionProcedure.IsVoluble = false;
            this.groupBoxThiccEncoderCountsPerRevolutionProcedure.Location = new System.Drawing.Point(15, 24);
            this.groupBoxThiccEncoderCountsPerRevolutionProcedure.Name = "groupBoxThiccEncoderCountsPerRevolutionProcedure";
            this.groupBoxThiccEncoderCountsPerRevolutionProcedure.Size = new System.Drawing.Size(731, 120);
            this.groupBoxThiccEncoderCountsPerRevolutionProcedure.TabIndex = 1;
            this.groupBoxThiccEncoderCountsPerRevolutionProcedure.TabStop = false;
            // 
            // tableLayoutPanelEncoderCountsPerRevolutionProcedure
            // 
            this.tableLayoutPanelEncoderCountsPerRevolutionProcedure.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelEncoderCountsPerRevolutionProcedure.ColumnCount = 1;
            this.tableLayoutPanelEncoderCountsPerRevolutionProcedure.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelEncoderCountsPerRevolutionProcedure.Controls.Add(this.labelEncoderCountsPerRevolutionStep2, 0, 3);
            this.tableLayoutPanelEncoderCountsPerRevolutionProcedure.Controls.Add(this.labelEncoderCountsPerRevolutionStep1_2ndLine, 0, 2);
            this.tableLayoutPanelEncoderCountsPerRevolutionProcedure.Controls.Add(this.labelEncoderCountsPerRevolutionStep1, 0, 1);
            this.tableLayoutPanelEncoderCountsPerRevolutionProcedure.Controls.Add(this.labelEncoderCountsPerRevolutionHeading, 0, 0);
            this.tableLayoutPanelEncoderCountsPerRevolutionProcedure.Location = new System.Drawing.Point(12, 10);
            this.tableLayoutPanelEncoderCountsPerRevolutionProcedure.Name = "tableLayoutPanelEncoderCountsPerRevolutionProcedure";
            this.tableLayoutPanelEncoderCountsPerRevolutionProcedure.RowCount = 4;
            this.tableLayoutPanelEncoderCountsPerRevolutionProcedure.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelEncoderCountsPerRevolutionProcedure.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelEncoderCountsPerRevolutionProcedure.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelEncoderCountsPerRevolutionProcedure.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelEncoderCountsPerRevolutionProcedure.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelEncoderCountsPerRevolutionProcedure.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelEncoderCountsPerRevolutionProcedure.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelEncoderCountsPerRevolutionProcedure.Size = new System.Drawing.Size(701, 104);
            this.tableLayoutPanelEncoderCountsPerRevolutionProcedure.TabIndex = 0;
            // 
            // labelEncoderCountsPerRevolutionStep2
            // 
            this.labelEncoderCountsPerRevolutionStep2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelEncoderCountsPerRevolutionStep2.AutoSize = true;
            this.labelEncoderCountsPerRevolutionStep2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEncoderCountsPerRevolutionStep2.Location = new System.Drawing.Point(3, 83);
            this.labelEncoderCountsPerRevolutionStep2.Name = "labelEncoderCountsPerRevolutionStep2";
            this.labelEncoderCountsPerRevolutionStep2.Size = new System.Drawing.Size(186, 16);
            this.labelEncoderCountsPerRevolutionStep2.TabIndex = 6;
            this.labelEncoderCountsPerRevolutionStep2.Text = "2.   Press the Configure Button.";
            // 
            // labelEncoderCountsPerRevolutionStep1_2ndLine
            // 
            this.labelEncoderCountsPerRevolutionStep1_2ndLine.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelEncoderCountsPerRevolutionStep1_2ndLine.AutoSize = true;
            this.labelEncoderCountsPerRevolutionStep1_2ndLine.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEncoderCountsPerRevolutionStep1_2ndLine.Location = new System.Drawing.Point(33, 57);
            this.labelEncoderCountsPerRevolutionStep1_2ndLine.Margin = new System.Windows.Forms.Padding(33, 0, 3, 0);
            this.labelEncoderCountsPerRevolutionStep1_2ndLine.Name = "labelEncoderCountsPerRevolutionStep1_2ndLine";
            this.labelEncoderCountsPerRevolutionStep1_2ndLine.Size = new System.Drawing.Size(208, 16);
            this.labelEncoderCountsPerRevolutionStep1_2ndLine.TabIndex = 5;
            this.labelEncoderCountsPerRevolutionStep1_2ndLine.Text = "whether Multiple Indices are used.";
            // 
            // labelEncoderCountsPerRevolutionStep1
            // 
            this.labelEncoderCountsPerRevolutionStep1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelEncoderCountsPerRevolutionStep1.AutoSize = true;
            this.labelEncoderCountsPerRevolutionStep1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEncoderCountsPerRevolutionStep1.Location = new System.Drawing.Point(3, 31);
            this.labelEncoderCountsPerRevolutionStep1.Name = "labelEncoderCountsPerRevolutionStep1";
            this.labelEncoderCountsPerRevolutionStep1.Size = new System.Drawing.Size(659, 16);
            this.labelEncoderCountsPerRevolutionStep1.TabIndex = 1;
            this.labelEncoderCountsPerRevolutionStep1.Text = "1.    Enter the number of Encoder Counts per Revolution produced by your encoder, t" +
    "he Number of Stations and";
            // 
            // labelEncoderCountsPerRevolutionHeading
            // 
            this.labelEncoderCountsPerRevolutionHeading.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelEncoderCountsPerRevolutionHeading.AutoSize = true;
            this.labelEncoderCountsPerRevolutionHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEncoderCountsPerRevolutionHeading.Location = new System.Drawing.Point(3, 5);
            this.labelEncoderCountsPerRevolutionHeading.Name = "labelEncoderCountsPerRevolutionHeading";
            this.labelEncoderCountsPerRevolutionHeading.Size = new System.Drawing.Size(84, 16);
            this.labelEncoderCountsPerRevolutionHeading.TabIndex = 0;
            this.labelEncoderCountsPerRevolutionHeading.Text = "Procedure:";
            // 
            // RotaryTablePage
            // 
            this.RotaryTablePage.Controls.Add(this.tableLayoutPanelRotaryTableConfigurationXandYDistance);
            this.RotaryTablePage.Controls.Add(this.groupBoxThiccRotaryTableConfigurationInViewHysteresis);
            this.RotaryTablePage.Controls.Add(this.groupBoxThiccRotaryTableConfigurationInView);
            this.RotaryTablePage.Controls.Add(this.comboBoxRotaryTableConfigurationUnits);
            this.RotaryTablePage.Controls.Add(this.labelUnitsRotaryTableConfiguration);
            this.RotaryTablePage.Controls.Add(this.pictureBoxRotaryTable);
            this.RotaryTablePage.Controls.Add(this.groupBoxThiccRotaryTableConfigurationFieldDescription);
            this.RotaryTablePage.InitializeHandler = null;
            this.RotaryTablePage.Model = null;
            this.RotaryTablePage.Name = "RotaryTablePage";
            this.RotaryTablePage.ParentPage = null;
            this.RotaryTablePage.ReleaseSelectedItemSubscription = 0;
            this.RotaryTablePage.Size = new System.Drawing.Size(984, 560);
            this.RotaryTablePage.TabIndex = 11;
            this.RotaryTablePage.Text = "Rotary Table Configuration";
            this.RotaryTablePage.WizardForm = null;
            // 
            // tableLayoutPanelRotaryTableConfigurationXandYDistance
            // 
            this.tableLayoutPanelRotaryTableConfigurationXandYDistance.ColumnCount = 3;
            this.tableLayoutPanelRotaryTableConfigurationXandYDistance.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelRotaryTableConfigurationXandYDistance.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelRotaryTableConfigurationXandYDistance.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelRotaryTableConfigurationXandYDistance.Controls.Add(this.labelXDistanceFromOriginToLens, 0, 0);
            this.tableLayoutPanelRotaryTableConfigurationXandYDistance.Controls.Add(this.labelRotaryTableConfigurationYUnits, 2, 1);
            this.tableLayoutPanelRotaryTableConfigurationXandYDistance.Controls.Add(this.labelYDistanceFromOriginToLens, 0, 1);
            this.tableLayoutPanelRotaryTableConfigurationXandYDistance.Controls.Add(this.labelRotaryTableConfigurationXUnits, 2, 0);
            this.tableLayoutPanelRotaryTableConfigurationXandYDistance.Controls.Add(this.textBoxRotaryTableConfigurationDistanceX, 1, 0);
            this.tableLayoutPanelRotaryTableConfigurationXandYDistance.Controls.Add(this.textBoxRotaryTableConfigurationDistanceY, 1, 1);
            this.tableLayoutPanelRotaryTableConfigurationXandYDistance.Location = new System.Drawing.Point(12, 67);
            this.tableLayoutPanelRotaryTableConfigurationXandYDistance.Name = "tableLayoutPanelRotaryTableConfigurationXandYDistance";
            this.tableLayoutPanelRotaryTableConfigurationXandYDistance.RowCount = 2;
            this.tableLayoutPanelRotaryTableConfigurationXandYDistance.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelRotaryTableConfigurationXandYDistance.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelRotaryTableConfigurationXandYDistance.Size = new System.Drawing.Size(361, 58);
            this.tableLayoutPanelRotaryTableConfigurationXandYDistance.TabIndex = 27;
            // 
            // labelXDistanceFromOriginToLens
            // 
            this.labelXDistanceFromOriginToLens.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelXDistanceFromOriginToLens.AutoSize = true;
            this.labelXDistanceFromOriginToLens.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelXDistanceFromOriginToLens.Location = new System.Drawing.Point(3, 5);
            this.labelXDistanceFromOriginToLens.Name = "labelXDistanceFromOriginToLens";
            this.labelXDistanceFromOriginToLens.Size = new System.Drawing.Size(247, 18);
            this.labelXDistanceFromOriginToLens.TabIndex = 4;
            this.labelXDistanceFromOriginToLens.Text = "X Distance from Origin to Lens (Dx):";
            // 
            // labelRotaryTableConfigurationYUnits
            // 
            this.labelRotaryTableConfigurationYUnits.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelRotaryTableConfigurationYUnits.AutoSize = true;
            this.labelRotaryTableConfigurationYUnits.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "LabelYDistanceUnits", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.labelRotaryTableConfigurationYUnits.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRotaryTableConfigurationYUnits.Location = new System.Drawing.Point(339, 34);
            this.labelRotaryTableConfigurationYUnits.Name = "labelRotaryTableConfigurationYUnits";
            this.labelRotaryTableConfigurationYUnits.Size = new System.Drawing.Size(19, 18);
            this.labelRotaryTableConfigurationYUnits.TabIndex = 26;
            this.labelRotaryTableConfigurationYUnits.Text = "U";
            // 
            // labelYDistanceFromOriginToLens
            // 
            this.labelYDistanceFromOriginToLens.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelYDistanceFromOriginToLens.AutoSize = true;
            this.labelYDistanceFromOriginToLens.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelYDistanceFromOriginToLens.Location = new System.Drawing.Point(3, 34);
            this.labelYDistanceFromOriginToLens.Name = "labelYDistanceFromOriginToLens";
            this.labelYDistanceFromOriginToLens.Size = new System.Drawing.Size(246, 18);
            this.labelYDistanceFromOriginToLens.TabIndex = 5;
            this.labelYDistanceFromOriginToLens.Text = "Y Distance from Origin to Lens (Dy):";
            // 
            // labelRotaryTableConfigurationXUnits
            // 
            this.labelRotaryTableConfigurationXUnits.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelRotaryTableConfigurationXUnits.AutoSize = true;
            this.labelRotaryTableConfigurationXUnits.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "LabelXDistanceUnits", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.labelRotaryTableConfigurationXUnits.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRotaryTableConfigurationXUnits.Location = new System.Drawing.Point(339, 5);
            this.labelRotaryTableConfigurationXUnits.Name = "labelRotaryTableConfigurationXUnits";
            this.labelRotaryTableConfigurationXUnits.Size = new System.Drawing.Size(19, 18);
            this.labelRotaryTableConfigurationXUnits.TabIndex = 25;
            this.labelRotaryTableConfigurationXUnits.Text = "U";
            // 
            // textBoxRotaryTableConfigurationDistanceX
            // 
            this.textBoxRotaryTableConfigurationDistanceX.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBoxRotaryTableConfigurationDistanceX.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "TextDistanceFromOriginX", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textBoxRotaryTableConfigurationDistanceX.Location = new System.Drawing.Point(256, 4);
            this.textBoxRotaryTableConfigurationDistanceX.ModifyBorder = false;
            this.textBoxRotaryTableConfigurationDistanceX.Name = "textBoxRotaryTableConfigurationDistanceX";
            this.textBoxRotaryTableConfigurationDistanceX.Size = new System.Drawing.Size(62, 20);
            this.textBoxRotaryTableConfigurationDistanceX.TabIndex = 0;
            this.toolTip1.SetToolTip(this.textBoxRotaryTableConfigurationDistanceX, "The distance along the X Axis from the Center of Rotation to the center of the le" +
        "ns.");
            // 
            // textBoxRotaryTableConfigurationDistanceY
            // 
            this.textBoxRotaryTableConfigurationDistanceY.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBoxRotaryTableConfigurationDistanceY.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "TextDistanceFromOriginY", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textBoxRotaryTableConfigurationDistanceY.Location = new System.Drawing.Point(256, 33);
            this.textBoxRotaryTableConfigurationDistanceY.ModifyBorder = false;
            this.textBoxRotaryTableConfigurationDistanceY.Name = "textBoxRotaryTableConfigurationDistanceY";
            this.textBoxRotaryTableConfigurationDistanceY.Size = new System.Drawing.Size(62, 20);
            this.textBoxRotaryTableConfigurationDistanceY.TabIndex = 1;
            this.toolTip1.SetToolTip(this.textBoxRotaryTableConfigurationDistanceY, "The distance along the Y Axis from the Center of Rotation to the center of the le" +
        "ns.");
            // 
            // groupBoxThiccRotaryTableConfigurationInViewHysteresis
            // 
            this.groupBoxThiccRotaryTableConfigurationInViewHysteresis.BorderStyleLeft = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.groupBoxThiccRotaryTableConfigurationInViewHysteresis.BorderColor = System.Drawing.Color.Black;
            this.groupBoxThiccRotaryTableConfigurationInViewHysteresis.BorderColorBottom = System.Drawing.Color.Black;
            this.groupBoxThiccRotaryTableConfigurationInViewHysteresis.BorderColorLeft = System.Drawing.Color.Black;
            this.groupBoxThiccRotaryTableConfigurationInViewHysteresis.BorderColorRight = System.Drawing.Color.Black;
            this.groupBoxThiccRotaryTableConfigurationInViewHysteresis.BorderColorTop = System.Drawing.Color.Black;
            this.groupBoxThiccRotaryTableConfigurationInViewHysteresis.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.groupBoxThiccRotaryTableConfigurationInViewHysteresis.BorderStyleBottom = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.groupBoxThiccRotaryTableConfigurationInViewHysteresis.BorderStyleRight = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.groupBoxThiccRotaryTableConfigurationInViewHysteresis.BorderStyleTop = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.groupBoxThiccRotaryTableConfigurationInViewHysteresis.BorderThickness = 4;
            this.groupBoxThiccRotaryTableConfigurationInViewHysteresis.BorderThicknessBottom = 4;
            this.groupBoxThiccRotaryTableConfigurationInViewHysteresis.BorderThicknessLeft = 4;
            this.groupBoxThiccRotaryTableConfigurationInViewHysteresis.BorderThicknessRight = 4;
            this.groupBoxThiccRotaryTableConfigurationInViewHysteresis.BorderThicknessTop = 4;
            this.groupBoxThiccRotaryTableConfigurationInViewHysteresis.Controls.Add(this.tableLayoutPanelRotaryConfigurationInViewHysteresis);
            this.groupBoxThiccRotaryTableConfigurationInViewHysteresis.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxThiccRotaryTableConfigurationInViewHysteresis.IsGrayable = false;
            this.groupBoxThiccRotaryTableConfigurationInViewHysteresis.IsVoluble = false;
            this.groupBoxThiccRotaryTableConfigurationInViewHysteresis.Location = new System.Drawing.Point(216, 131);
            this.groupBoxThiccRotaryTableConfigurationInViewHysteresis.Name = "groupBoxThiccRotaryTableConfigurationInViewHysteresis";
            this.groupBoxThiccRotaryTableConfigurationInViewHysteresis.Size = new System.Drawing.Size(207, 197);
            this.groupBoxThiccRotaryTableConfigurationInViewHysteresis.TabIndex = 11;
            this.groupBoxThiccRotaryTableConfigurationInViewHysteresis.TabStop = false;
            this.groupBoxThiccRotaryTableConfigurationInViewHysteresis.Text = "In-View Hysteresis";
            // 
            // tableLayoutPanelRotaryConfigurationInViewHysteresis
            // 
            this.tableLayoutPanelRotaryConfigurationInViewHysteresis.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelRotaryConfigurationInViewHysteresis.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanelRotaryConfigurationInViewHysteresis.ColumnCount = 4;
            this.tableLayoutPanelRotaryConfigurationInViewHysteresis.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelRotaryConfigurationInViewHysteresis.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelRotaryConfigurationInViewHysteresis.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelRotaryConfigurationInViewHysteresis.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelRotaryConfigurationInViewHysteresis.Controls.Add(this.textBoxRotaryTableInViewHysteresisXStart, 1, 2);
            this.tableLayoutPanelRotaryConfigurationInViewHysteresis.Controls.Add(this.labelRotaryTableInViewHysteresisZ, 0, 4);
            this.tableLayoutPanelRotaryConfigurationInViewHysteresis.Controls.Add(this.labelRotaryTableInViewHysteresisY, 0, 3);
            this.tableLayoutPanelRotaryConfigurationInViewHysteresis.Controls.Add(this.labelRotaryTableInViewHysteresisX, 0, 2);
            this.tableLayoutPanelRotaryConfigurationInViewHysteresis.Controls.Add(this.labelRotaryTableConfigurationInViewHusteresisStart, 1, 1);
            this.tableLayoutPanelRotaryConfigurationInViewHysteresis.Controls.Add(this.labelRotaryTableConfigurationInViewHusteresisEnd, 2, 1);
            this.tableLayoutPanelRotaryConfigurationInViewHysteresis.Controls.Add(this.labelRotaryTableConfigurationInViewHysteresisXUnits, 3, 2);
            this.tableLayoutPanelRotaryConfigurationInViewHysteresis.Controls.Add(this.labelRotaryTableConfigurationInViewHysteresisYUnits, 3, 3);
            this.tableLayoutPanelRotaryConfigurationInViewHysteresis.Controls.Add(this.textBoxRotaryTableInViewHysteresisYStart, 1, 3);
            this.tableLayoutPanelRotaryConfigurationInViewHysteresis.Controls.Add(this.textBoxRotaryTableInViewHysteresisXEnd, 2, 2);
            this.tableLayoutPanelRotaryConfigurationInViewHysteresis.Controls.Add(this.textBoxRotaryTableInViewHysteresisYEnd, 2, 3);
            this.tableLayoutPanelRotaryConfigurationInViewHysteresis.Controls.Add(this.textBoxRotaryTableInViewHysteresisZStart, 1, 4);
            this.tableLayoutPanelRotaryConfigurationInViewHysteresis.Controls.Add(this.textBoxRotaryTableInViewHysteresisZEnd, 2, 4);
            this.tableLayoutPanelRotaryConfigurationInViewHysteresis.Controls.Add(this.labelRotaryTableConfigurationInViewHysteresisZUnits, 3, 4);
            this.tableLayoutPanelRotaryConfigurationInViewHysteresis.Location = new System.Drawing.Point(6, 39);
            this.tableLayoutPanelRotaryConfigurationInViewHysteresis.Name = "tableLayoutPanelRotaryConfigurationInViewHysteresis";
            this.tableLayoutPanelRotaryConfigurationInViewHysteresis.RowCount = 6;
            this.tableLayoutPanelRotaryConfigurationInViewHysteresis.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelRotaryConfigurationInViewHysteresis.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelRotaryConfigurationInViewHysteresis.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelRotaryConfigurationInViewHysteresis.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelRotaryConfigurationInViewHysteresis.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelRotaryConfigurationInViewHysteresis.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelRotaryConfigurationInViewHysteresis.Size = new System.Drawing.Size(195, 152);
            this.tableLayoutPanelRotaryConfigurationInViewHysteresis.TabIndex = 0;
            // 
            // textBoxRotaryTableInViewHysteresisXStart
            // 
            this.textBoxRotaryTableInViewHysteresisXStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxRotaryTableInViewHysteresisXStart.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceInViewHysteresisParameters, "TextStartX", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textBoxRotaryTableInViewHysteresisXStart.Location = new System.Drawing.Point(31, 41);
            this.textBoxRotaryTableInViewHysteresisXStart.ModifyBorder = false;
            this.textBoxRotaryTableInViewHysteresisXStart.Name = "textBoxRotaryTableInViewHysteresisXStart";
            this.textBoxRotaryTableInViewHysteresisXStart.Size = new System.Drawing.Size(65, 24);
            this.textBoxRotaryTableInViewHysteresisXStart.TabIndex = 8;
            this.toolTip1.SetToolTip(this.textBoxRotaryTableInViewHysteresisXStart, resources.GetString("textBoxRotaryTableInViewHysteresisXStart.ToolTip"));
            // 
            // bindingSourceInViewHysteresisParameters
            // 
            this.bindingSourceInViewHysteresisParameters.DataSource = typeof(ViewModelParameters);
            // 
            // labelRotaryTableInViewHysteresisZ
            // 
            this.labelRotaryTableInViewHysteresisZ.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelRotaryTableInViewHysteresisZ.AutoSize = true;
            this.labelRotaryTableInViewHysteresisZ.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRotaryTableInViewHysteresisZ.Location = new System.Drawing.Point(4, 106);
            this.labelRotaryTableInViewHysteresisZ.Name = "labelRotaryTableInViewHysteresisZ";
            this.labelRotaryTableInViewHysteresisZ.Size = new System.Drawing.Size(21, 18);
            this.labelRotaryTableInViewHysteresisZ.TabIndex = 14;
            this.labelRotaryTableInViewHysteresisZ.Text = "Z:";
            // 
            // labelRotaryTableInViewHysteresisY
            // 
            this.labelRotaryTableInViewHysteresisY.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelRotaryTableInViewHysteresisY.AutoSize = true;
            this.labelRotaryTableInViewHysteresisY.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRotaryTableInViewHysteresisY.Location = new System.Drawing.Point(4, 75);
            this.labelRotaryTableInViewHysteresisY.Name = "labelRotaryTableInViewHysteresisY";
            this.labelRotaryTableInViewHysteresisY.Size = new System.Drawing.Size(21, 18);
            this.labelRotaryTableInViewHysteresisY.TabIndex = 13;
            this.labelRotaryTableInViewHysteresisY.Text = "Y:";
            // 
            // labelRotaryTableInViewHysteresisX
            // 
            this.labelRotaryTableInViewHysteresisX.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelRotaryTableInViewHysteresisX.AutoSize = true;
            this.labelRotaryTableInViewHysteresisX.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRotaryTableInViewHysteresisX.Location = new System.Drawing.Point(3, 44);
            this.labelRotaryTableInViewHysteresisX.Name = "labelRotaryTableInViewHysteresisX";
            this.labelRotaryTableInViewHysteresisX.Size = new System.Drawing.Size(22, 18);
            this.labelRotaryTableInViewHysteresisX.TabIndex = 12;
            this.labelRotaryTableInViewHysteresisX.Text = "X:";
            // 
            // labelRotaryTableConfigurationInViewHusteresisStart
            // 
            this.labelRotaryTableConfigurationInViewHusteresisStart.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelRotaryTableConfigurationInViewHusteresisStart.AutoSize = true;
            this.labelRotaryTableConfigurationInViewHusteresisStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRotaryTableConfigurationInViewHusteresisStart.Location = new System.Drawing.Point(44, 20);
            this.labelRotaryTableConfigurationInViewHusteresisStart.Name = "labelRotaryTableConfigurationInViewHusteresisStart";
            this.labelRotaryTableConfigurationInViewHusteresisStart.Size = new System.Drawing.Size(39, 18);
            this.labelRotaryTableConfigurationInViewHusteresisStart.TabIndex = 15;
            this.labelRotaryTableConfigurationInViewHusteresisStart.Text = "Start";
            // 
            // labelRotaryTableConfigurationInViewHusteresisEnd
            // 
            this.labelRotaryTableConfigurationInViewHusteresisEnd.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelRotaryTableConfigurationInViewHusteresisEnd.AutoSize = true;
            this.labelRotaryTableConfigurationInViewHusteresisEnd.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRotaryTableConfigurationInViewHusteresisEnd.Location = new System.Drawing.Point(117, 20);
            this.labelRotaryTableConfigurationInViewHusteresisEnd.Name = "labelRotaryTableConfigurationInViewHusteresisEnd";
            this.labelRotaryTableConfigurationInViewHusteresisEnd.Size = new System.Drawing.Size(34, 18);
            this.labelRotaryTableConfigurationInViewHusteresisEnd.TabIndex = 16;
            this.labelRotaryTableConfigurationInViewHusteresisEnd.Text = "End";
            // 
            // labelRotaryTableConfigurationInViewHysteresisXUnits
            // 
            this.labelRotaryTableConfigurationInViewHysteresisXUnits.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelRotaryTableConfigurationInViewHysteresisXUnits.AutoSize = true;
            this.labelRotaryTableConfigurationInViewHysteresisXUnits.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRotaryTableConfigurationInViewHysteresisXUnits.Location = new System.Drawing.Point(173, 44);
            this.labelRotaryTableConfigurationInViewHysteresisXUnits.Name = "labelRotaryTableConfigurationInViewHysteresisXUnits";
            this.labelRotaryTableConfigurationInViewHysteresisXUnits.Size = new System.Drawing.Size(19, 18);
            this.labelRotaryTableConfigurationInViewHysteresisXUnits.TabIndex = 17;
            this.labelRotaryTableConfigurationInViewHysteresisXUnits.Text = "U";
            // 
            // labelRotaryTableConfigurationInViewHysteresisYUnits
            // 
            this.labelRotaryTableConfigurationInViewHysteresisYUnits.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelRotaryTableConfigurationInViewHysteresisYUnits.AutoSize = true;
            this.labelRotaryTableConfigurationInViewHysteresisYUnits.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRotaryTableConfigurationInViewHysteresisYUnits.Location = new System.Drawing.Point(173, 75);
            this.labelRotaryTableConfigurationInViewHysteresisYUnits.Name = "labelRotaryTableConfigurationInViewHysteresisYUnits";
            this.labelRotaryTableConfigurationInViewHysteresisYUnits.Size = new System.Drawing.Size(19, 18);
            this.labelRotaryTableConfigurationInViewHysteresisYUnits.TabIndex = 18;
            this.labelRotaryTableConfigurationInViewHysteresisYUnits.Text = "U";
            // 
            // textBoxRotaryTableInViewHysteresisYStart
            // 
            this.textBoxRotaryTableInViewHysteresisYStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxRotaryTableInViewHysteresisYStart.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceInViewHysteresisParameters, "TextStartY", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textBoxRotaryTableInViewHysteresisYStart.Location = new System.Drawing.Point(31, 72);
            this.textBoxRotaryTableInViewHysteresisYStart.ModifyBorder = false;
            this.textBoxRotaryTableInViewHysteresisYStart.Name = "textBoxRotaryTableInViewHysteresisYStart";
            this.textBoxRotaryTableInViewHysteresisYStart.Size = new System.Drawing.Size(65, 24);
            this.textBoxRotaryTableInViewHysteresisYStart.TabIndex = 10;
            this.toolTip1.SetToolTip(this.textBoxRotaryTableInViewHysteresisYStart, resources.GetString("textBoxRotaryTableInViewHysteresisYStart.ToolTip"));
            // 
            // textBoxRotaryTableInViewHysteresisXEnd
            // 
            this.textBoxRotaryTableInViewHysteresisXEnd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxRotaryTableInViewHysteresisXEnd.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceInViewHysteresisParameters, "TextEndX", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
        }
    }
}
