namespace StageConfigurationUtility2
{
    public partial class WizardForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Controls used here must already exist; this only sets properties, bindings and handlers.
        /// </summary>
        void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WizardForm));
            this.textBoxRotaryTableInViewHysteresisXEnd.Location = new System.Drawing.Point(102, 41);
            this.textBoxRotaryTableInViewHysteresisXEnd.ModifyBorder = false;
            this.textBoxRotaryTableInViewHysteresisXEnd.Name = "textBoxRotaryTableInViewHysteresisXEnd";
            this.textBoxRotaryTableInViewHysteresisXEnd.Size = new System.Drawing.Size(65, 24);
            this.textBoxRotaryTableInViewHysteresisXEnd.TabIndex = 9;
            this.toolTip1.SetToolTip(this.textBoxRotaryTableInViewHysteresisXEnd, resources.GetString("textBoxRotaryTableInViewHysteresisXEnd.ToolTip"));
            // 
            // textBoxRotaryTableInViewHysteresisYEnd
            // 
            this.textBoxRotaryTableInViewHysteresisYEnd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxRotaryTableInViewHysteresisYEnd.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceInViewHysteresisParameters, "TextEndY", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textBoxRotaryTableInViewHysteresisYEnd.Location = new System.Drawing.Point(102, 72);
            this.textBoxRotaryTableInViewHysteresisYEnd.ModifyBorder = false;
            this.textBoxRotaryTableInViewHysteresisYEnd.Name = "textBoxRotaryTableInViewHysteresisYEnd";
            this.textBoxRotaryTableInViewHysteresisYEnd.Size = new System.Drawing.Size(65, 24);
            this.textBoxRotaryTableInViewHysteresisYEnd.TabIndex = 11;
            this.toolTip1.SetToolTip(this.textBoxRotaryTableInViewHysteresisYEnd, resources.GetString("textBoxRotaryTableInViewHysteresisYEnd.ToolTip"));
            // 
            // textBoxRotaryTableInViewHysteresisZStart
            // 
            this.textBoxRotaryTableInViewHysteresisZStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxRotaryTableInViewHysteresisZStart.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceInViewHysteresisParameters, "TextStartZ", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textBoxRotaryTableInViewHysteresisZStart.Location = new System.Drawing.Point(31, 103);
            this.textBoxRotaryTableInViewHysteresisZStart.ModifyBorder = false;
            this.textBoxRotaryTableInViewHysteresisZStart.Name = "textBoxRotaryTableInViewHysteresisZStart";
            this.textBoxRotaryTableInViewHysteresisZStart.Size = new System.Drawing.Size(65, 24);
            this.textBoxRotaryTableInViewHysteresisZStart.TabIndex = 12;
            this.toolTip1.SetToolTip(this.textBoxRotaryTableInViewHysteresisZStart, resources.GetString("textBoxRotaryTableInViewHysteresisZStart.ToolTip"));
            // 
            // textBoxRotaryTableInViewHysteresisZEnd
            // 
            this.textBoxRotaryTableInViewHysteresisZEnd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxRotaryTableInViewHysteresisZEnd.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceInViewHysteresisParameters, "TextEndZ", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textBoxRotaryTableInViewHysteresisZEnd.Location = new System.Drawing.Point(102, 103);
            this.textBoxRotaryTableInViewHysteresisZEnd.ModifyBorder = false;
            this.textBoxRotaryTableInViewHysteresisZEnd.Name = "textBoxRotaryTableInViewHysteresisZEnd";
            this.textBoxRotaryTableInViewHysteresisZEnd.Size = new System.Drawing.Size(65, 24);
            this.textBoxRotaryTableInViewHysteresisZEnd.TabIndex = 13;
            this.toolTip1.SetToolTip(this.textBoxRotaryTableInViewHysteresisZEnd, resources.GetString("textBoxRotaryTableInViewHysteresisZEnd.ToolTip"));
            // 
            // labelRotaryTableConfigurationInViewHysteresisZUnits
            // 
            this.labelRotaryTableConfigurationInViewHysteresisZUnits.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.labelRotaryTableConfigurationInViewHysteresisZUnits.AutoSize = true;
            this.labelRotaryTableConfigurationInViewHysteresisZUnits.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRotaryTableConfigurationInViewHysteresisZUnits.Location = new System.Drawing.Point(173, 106);
            this.labelRotaryTableConfigurationInViewHysteresisZUnits.Name = "labelRotaryTableConfigurationInViewHysteresisZUnits";
            this.labelRotaryTableConfigurationInViewHysteresisZUnits.Size = new System.Drawing.Size(19, 18);
            this.labelRotaryTableConfigurationInViewHysteresisZUnits.TabIndex = 19;
            this.labelRotaryTableConfigurationInViewHysteresisZUnits.Text = "U";
            // 
            // groupBoxThiccRotaryTableConfigurationInView
            // 
            this.groupBoxThiccRotaryTableConfigurationInView.BorderStyleLeft = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.groupBoxThiccRotaryTableConfigurationInView.BorderColor = System.Drawing.Color.Black;
            this.groupBoxThiccRotaryTableConfigurationInView.BorderColorBottom = System.Drawing.Color.Black;
            this.groupBoxThiccRotaryTableConfigurationInView.BorderColorLeft = System.Drawing.Color.Black;
            this.groupBoxThiccRotaryTableConfigurationInView.BorderColorRight = System.Drawing.Color.Black;
            this.groupBoxThiccRotaryTableConfigurationInView.BorderColorTop = System.Drawing.Color.Black;
            this.groupBoxThiccRotaryTableConfigurationInView.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.groupBoxThiccRotaryTableConfigurationInView.BorderStyleBottom = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.groupBoxThiccRotaryTableConfigurationInView.BorderStyleRight = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.groupBoxThiccRotaryTableConfigurationInView.BorderStyleTop = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.groupBoxThiccRotaryTableConfigurationInView.BorderThickness = 4;
            this.groupBoxThiccRotaryTableConfigurationInView.BorderThicknessBottom = 4;
            this.groupBoxThiccRotaryTableConfigurationInView.BorderThicknessLeft = 4;
            this.groupBoxThiccRotaryTableConfigurationInView.BorderThicknessRight = 4;
            this.groupBoxThiccRotaryTableConfigurationInView.BorderThicknessTop = 4;
            this.groupBoxThiccRotaryTableConfigurationInView.Controls.Add(this.tableLayoutPanelRotaryConfigurationInView);
            this.groupBoxThiccRotaryTableConfigurationInView.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxThiccRotaryTableConfigurationInView.IsGrayable = false;
            this.groupBoxThiccRotaryTableConfigurationInView.IsVoluble = false;
            this.groupBoxThiccRotaryTableConfigurationInView.Location = new System.Drawing.Point(3, 131);
            this.groupBoxThiccRotaryTableConfigurationInView.Name = "groupBoxThiccRotaryTableConfigurationInView";
            this.groupBoxThiccRotaryTableConfigurationInView.Size = new System.Drawing.Size(207, 197);
            this.groupBoxThiccRotaryTableConfigurationInView.TabIndex = 10;
            this.groupBoxThiccRotaryTableConfigurationInView.TabStop = false;
            this.groupBoxThiccRotaryTableConfigurationInView.Text = "In-View";
            // 
            // tableLayoutPanelRotaryConfigurationInView
            // 
            this.tableLayoutPanelRotaryConfigurationInView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelRotaryConfigurationInView.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanelRotaryConfigurationInView.ColumnCount = 4;
            this.tableLayoutPanelRotaryConfigurationInView.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelRotaryConfigurationInView.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelRotaryConfigurationInView.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelRotaryConfigurationInView.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelRotaryConfigurationInView.Controls.Add(this.textBoxRotaryTableInViewXStart, 1, 2);
            this.tableLayoutPanelRotaryConfigurationInView.Controls.Add(this.labelRotaryTableInViewZ, 0, 4);
            this.tableLayoutPanelRotaryConfigurationInView.Controls.Add(this.labelRotaryTableInViewY, 0, 3);
            this.tableLayoutPanelRotaryConfigurationInView.Controls.Add(this.labelRotaryTableInViewX, 0, 2);
            this.tableLayoutPanelRotaryConfigurationInView.Controls.Add(this.labelRotaryTableConfigurationInViewStart, 1, 1);
            this.tableLayoutPanelRotaryConfigurationInView.Controls.Add(this.labelRotaryTableConfigurationInViewEnd, 2, 1);
            this.tableLayoutPanelRotaryConfigurationInView.Controls.Add(this.labelRotaryTableConfigurationInViewXUnits, 3, 2);
            this.tableLayoutPanelRotaryConfigurationInView.Controls.Add(this.labelRotaryTableConfigurationInViewYUnits, 3, 3);
            this.tableLayoutPanelRotaryConfigurationInView.Controls.Add(this.textBoxRotaryTableInViewYStart, 1, 3);
            this.tableLayoutPanelRotaryConfigurationInView.Controls.Add(this.textBoxRotaryTableInViewXEnd, 2, 2);
            this.tableLayoutPanelRotaryConfigurationInView.Controls.Add(this.textBoxRotaryTableInViewYEnd, 2, 3);
            this.tableLayoutPanelRotaryConfigurationInView.Controls.Add(this.textBoxRotaryTableInViewZStart, 1, 4);
            this.tableLayoutPanelRotaryConfigurationInView.Controls.Add(this.textBoxRotaryTableInViewZEnd, 2, 4);
            this.tableLayoutPanelRotaryConfigurationInView.Controls.Add(this.labelRotaryTableConfigurationInViewZUnits, 3, 4);
            this.tableLayoutPanelRotaryConfigurationInView.Location = new System.Drawing.Point(6, 39);
            this.tableLayoutPanelRotaryConfigurationInView.Name = "tableLayoutPanelRotaryConfigurationInView";
            this.tableLayoutPanelRotaryConfigurationInView.RowCount = 6;
            this.tableLayoutPanelRotaryConfigurationInView.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelRotaryConfigurationInView.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelRotaryConfigurationInView.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelRotaryConfigurationInView.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelRotaryConfigurationInView.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelRotaryConfigurationInView.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelRotaryConfigurationInView.Size = new System.Drawing.Size(195, 152);
            this.tableLayoutPanelRotaryConfigurationInView.TabIndex = 0;
            // 
            // textBoxRotaryTableInViewXStart
            // 
            this.textBoxRotaryTableInViewXStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxRotaryTableInViewXStart.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceInViewParameters, "TextStartX", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textBoxRotaryTableInViewXStart.Location = new System.Drawing.Point(31, 41);
            this.textBoxRotaryTableInViewXStart.ModifyBorder = false;
            this.textBoxRotaryTableInViewXStart.Name = "textBoxRotaryTableInViewXStart";
            this.textBoxRotaryTableInViewXStart.Size = new System.Drawing.Size(65, 24);
            this.textBoxRotaryTableInViewXStart.TabIndex = 2;
            this.toolTip1.SetToolTip(this.textBoxRotaryTableInViewXStart, "The X Position where the target should be considered to be In-View.\n\nThe In-Vie" +
        "w area should be around 1/3rd of the Field of View.\n\nThe laser is allowed to s" +
        "tart firing after entering this area.");
            // 
            // bindingSourceInViewParameters
            // 
            this.bindingSourceInViewParameters.DataSource = typeof(ViewModels.ViewModelParameters);
            // 
            // labelRotaryTableInViewZ
            // 
            this.labelRotaryTableInViewZ.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.labelRotaryTableInViewZ.AutoSize = true;
            this.labelRotaryTableInViewZ.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRotaryTableInViewZ.Location = new System.Drawing.Point(4, 106);
            this.labelRotaryTableInViewZ.Name = "labelRotaryTableInViewZ";
            this.labelRotaryTableInViewZ.Size = new System.Drawing.Size(21, 18);
            this.labelRotaryTableInViewZ.TabIndex = 14;
            this.labelRotaryTableInViewZ.Text = "Z:";
            // 
            // labelRotaryTableInViewY
            // 
            this.labelRotaryTableInViewY.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.labelRotaryTableInViewY.AutoSize = true;
            this.labelRotaryTableInViewY.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRotaryTableInViewY.Location = new System.Drawing.Point(4, 75);
            this.labelRotaryTableInViewY.Name = "labelRotaryTableInViewY";
            this.labelRotaryTableInViewY.Size = new System.Drawing.Size(21, 18);
            this.labelRotaryTableInViewY.TabIndex = 13;
            this.labelRotaryTableInViewY.Text = "Y:";
            // 
            // labelRotaryTableInViewX
            // 
            this.labelRotaryTableInViewX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.labelRotaryTableInViewX.AutoSize = true;
            this.labelRotaryTableInViewX.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRotaryTableInViewX.Location = new System.Drawing.Point(3, 44);
            this.labelRotaryTableInViewX.Name = "labelRotaryTableInViewX";
            this.labelRotaryTableInViewX.Size = new System.Drawing.Size(22, 18);
            this.labelRotaryTableInViewX.TabIndex = 12;
            this.labelRotaryTableInViewX.Text = "X:";
            // 
            // labelRotaryTableConfigurationInViewStart
            // 
            this.labelRotaryTableConfigurationInViewStart.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelRotaryTableConfigurationInViewStart.AutoSize = true;
            this.labelRotaryTableConfigurationInViewStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRotaryTableConfigurationInViewStart.Location = new System.Drawing.Point(44, 20);
            this.labelRotaryTableConfigurationInViewStart.Name = "labelRotaryTableConfigurationInViewStart";
            this.labelRotaryTableConfigurationInViewStart.Size = new System.Drawing.Size(39, 18);
            this.labelRotaryTableConfigurationInViewStart.TabIndex = 15;
            this.labelRotaryTableConfigurationInViewStart.Text = "Start";
            // 
            // labelRotaryTableConfigurationInViewEnd
            // 
            this.labelRotaryTableConfigurationInViewEnd.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelRotaryTableConfigurationInViewEnd.AutoSize = true;
            this.labelRotaryTableConfigurationInViewEnd.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRotaryTableConfigurationInViewEnd.Location = new System.Drawing.Point(117, 20);
            this.labelRotaryTableConfigurationInViewEnd.Name = "labelRotaryTableConfigurationInViewEnd";
            this.labelRotaryTableConfigurationInViewEnd.Size = new System.Drawing.Size(34, 18);
            this.labelRotaryTableConfigurationInViewEnd.TabIndex = 16;
            this.labelRotaryTableConfigurationInViewEnd.Text = "End";
            // 
            // labelRotaryTableConfigurationInViewXUnits
            // 
            this.labelRotaryTableConfigurationInViewXUnits.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.labelRotaryTableConfigurationInViewXUnits.AutoSize = true;
            this.labelRotaryTableConfigurationInViewXUnits.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRotaryTableConfigurationInViewXUnits.Location = new System.Drawing.Point(173, 44);
            this.labelRotaryTableConfigurationInViewXUnits.Name = "labelRotaryTableConfigurationInViewXUnits";
            this.labelRotaryTableConfigurationInViewXUnits.Size = new System.Drawing.Size(19, 18);
            this.labelRotaryTableConfigurationInViewXUnits.TabIndex = 17;
            this.labelRotaryTableConfigurationInViewXUnits.Text = "U";
            // 
            // labelRotaryTableConfigurationInViewYUnits
            // 
            this.labelRotaryTableConfigurationInViewYUnits.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.labelRotaryTableConfigurationInViewYUnits.AutoSize = true;
            this.labelRotaryTableConfigurationInViewYUnits.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRotaryTableConfigurationInViewYUnits.Location = new System.Drawing.Point(173, 75);
            this.labelRotaryTableConfigurationInViewYUnits.Name = "labelRotaryTableConfigurationInViewYUnits";
            this.labelRotaryTableConfigurationInViewYUnits.Size = new System.Drawing.Size(19, 18);
            this.labelRotaryTableConfigurationInViewYUnits.TabIndex = 18;
            this.labelRotaryTableConfigurationInViewYUnits.Text = "U";
            // 
            // textBoxRotaryTableInViewYStart
            // 
            this.textBoxRotaryTableInViewYStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxRotaryTableInViewYStart.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceInViewParameters, "TextStartY", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textBoxRotaryTableInViewYStart.Location = new System.Drawing.Point(31, 72);
            this.textBoxRotaryTableInViewYStart.ModifyBorder = false;
            this.textBoxRotaryTableInViewYStart.Name = "textBoxRotaryTableInViewYStart";
            this.textBoxRotaryTableInViewYStart.Size = new System.Drawing.Size(65, 24);
            this.textBoxRotaryTableInViewYStart.TabIndex = 4;
            this.toolTip1.SetToolTip(this.textBoxRotaryTableInViewYStart, "The Y Position where the target should be considered to be In-View.\n\nThe In-Vie" +
        "w area should be around 1/3rd of the Field of View.\n\nThe laser is allowed to s" +
        "tart firing after entering this area.");
            // 
            // textBoxRotaryTableInViewXEnd
            // 
            this.textBoxRotaryTableInViewXEnd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxRotaryTableInViewXEnd.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceInViewParameters, "TextEndX", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textBoxRotaryTableInViewXEnd.Location = new System.Drawing.Point(102, 41);
            this.textBoxRotaryTableInViewXEnd.ModifyBorder = false;
            this.textBoxRotaryTableInViewXEnd.Name = "textBoxRotaryTableInViewXEnd";
            this.textBoxRotaryTableInViewXEnd.Size = new System.Drawing.Size(65, 24);
            this.textBoxRotaryTableInViewXEnd.TabIndex = 3;
            this.toolTip1.SetToolTip(this.textBoxRotaryTableInViewXEnd, resources.GetString("textBoxRotaryTableInViewXEnd.ToolTip"));
            // 
            // textBoxRotaryTableInViewYEnd
            // 
            this.textBoxRotaryTableInViewYEnd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxRotaryTableInViewYEnd.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceInViewParameters, "TextEndY", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textBoxRotaryTableInViewYEnd.Location = new System.Drawing.Point(102, 72);
            this.textBoxRotaryTableInViewYEnd.ModifyBorder = false;
            this.textBoxRotaryTableInViewYEnd.Name = "textBoxRotaryTableInViewYEnd";
            this.textBoxRotaryTableInViewYEnd.Size = new System.Drawing.Size(65, 24);
            this.textBoxRotaryTableInViewYEnd.TabIndex = 5;
            this.toolTip1.SetToolTip(this.textBoxRotaryTableInViewYEnd, resources.GetString("textBoxRotaryTableInViewYEnd.ToolTip"));
            // 
            // textBoxRotaryTableInViewZStart
            // 
            this.textBoxRotaryTableInViewZStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxRotaryTableInViewZStart.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceInViewParameters, "TextStartZ", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textBoxRotaryTableInViewZStart.Location = new System.Drawing.Point(31, 103);
            this.textBoxRotaryTableInViewZStart.ModifyBorder = false;
            this.textBoxRotaryTableInViewZStart.Name = "textBoxRotaryTableInViewZStart";
            this.textBoxRotaryTableInViewZStart.Size = new System.Drawing.Size(65, 24);
            this.textBoxRotaryTableInViewZStart.TabIndex = 6;
            this.toolTip1.SetToolTip(this.textBoxRotaryTableInViewZStart, "The Z Position where the target should be considered to be In-View.\n\nThe In-Vi" +
        "ew area should be around 1/3rd of the Field of View.\n\nThe laser is allowed to" +
        " start firing after entering this area.");
            // 
            // textBoxRotaryTableInViewZEnd
            // 
            this.textBoxRotaryTableInViewZEnd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxRotaryTableInViewZEnd.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceInViewParameters, "TextEndZ", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textBoxRotaryTableInViewZEnd.Location = new System.Drawing.Point(102, 103);
            this.textBoxRotaryTableInViewZEnd.ModifyBorder = false;
            this.textBoxRotaryTableInViewZEnd.Name = "textBoxRotaryTableInViewZEnd";
            this.textBoxRotaryTableInViewZEnd.Size = new System.Drawing.Size(65, 24);
            this.textBoxRotaryTableInViewZEnd.TabIndex = 7;
            this.toolTip1.SetToolTip(this.textBoxRotaryTableInViewZEnd, resources.GetString("textBoxRotaryTableInViewZEnd.ToolTip"));
            // 
            // labelRotaryTableConfigurationInViewZUnits
            // 
            this.labelRotaryTableConfigurationInViewZUnits.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.labelRotaryTableConfigurationInViewZUnits.AutoSize = true;
            this.labelRotaryTableConfigurationInViewZUnits.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRotaryTableConfigurationInViewZUnits.Location = new System.Drawing.Point(173, 106);
            this.labelRotaryTableConfigurationInViewZUnits.Name = "labelRotaryTableConfigurationInViewZUnits";
            this.labelRotaryTableConfigurationInViewZUnits.Size = new System.Drawing.Size(19, 18);
            this.labelRotaryTableConfigurationInViewZUnits.TabIndex = 19;
            this.labelRotaryTableConfigurationInViewZUnits.Text = "U";
            // 
            // comboBoxRotaryTableConfigurationUnits
            // 
            this.comboBoxRotaryTableConfigurationUnits.DataSource = this.bindingSourceUnits;
            this.comboBoxRotaryTableConfigurationUnits.DisplayMember = "Name";
            this.comboBoxRotaryTableConfigurationUnits.FormattingEnabled = true;
            this.comboBoxRotaryTableConfigurationUnits.Location = new System.Drawing.Point(64, 27);
            this.comboBoxRotaryTableConfigurationUnits.Name = "comboBoxRotaryTableConfigurationUnits";
            this.comboBoxRotaryTableConfigurationUnits.Size = new System.Drawing.Size(121, 21);
            this.comboBoxRotaryTableConfigurationUnits.TabIndex = 9;
            this.comboBoxRotaryTableConfigurationUnits.TabStop = false;
            // 
            // labelUnitsRotaryTableConfiguration
            // 
            this.labelUnitsRotaryTableConfiguration.AutoSize = true;
            this.labelUnitsRotaryTableConfiguration.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUnitsRotaryTableConfiguration.Location = new System.Drawing.Point(12, 26);
            this.labelUnitsRotaryTableConfiguration.Name = "labelUnitsRotaryTableConfiguration";
            this.labelUnitsRotaryTableConfiguration.Size = new System.Drawing.Size(46, 18);
            this.labelUnitsRotaryTableConfiguration.TabIndex = 8;
            this.labelUnitsRotaryTableConfiguration.Text = "Units:";
            // 
            // pictureBoxRotaryTable
            // 
            this.pictureBoxRotaryTable.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxRotaryTable.Image = global::StageConfigurationUtility2.Properties.Resources.rotary_diagram__updated_;
            this.pictureBoxRotaryTable.Location = new System.Drawing.Point(450, 67);
            this.pictureBoxRotaryTable.Name = "pictureBoxRotaryTable";
            this.pictureBoxRotaryTable.Size = new System.Drawing.Size(522, 258);
            this.pictureBoxRotaryTable.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxRotaryTable.TabIndex = 3;
            this.pictureBoxRotaryTable.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBoxRotaryTable, "Definitions Diagram.");
            // 
            // groupBoxThiccRotaryTableConfigurationFieldDescription
            // 
            this.groupBoxThiccRotaryTableConfigurationFieldDescription.BorderStyleLeft = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.groupBoxThiccRotaryTableConfigurationFieldDescription.BorderColor = System.Drawing.Color.Black;
            this.groupBoxThiccRotaryTableConfigurationFieldDescription.BorderColorBottom = System.Drawing.Color.Black;
            this.groupBoxThiccRotaryTableConfigurationFieldDescription.BorderColorLeft = System.Drawing.Color.Black;
            this.groupBoxThiccRotaryTableConfigurationFieldDescription.BorderColorRight = System.Drawing.Color.Black;
            this.groupBoxThiccRotaryTableConfigurationFieldDescription.BorderColorTop = System.Drawing.Color.Black;
            this.groupBoxThiccRotaryTableConfigurationFieldDescription.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.groupBoxThiccRotaryTableConfigurationFieldDescription.BorderStyleBottom = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.groupBoxThiccRotaryTableConfigurationFieldDescription.BorderStyleRight = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.groupBoxThiccRotaryTableConfigurationFieldDescription.BorderStyleTop = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.groupBoxThiccRotaryTableConfigurationFieldDescription.BorderThickness = 4;
            this.groupBoxThiccRotaryTableConfigurationFieldDescription.BorderThicknessBottom = 4;
            this.groupBoxThiccRotaryTableConfigurationFieldDescription.BorderThicknessLeft = 4;
            this.groupBoxThiccRotaryTableConfigurationFieldDescription.BorderThicknessRight = 4;
            this.groupBoxThiccRotaryTableConfigurationFieldDescription.BorderThicknessTop = 4;
            this.groupBoxThiccRotaryTableConfigurationFieldDescription.Controls.Add(this.richTextBoxRotaryTableConfigurationFieldDescriptions);
            this.groupBoxThiccRotaryTableConfigurationFieldDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxThiccRotaryTableConfigurationFieldDescription.IsGrayable = false;
            this.groupBoxThiccRotaryTableConfigurationFieldDescription.IsVoluble = false;
            this.groupBoxThiccRotaryTableConfigurationFieldDescription.Location = new System.Drawing.Point(6, 350);
            this.groupBoxThiccRotaryTableConfigurationFieldDescription.Name = "groupBoxThiccRotaryTableConfigurationFieldDescription";
            this.groupBoxThiccRotaryTableConfigurationFieldDescription.Size = new System.Drawing.Size(417, 298);
            this.groupBoxThiccRotaryTableConfigurationFieldDescription.TabIndex = 3;
            this.groupBoxThiccRotaryTableConfigurationFieldDescription.TabStop = false;
            this.groupBoxThiccRotaryTableConfigurationFieldDescription.Text = "Field Description";
            this.toolTip1.SetToolTip(this.groupBoxThiccRotaryTableConfigurationFieldDescription, "Descriptions of each of the text-entry fields appear here once they are clicked i" +
        "n.");
            // 
            // richTextBoxRotaryTableConfigurationFieldDescriptions
            // 
            this.richTextBoxRotaryTableConfigurationFieldDescriptions.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBoxRotaryTableConfigurationFieldDescriptions.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBoxRotaryTableConfigurationFieldDescriptions.Location = new System.Drawing.Point(12, 45);
            this.richTextBoxRotaryTableConfigurationFieldDescriptions.Name = "richTextBoxRotaryTableConfigurationFieldDescriptions";
            this.richTextBoxRotaryTableConfigurationFieldDescriptions.ReadOnly = true;
            this.richTextBoxRotaryTableConfigurationFieldDescriptions.Size = new System.Drawing.Size(391, 169);
            this.richTextBoxRotaryTableConfigurationFieldDescriptions.TabIndex = 2;
            this.richTextBoxRotaryTableConfigurationFieldDescriptions.Text = "Click on the text box field for which you would like to see a description.";
            // 
            // SelectionPage
            // 
            this.SelectionPage.Controls.Add(this.tableLayoutPanelGeneralOuter);
            this.SelectionPage.InitializeHandler = null;
            this.SelectionPage.Model = null;
            this.SelectionPage.Name = "SelectionPage";
            this.SelectionPage.ParentPage = null;
            this.SelectionPage.ReleaseSelectedItemSubscription = 0;
            this.SelectionPage.Size = new System.Drawing.Size(984, 560);
            this.SelectionPage.TabIndex = 8;
            this.SelectionPage.Text = "General Configuration";
            this.SelectionPage.WizardForm = null;
            // 
            // tableLayoutPanelGeneralOuter
            // 
            this.tableLayoutPanelGeneralOuter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelGeneralOuter.ColumnCount = 3;
            this.tableLayoutPanelGeneralOuter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33332F));
            this.tableLayoutPanelGeneralOuter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tableLayoutPanelGeneralOuter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tableLayoutPanelGeneralOuter.Controls.Add(this.groupBoxThiccRotaryTable, 2, 1);
            this.tableLayoutPanelGeneralOuter.Controls.Add(this.groupBoxSystemType, 0, 0);
            this.tableLayoutPanelGeneralOuter.Controls.Add(this.groupBoxRotaryTable, 2, 0);
            this.tableLayoutPanelGeneralOuter.Controls.Add(this.groupBoxThiccConveyor, 1, 1);
            this.tableLayoutPanelGeneralOuter.Controls.Add(this.groupBoxStages, 1, 0);
            this.tableLayoutPanelGeneralOuter.Controls.Add(this.groupBoxThiccStages, 0, 1);
            this.tableLayoutPanelGeneralOuter.Location = new System.Drawing.Point(3, 8);
            this.tableLayoutPanelGeneralOuter.Name = "tableLayoutPanelGeneralOuter";
            this.tableLayoutPanelGeneralOuter.RowCount = 2;
            this.tableLayoutPanelGeneralOuter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelGeneralOuter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 75F));
            this.tableLayoutPanelGeneralOuter.Size = new System.Drawing.Size(978, 588);
            this.tableLayoutPanelGeneralOuter.TabIndex = 15;
            // 
            // groupBoxThiccRotaryTable
            // 
            this.groupBoxThiccRotaryTable.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxThiccRotaryTable.BorderStyleLeft = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.groupBoxThiccRotaryTable.BorderColor = System.Drawing.Color.Black;
            this.groupBoxThiccRotaryTable.BorderColorBottom = System.Drawing.Color.Black;
            this.groupBoxThiccRotaryTable.BorderColorLeft = System.Drawing.Color.Black;
            this.groupBoxThiccRotaryTable.BorderColorRight = System.Drawing.Color.Black;
            this.groupBoxThiccRotaryTable.BorderColorTop = System.Drawing.Color.Black;
            this.groupBoxThiccRotaryTable.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.groupBoxThiccRotaryTable.BorderStyleBottom = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.groupBoxThiccRotaryTable.BorderStyleRight = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.groupBoxThiccRotaryTable.BorderStyleTop = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.groupBoxThiccRotaryTable.BorderThickness = 4;
            this.groupBoxThiccRotaryTable.BorderThicknessBottom = 4;
            this.groupBoxThiccRotaryTable.BorderThicknessLeft = 4;
            this.groupBoxThiccRotaryTable.BorderThicknessRight = 4;
            this.groupBoxThiccRotaryTable.BorderThicknessTop = 4;
            this.groupBoxThiccRotaryTable.Controls.Add(this.pictureBoxPageOneRotaryTable);
            this.groupBoxThiccRotaryTable.Controls.Add(this.label1);
            this.groupBoxThiccRotaryTable.IsGrayable = true;
            this.groupBoxThiccRotaryTable.IsVoluble = false;
            this.groupBoxThiccRotaryTable.Location = new System.Drawing.Point(654, 150);
            this.groupBoxThiccRotaryTable.Name = "groupBoxThiccRotaryTable";
            this.groupBoxThiccRotaryTable.Size = new System.Drawing.Size(321, 435);
            this.groupBoxThiccRotaryTable.TabIndex = 17;
            this.groupBoxThiccRotaryTable.TabStop = false;
            // 
            // pictureBoxPageOneRotaryTable
            // 
            this.pictureBoxPageOneRotaryTable.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxPageOneRotaryTable.Image = global::StageConfigurationUtility2.Properties.Resources.rotary_diagram__updated_;
            this.pictureBoxPageOneRotaryTable.Location = new System.Drawing.Point(7, 53);
            this.pictureBoxPageOneRotaryTable.Name = "pictureBoxPageOneRotaryTable";
            this.pictureBoxPageOneRotaryTable.Padding = new System.Windows.Forms.Padding(1);
            this.pictureBoxPageOneRotaryTable.Size = new System.Drawing.Size(308, 328);
            this.pictureBoxPageOneRotaryTable.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxPageOneRotaryTable.TabIndex = 13;
            this.pictureBoxPageOneRotaryTable.TabStop = false;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(101, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(116, 24);
            this.label1.TabIndex = 16;
            this.label1.Text = "Rotary Table";
            // 
            // groupBoxSystemType
            // 
            this.groupBoxSystemType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.groupBoxSystemType.BackColor = System.Drawing.SystemColors.Window;
            this.groupBoxSystemType.BorderStyleLeft = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.groupBoxSystemType.BorderColor = System.Drawing.Color.Black;
            this.groupBoxSystemType.BorderColorBottom = System.Drawing.Color.Black;
            this.groupBoxSystemType.BorderColorLeft = System.Drawing.Color.Black;
            this.groupBoxSystemType.BorderColorRight = System.Drawing.Color.Black;
            this.groupBoxSystemType.BorderColorTop = System.Drawing.Color.Black;
            this.groupBoxSystemType.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.groupBoxSystemType.BorderStyleBottom = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.groupBoxSystemType.BorderStyleRight = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.groupBoxSystemType.BorderStyleTop = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.groupBoxSystemType.BorderThickness = 4;
            this.groupBoxSystemType.BorderThicknessBottom = 4;
            this.groupBoxSystemType.BorderThicknessLeft = 4;
            this.groupBoxSystemType.BorderThicknessRight = 4;
            this.groupBoxSystemType.BorderThicknessTop = 4;
            this.groupBoxSystemType.Controls.Add(this.radioButtonSystemTypeIsRotaryTable);
            this.groupBoxSystemType.Controls.Add(this.radioButtonSystemTypeIsConveyor);
            this.groupBoxSystemType.Controls.Add(this.radioButtonSystemTypeIsStages);
            this.groupBoxSystemType.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxSystemType.IsGrayable = false;
            this.groupBoxSystemType.IsVoluble = false;
            this.groupBoxSystemType.Location = new System.Drawing.Point(85, 16);
            this.groupBoxSystemType.Name = "groupBoxSystemType";
            this.groupBoxSystemType.Size = new System.Drawing.Size(155, 128);
            this.groupBoxSystemType.TabIndex = 11;
            this.groupBoxSystemType.TabStop = false;
            this.groupBoxSystemType.Text = "System Type";
            // 
            // radioButtonSystemTypeIsRotaryTable
            // 
            this.radioButtonSystemTypeIsRotaryTable.AutoSize = true;
            this.radioButtonSystemTypeIsRotaryTable.Location = new System.Drawing.Point(21, 88);
            this.radioButtonSystemTypeIsRotaryTable.Name = "radioButtonSystemTypeIsRotaryTable";
            this.radioButtonSystemTypeIsRotaryTable.Size = new System.Drawing.Size(110, 22);
            this.radioButtonSystemTypeIsRotaryTable.TabIndex = 1;
            this.radioButtonSystemTypeIsRotaryTable.TabStop = true;
            this.radioButtonSystemTypeIsRotaryTable.Text = "Rotary Table";
            this.radioButtonSystemTypeIsRotaryTable.UseVisualStyleBackColor = true;
            this.radioButtonSystemTypeIsRotaryTable.CheckedChanged += new System.EventHandler(this.RadioButtonSystemTypeIsRotaryTable_CheckedChanged);
            // 
            // radioButtonSystemTypeIsConveyor
            // 
            this.radioButtonSystemTypeIsConveyor.AutoSize = true;
            this.radioButtonSystemTypeIsConveyor.Location = new System.Drawing.Point(21, 65);
            this.radioButtonSystemTypeIsConveyor.Name = "radioButtonSystemTypeIsConveyor";
            this.radioButtonSystemTypeIsConveyor.Size = new System.Drawing.Size(90, 22);
            this.radioButtonSystemTypeIsConveyor.TabIndex = 0;
            this.radioButtonSystemTypeIsConveyor.TabStop = true;
            this.radioButtonSystemTypeIsConveyor.Text = "Conveyor";
            this.radioButtonSystemTypeIsConveyor.UseVisualStyleBackColor = true;
            this.radioButtonSystemTypeIsConveyor.CheckedChanged += new System.EventHandler(this.radioButtonSystemTypeIsConveyor_CheckedChanged);
            // 
            // radioButtonSystemTypeIsStages
            // 
            this.radioButtonSystemTypeIsStages.AutoSize = true;
            this.radioButtonSystemTypeIsStages.Location = new System.Drawing.Point(21, 42);
            this.radioButtonSystemTypeIsStages.Name = "radioButtonSystemTypeIsStages";
            this.radioButtonSystemTypeIsStages.Size = new System.Drawing.Size(72, 22);
            this.radioButtonSystemTypeIsStages.TabIndex = 0;
            this.radioButtonSystemTypeIsStages.TabStop = true;
            this.radioButtonSystemTypeIsStages.Text = "Stages";
            this.radioButtonSystemTypeIsStages.UseVisualStyleBackColor = true;
            this.radioButtonSystemTypeIsStages.CheckedChanged += new System.EventHandler(this.radioButtonSystemTypeIsStages_CheckedChanged);
            // 
            // groupBoxRotaryTable
            // 
            this.groupBoxRotaryTable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.groupBoxRotaryTable.BorderStyleLeft = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.groupBoxRotaryTable.BorderColor = System.Drawing.Color.Black;
            this.groupBoxRotaryTable.BorderColorBottom = System.Drawing.Color.Black;
            this.groupBoxRotaryTable.BorderColorLeft = System.Drawing.Color.Black;
            this.groupBoxRotaryTable.BorderColorRight = System.Drawing.Color.Black;
            this.groupBoxRotaryTable.BorderColorTop = System.Drawing.Color.Black;
            this.groupBoxRotaryTable.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.groupBoxRotaryTable.BorderStyleBottom = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.groupBoxRotaryTable.BorderStyleRight = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.groupBoxRotaryTable.BorderStyleTop = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.groupBoxRotaryTable.BorderThickness = 4;
            this.groupBoxRotaryTable.BorderThicknessBottom = 4;
            this.groupBoxRotaryTable.BorderThicknessLeft = 4;
            this.groupBoxRotaryTable.BorderThicknessRight = 4;
            this.groupBoxRotaryTable.BorderThicknessTop = 4;
            this.groupBoxRotaryTable.Controls.Add(this.tableLayoutPanelRotaryTable);
            this.groupBoxRotaryTable.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxRotaryTable.IsGrayable = false;
            this.groupBoxRotaryTable.IsVoluble = false;
            this.groupBoxRotaryTable.Location = new System.Drawing.Point(717, 4);
            this.groupBoxRotaryTable.Name = "groupBoxRotaryTable";
            this.groupBoxRotaryTable.Size = new System.Drawing.Size(194, 140);
            this.groupBoxRotaryTable.TabIndex = 14;
            this.groupBoxRotaryTable.TabStop = false;
            this.groupBoxRotaryTable.Text = "Rotary Table Connector";
            // 
            // tableLayoutPanelRotaryTable
            // 
            this.tableLayoutPanelRotaryTable.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelRotaryTable.ColumnCount = 1;
            this.tableLayoutPanelRotaryTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelRotaryTable.Controls.Add(this.radioButtonRotaryTableAxisZ, 0, 2);
            this.tableLayoutPanelRotaryTable.Controls.Add(this.radioButtonRotaryTableAxisY, 0, 1);
            this.tableLayoutPanelRotaryTable.Controls.Add(this.radioButtonRotaryTableAxisX, 0, 0);
            this.tableLayoutPanelRotaryTable.Location = new System.Drawing.Point(18, 41);
            this.tableLayoutPanelRotaryTable.Name = "tableLayoutPanelRotaryTable";
            this.tableLayoutPanelRotaryTable.RowCount = 3;
            this.tableLayoutPanelRotaryTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelRotaryTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelRotaryTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelRotaryTable.Size = new System.Drawing.Size(103, 92);
            this.tableLayoutPanelRotaryTable.TabIndex = 0;
            // 
            // radioButtonRotaryTableAxisZ
            // 
            this.radioButtonRotaryTableAxisZ.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.radioButtonRotaryTableAxisZ.AutoSize = true;
            this.radioButtonRotaryTableAxisZ.Location = new System.Drawing.Point(3, 65);
            this.radioButtonRotaryTableAxisZ.Name = "radioButtonRotaryTableAxisZ";
            this.radioButtonRotaryTableAxisZ.Size = new System.Drawing.Size(66, 22);
            this.radioButtonRotaryTableAxisZ.TabIndex = 2;
            this.radioButtonRotaryTableAxisZ.TabStop = true;
            this.radioButtonRotaryTableAxisZ.Text = "Z Axis";
            this.radioButtonRotaryTableAxisZ.UseVisualStyleBackColor = true;
            // 
            // radioButtonRotaryTableAxisY
            // 
            this.radioButtonRotaryTableAxisY.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.radioButtonRotaryTableAxisY.AutoSize = true;
            this.radioButtonRotaryTableAxisY.Location = new System.Drawing.Point(3, 34);
            this.radioButtonRotaryTableAxisY.Name = "radioButtonRotaryTableAxisY";
            this.radioButtonRotaryTableAxisY.Size = new System.Drawing.Size(66, 22);
            this.radioButtonRotaryTableAxisY.TabIndex = 1;
            this.radioButtonRotaryTableAxisY.TabStop = true;
            this.radioButtonRotaryTableAxisY.Text = "Y Axis";
            this.radioButtonRotaryTableAxisY.UseVisualStyleBackColor = true;
            // 
            // radioButtonRotaryTableAxisX
            // 
            this.radioButtonRotaryTableAxisX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.radioButtonRotaryTableAxisX.AutoSize = true;
            this.radioButtonRotaryTableAxisX.Location = new System.Drawing.Point(3, 4);
            this.radioButtonRotaryTableAxisX.Name = "radioButtonRotaryTableAxisX";
            this.radioButtonRotaryTableAxisX.Size = new System.Drawing.Size(67, 22);
            this.radioButtonRotaryTableAxisX.TabIndex = 0;
            this.radioButtonRotaryTableAxisX.TabStop = true;
            this.radioButtonRotaryTableAxisX.Text = "X Axis";
            this.radioButtonRotaryTableAxisX.UseVisualStyleBackColor = true;
            // 
            // groupBoxThiccConveyor
            // 
            this.groupBoxThiccConveyor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxThiccConveyor.BorderStyleLeft = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.groupBoxThiccConveyor.BorderColor = System.Drawing.Color.Black;
            this.groupBoxThiccConveyor.BorderColorBottom = System.Drawing.Color.Black;
            this.groupBoxThiccConveyor.BorderColorLeft = System.Drawing.Color.Black;
            this.groupBoxThiccConveyor.BorderColorRight = System.Drawing.Color.Black;
            this.groupBoxThiccConveyor.BorderColorTop = System.Drawing.Color.Black;
            this.groupBoxThiccConveyor.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.groupBoxThiccConveyor.BorderStyleBottom = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.groupBoxThiccConveyor.BorderStyleRight = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.groupBoxThiccConveyor.BorderStyleTop = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.groupBoxThiccConveyor.BorderThickness = 4;
            this.groupBoxThiccConveyor.BorderThicknessBottom = 4;
            this.groupBoxThiccConveyor.BorderThicknessLeft = 4;
            this.groupBoxThiccConveyor.BorderThicknessRight = 4;
            this.groupBoxThiccConveyor.BorderThicknessTop = 4;
            this.groupBoxThiccConveyor.Controls.Add(this.pictureBoxPageOneConveyor);
            this.groupBoxThiccConveyor.Controls.Add(this.labelConveyor);
            this.groupBoxThiccConveyor.Enabled = false;
            this.groupBoxThiccConveyor.IsGrayable = true;
            this.groupBoxThiccConveyor.IsVoluble = false;
            this.groupBoxThiccConveyor.Location = new System.Drawing.Point(328, 150);
            this.groupBoxThiccConveyor.Name = "groupBoxThiccConveyor";
            this.groupBoxThiccConveyor.Size = new System.Drawing.Size(320, 435);
            this.groupBoxThiccConveyor.TabIndex = 16;
            this.groupBoxThiccConveyor.TabStop = false;
            // 
            // pictureBoxPageOneConveyor
            // 
            this.pictureBoxPageOneConveyor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxPageOneConveyor.Image = global::StageConfigurationUtility2.Properties.Resources.ConveyorStageSquare;
            this.pictureBoxPageOneConveyor.Location = new System.Drawing.Point(6, 53);
            this.pictureBoxPageOneConveyor.Name = "pictureBoxPageOneConveyor";
            this.pictureBoxPageOneConveyor.Padding = new System.Windows.Forms.Padding(3);
            this.pictureBoxPageOneConveyor.Size = new System.Drawing.Size(308, 203);
            this.pictureBoxPageOneConveyor.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxPageOneConveyor.TabIndex = 1;
            this.pictureBoxPageOneConveyor.TabStop = false;
            // 
            // labelConveyor
            // 
            this.labelConveyor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.labelConveyor.AutoSize = true;
            this.labelConveyor.BackColor = System.Drawing.SystemColors.Control;
            this.labelConveyor.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelConveyor.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelConveyor.Location = new System.Drawing.Point(114, 16);
            this.labelConveyor.Name = "labelConveyor";
            this.labelConveyor.Size = new System.Drawing.Size(91, 24);
            this.labelConveyor.TabIndex = 15;
            this.labelConveyor.Text = "Conveyor";
            // 
            // groupBoxStages
            // 
            this.groupBoxStages.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.groupBoxStages.BorderStyleLeft = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.groupBoxStages.BorderColor = System.Drawing.Color.Black;
            this.groupBoxStages.BorderColorBottom = System.Drawing.Color.Black;
            this.groupBoxStages.BorderColorLeft = System.Drawing.Color.Black;
            this.groupBoxStages.BorderColorRight = System.Drawing.Color.Black;
            this.groupBoxStages.BorderColorTop = System.Drawing.Color.Black;
            this.groupBoxStages.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.groupBoxStages.BorderStyleBottom = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.groupBoxStages.BorderStyleRight = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.groupBoxStages.BorderStyleTop = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.groupBoxStages.BorderThickness = 4;
            this.groupBoxStages.BorderThicknessBottom = 4;
            this.groupBoxStages.BorderThicknessLeft = 4;
            this.groupBoxStages.BorderThicknessRight = 4;
            this.groupBoxStages.BorderThicknessTop = 4;
            this.groupBoxStages.Controls.Add(this.checkLinearX);
            this.groupBoxStages.Controls.Add(this.checkRotaryY);
            this.groupBoxStages.Controls.Add(this.checkLinearY);
            this.groupBoxStages.Controls.Add(this.checkLinearZ);
            this.groupBoxStages.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxStages.IsGrayable = false;
            this.groupBoxStages.IsVoluble = false;
            this.groupBoxStages.Location = new System.Drawing.Point(425, 3);
            this.groupBoxStages.Name = "groupBoxStages";
            this.groupBoxStages.Size = new System.Drawing.Size(126, 141);
            this.groupBoxStages.TabIndex = 6;
            this.groupBoxStages.TabStop = false;
            this.groupBoxStages.Text = "Stages";
            // 
            // checkLinearX
            // 
            this.checkLinearX.AutoSize = true;
            this.checkLinearX.Location = new System.Drawing.Point(21, 39);
            this.checkLinearX.Name = "checkLinearX";
            this.checkLinearX.Size = new System.Drawing.Size(68, 22);
            this.checkLinearX.TabIndex = 2;
            this.checkLinearX.Text = "X Axis";
            this.checkLinearX.UseVisualStyleBackColor = true;
            // 
            // checkRotaryY
            // 
            this.checkRotaryY.AutoSize = true;
            this.checkRotaryY.Location = new System.Drawing.Point(21, 113);
            this.checkRotaryY.Name = "checkRotaryY";
            this.checkRotaryY.Size = new System.Drawing.Size(84, 22);
            this.checkRotaryY.TabIndex = 5;
            this.checkRotaryY.Text = "Rotary Y";
            this.checkRotaryY.UseVisualStyleBackColor = true;
            // 
            // checkLinearY
            // 
            this.checkLinearY.AutoSize = true;
            this.checkLinearY.Location = new System.Drawing.Point(21, 63);
            this.checkLinearY.Name = "checkLinearY";
            this.checkLinearY.Size = new System.Drawing.Size(67, 22);
            this.checkLinearY.TabIndex = 3;
            this.checkLinearY.Text = "Y Axis";
            this.checkLinearY.UseVisualStyleBackColor = true;
            // 
            // checkLinearZ
            // 
            this.checkLinearZ.AutoSize = true;
            this.checkLinearZ.Location = new System.Drawing.Point(21, 85);
            this.checkLinearZ.Name = "checkLinearZ";
            this.checkLinearZ.Size = new System.Drawing.Size(67, 22);
            this.checkLinearZ.TabIndex = 4;
            this.checkLinearZ.Text = "Z Axis";
            this.checkLinearZ.UseVisualStyleBackColor = true;
            // 
            // groupBoxThiccStages
            // 
            this.groupBoxThiccStages.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxThiccStages.BorderStyleLeft = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.groupBoxThiccStages.BorderColor = System.Drawing.Color.Black;
            this.groupBoxThiccStages.BorderColorBottom = System.Drawing.Color.Black;
            this.groupBoxThiccStages.BorderColorLeft = System.Drawing.Color.Black;
            this.groupBoxThiccStages.BorderColorRight = System.Drawing.Color.Black;
            this.groupBoxThiccStages.BorderColorTop = System.Drawing.Color.Black;
            this.groupBoxThiccStages.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.groupBoxThiccStages.BorderStyleBottom = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.groupBoxThiccStages.BorderStyleRight = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.groupBoxThiccStages.BorderStyleTop = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.groupBoxThiccStages.BorderThickness = 4;
            this.groupBoxThiccStages.BorderThicknessBottom = 4;
            this.groupBoxThiccStages.BorderThicknessLeft = 4;
            this.groupBoxThiccStages.BorderThicknessRight = 4;
            this.groupBoxThiccStages.BorderThicknessTop = 4;
            this.groupBoxThiccStages.Controls.Add(this.labelWorldCoordinateSystem);
            this.groupBoxThiccStages.Controls.Add(this.pictureBoxPageOneStages);
            this.groupBoxThiccStages.Controls.Add(this.labelStages);
            this.groupBoxThiccStages.IsGrayable = true;
            this.groupBoxThiccStages.IsVoluble = true;
            this.groupBoxThiccStages.Location = new System.Drawing.Point(3, 150);
            this.groupBoxThiccStages.Name = "groupBoxThiccStages";
            this.groupBoxThiccStages.Size = new System.Drawing.Size(319, 435);
            this.groupBoxThiccStages.TabIndex = 15;
            this.groupBoxThiccStages.TabStop = false;
            // 
            // labelWorldCoordinateSystem
            // 
            this.labelWorldCoordinateSystem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.labelWorldCoordinateSystem.AutoSize = true;
            this.labelWorldCoordinateSystem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelWorldCoordinateSystem.Location = new System.Drawing.Point(79, 238);
            this.labelWorldCoordinateSystem.Name = "labelWorldCoordinateSystem";
            this.labelWorldCoordinateSystem.Size = new System.Drawing.Size(161, 16);
            this.labelWorldCoordinateSystem.TabIndex = 14;
            this.labelWorldCoordinateSystem.Text = "World Coordinate System";
            // 
            // pictureBoxPageOneStages
            // 
            this.pictureBoxPageOneStages.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxPageOneStages.Image = global::StageConfigurationUtility2.Properties.Resources.CoordinateSystemNoLabel;
            this.pictureBoxPageOneStages.Location = new System.Drawing.Point(9, 53);
            this.pictureBoxPageOneStages.Name = "pictureBoxPageOneStages";
            this.pictureBoxPageOneStages.Padding = new System.Windows.Forms.Padding(3);
            this.pictureBoxPageOneStages.Size = new System.Drawing.Size(301, 145);
            this.pictureBoxPageOneStages.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxPageOneStages.TabIndex = 12;
            this.pictureBoxPageOneStages.TabStop = false;
            // 
            // labelStages
            // 
            this.labelStages.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.labelStages.AutoSize = true;
            this.labelStages.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelStages.Location = new System.Drawing.Point(122, 16);
            this.labelStages.Name = "labelStages";
            this.labelStages.Size = new System.Drawing.Size(67, 24);
            this.labelStages.TabIndex = 13;
            this.labelStages.Text = "Stages";
            // 
            // IntroductionPage
            // 
            this.IntroductionPage.Controls.Add(this.richTextBoxIntroduction);
            this.IntroductionPage.InitializeHandler = null;
            this.IntroductionPage.Model = null;
            this.IntroductionPage.Name = "IntroductionPage";
            this.IntroductionPage.ParentPage = null;
            this.IntroductionPage.ReleaseSelectedItemSubscription = 0;
        }
    }
}
