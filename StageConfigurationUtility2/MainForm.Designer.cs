namespace StageConfigurationUtility2
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemAdvancedSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemBackupConfiguration = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemRestoreConfiguration = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemCopyConfigurationToScanner = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemClearConfiguration = new System.Windows.Forms.ToolStripMenuItem();
            this.applysaveseparator = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.configFolderBrowserDlg = new System.Windows.Forms.FolderBrowserDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.BottomToolStripPanel = new System.Windows.Forms.ToolStripPanel();
            this.TopToolStripPanel = new System.Windows.Forms.ToolStripPanel();
            this.RightToolStripPanel = new System.Windows.Forms.ToolStripPanel();
            this.LeftToolStripPanel = new System.Windows.Forms.ToolStripPanel();
            this.ContentPanel = new System.Windows.Forms.ToolStripContentPanel();
            this.splitContainerMainVertical = new System.Windows.Forms.SplitContainer();
            this.splitContainerTreeViewLaserDisc = new System.Windows.Forms.SplitContainer();
            this.buttonConfigureStages = new System.Windows.Forms.Button();
            this.laserDiscoveryCtrl1 = new BelneDex.LaserDiscoveryCtrl();
            this.splitContainerMainHorizontal = new System.Windows.Forms.SplitContainer();
            this.splitSettingsApps = new System.Windows.Forms.SplitContainer();
            this.panelBasicTests = new System.Windows.Forms.Panel();
            this.panelStatusMonitor = new System.Windows.Forms.Panel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.EventsLogBox = new System.Windows.Forms.RichTextBox();
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMainVertical)).BeginInit();
            this.splitContainerMainVertical.Panel1.SuspendLayout();
            this.splitContainerMainVertical.Panel2.SuspendLayout();
            this.splitContainerMainVertical.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerTreeViewLaserDisc)).BeginInit();
            this.splitContainerTreeViewLaserDisc.Panel1.SuspendLayout();
            this.splitContainerTreeViewLaserDisc.Panel2.SuspendLayout();
            this.splitContainerTreeViewLaserDisc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMainHorizontal)).BeginInit();
            this.splitContainerMainHorizontal.Panel1.SuspendLayout();
            this.splitContainerMainHorizontal.Panel2.SuspendLayout();
            this.splitContainerMainHorizontal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitSettingsApps)).BeginInit();
            this.splitSettingsApps.Panel1.SuspendLayout();
            this.splitSettingsApps.Panel2.SuspendLayout();
            this.splitSettingsApps.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(19, 19);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1084, 24);
            this.menuStrip1.TabIndex = 2;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemAdvancedSettings,
            this.toolStripSeparator3,
            this.toolStripMenuItemBackupConfiguration,
            this.toolStripMenuItemRestoreConfiguration,
            this.toolStripSeparator1,
            this.toolStripMenuItemCopyConfigurationToScanner,
            this.toolStripSeparator2,
            this.toolStripMenuItemClearConfiguration,
            this.applysaveseparator,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // toolStripMenuItemAdvancedSettings
            // 
            this.toolStripMenuItemAdvancedSettings.Name = "toolStripMenuItemAdvancedSettings";
            this.toolStripMenuItemAdvancedSettings.Size = new System.Drawing.Size(303, 22);
            this.toolStripMenuItemAdvancedSettings.Text = "Advanced Settings";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(300, 6);
            // 
            // toolStripMenuItemBackupConfiguration
            // 
            this.toolStripMenuItemBackupConfiguration.Name = "toolStripMenuItemBackupConfiguration";
            this.toolStripMenuItemBackupConfiguration.Size = new System.Drawing.Size(303, 22);
            this.toolStripMenuItemBackupConfiguration.Text = "Backup configuration files to local folder";
            // 
            // toolStripMenuItemRestoreConfiguration
            // 
            this.toolStripMenuItemRestoreConfiguration.Name = "toolStripMenuItemRestoreConfiguration";
            this.toolStripMenuItemRestoreConfiguration.Size = new System.Drawing.Size(303, 22);
            this.toolStripMenuItemRestoreConfiguration.Text = "Restore configuration files from local folder";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(300, 6);
            // 
            // toolStripMenuItemCopyConfigurationToScanner
            // 
            this.toolStripMenuItemCopyConfigurationToScanner.Name = "toolStripMenuItemCopyConfigurationToScanner";
            this.toolStripMenuItemCopyConfigurationToScanner.Size = new System.Drawing.Size(303, 22);
            this.toolStripMenuItemCopyConfigurationToScanner.Text = "Copy configuration files to scanner";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(300, 6);
            // 
            // toolStripMenuItemClearConfiguration
            // 
            this.toolStripMenuItemClearConfiguration.Name = "toolStripMenuItemClearConfiguration";
            this.toolStripMenuItemClearConfiguration.Size = new System.Drawing.Size(303, 22);
            this.toolStripMenuItemClearConfiguration.Text = "Clear configuration files";
            // 
            // applysaveseparator
            // 
            this.applysaveseparator.Name = "applysaveseparator";
            this.applysaveseparator.Size = new System.Drawing.Size(300, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(303, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 10000;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.ReshowDelay = 100;
            // 
            // BottomToolStripPanel
            // 
            this.BottomToolStripPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BottomToolStripPanel.Location = new System.Drawing.Point(0, 607);
            this.BottomToolStripPanel.Name = "BottomToolStripPanel";
            this.BottomToolStripPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.BottomToolStripPanel.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.BottomToolStripPanel.Size = new System.Drawing.Size(1190, 0);
            // 
            // TopToolStripPanel
            // 
            this.TopToolStripPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopToolStripPanel.Location = new System.Drawing.Point(0, 0);
            this.TopToolStripPanel.Name = "TopToolStripPanel";
            this.TopToolStripPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.TopToolStripPanel.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.TopToolStripPanel.Size = new System.Drawing.Size(1190, 25);
            // 
            // RightToolStripPanel
            // 
            this.RightToolStripPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.RightToolStripPanel.Location = new System.Drawing.Point(1190, 25);
            this.RightToolStripPanel.Name = "RightToolStripPanel";
            this.RightToolStripPanel.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.RightToolStripPanel.RowMargin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.RightToolStripPanel.Size = new System.Drawing.Size(0, 582);
            // 
            // LeftToolStripPanel
            // 
            this.LeftToolStripPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.LeftToolStripPanel.Location = new System.Drawing.Point(0, 25);
            this.LeftToolStripPanel.Name = "LeftToolStripPanel";
            this.LeftToolStripPanel.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.LeftToolStripPanel.RowMargin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.LeftToolStripPanel.Size = new System.Drawing.Size(0, 582);
            // 
            // ContentPanel
            // 
            this.ContentPanel.AutoScroll = true;
            this.ContentPanel.Size = new System.Drawing.Size(1190, 582);
            // 
            // splitContainerMainVertical
            // 
            this.splitContainerMainVertical.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerMainVertical.Location = new System.Drawing.Point(0, 0);
            this.splitContainerMainVertical.Name = "splitContainerMainVertical";
            // 
            // splitContainerMainVertical.Panel1
            // 
            this.splitContainerMainVertical.Panel1.Controls.Add(this.splitContainerTreeViewLaserDisc);
            // 
            // splitContainerMainVertical.Panel2
            // 
            this.splitContainerMainVertical.Panel2.Controls.Add(this.splitContainerMainHorizontal);
            this.splitContainerMainVertical.Size = new System.Drawing.Size(1084, 613);
            this.splitContainerMainVertical.SplitterDistance = 285;
            this.splitContainerMainVertical.TabIndex = 0;
            // 
            // splitContainerTreeViewLaserDisc
            // 
            this.splitContainerTreeViewLaserDisc.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainerTreeViewLaserDisc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerTreeViewLaserDisc.Location = new System.Drawing.Point(0, 0);
            this.splitContainerTreeViewLaserDisc.Name = "splitContainerTreeViewLaserDisc";
            this.splitContainerTreeViewLaserDisc.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerTreeViewLaserDisc.Panel1
            // 
            this.splitContainerTreeViewLaserDisc.Panel1.Controls.Add(this.buttonConfigureStages);
            // 
            // splitContainerTreeViewLaserDisc.Panel2
            // 
            this.splitContainerTreeViewLaserDisc.Panel2.Controls.Add(this.laserDiscoveryCtrl1);
            this.splitContainerTreeViewLaserDisc.Size = new System.Drawing.Size(285, 613);
            this.splitContainerTreeViewLaserDisc.SplitterDistance = 116;
            this.splitContainerTreeViewLaserDisc.TabIndex = 0;
            // 
            // buttonConfigureStages
            // 
            this.buttonConfigureStages.Location = new System.Drawing.Point(66, 44);
            this.buttonConfigureStages.Name = "buttonConfigureStages";
            this.buttonConfigureStages.Size = new System.Drawing.Size(149, 23);
            this.buttonConfigureStages.TabIndex = 0;
            this.buttonConfigureStages.Text = "Stage Configuration Wizard";
            this.buttonConfigureStages.UseVisualStyleBackColor = true;
            this.buttonConfigureStages.Click += new System.EventHandler(this.buttonConfigureStages_Click);
            // 
            // laserDiscoveryCtrl1
            // 
            this.laserDiscoveryCtrl1.BackColor = System.Drawing.SystemColors.Control;
            this.laserDiscoveryCtrl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.laserDiscoveryCtrl1.Location = new System.Drawing.Point(0, 0);
            this.laserDiscoveryCtrl1.Margin = new System.Windows.Forms.Padding(4);
            this.laserDiscoveryCtrl1.Name = "laserDiscoveryCtrl1";
            this.laserDiscoveryCtrl1.Size = new System.Drawing.Size(281, 489);
            this.laserDiscoveryCtrl1.TabIndex = 0;
            // 
            // splitContainerMainHorizontal
            // 
            this.splitContainerMainHorizontal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainerMainHorizontal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerMainHorizontal.Location = new System.Drawing.Point(0, 0);
            this.splitContainerMainHorizontal.Name = "splitContainerMainHorizontal";
            this.splitContainerMainHorizontal.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerMainHorizontal.Panel1
            // 
            this.splitContainerMainHorizontal.Panel1.Controls.Add(this.splitSettingsApps);
            // 
            // splitContainerMainHorizontal.Panel2
            // 
            this.splitContainerMainHorizontal.Panel2.Controls.Add(this.groupBox3);
            this.splitContainerMainHorizontal.Size = new System.Drawing.Size(795, 613);
            this.splitContainerMainHorizontal.SplitterDistance = 397;
            this.splitContainerMainHorizontal.TabIndex = 0;
            // 
            // splitSettingsApps
            // 
            this.splitSettingsApps.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitSettingsApps.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitSettingsApps.Location = new System.Drawing.Point(0, 0);
            this.splitSettingsApps.Name = "splitSettingsApps";
            // 
            // splitSettingsApps.Panel1
            // 
            this.splitSettingsApps.Panel1.Controls.Add(this.panelBasicTests);
            // 
            // splitSettingsApps.Panel2
            // 
            this.splitSettingsApps.Panel2.Controls.Add(this.panelStatusMonitor);
            this.splitSettingsApps.Size = new System.Drawing.Size(795, 397);
            this.splitSettingsApps.SplitterDistance = 424;
            this.splitSettingsApps.TabIndex = 0;
            // 
            // panelBasicTests
            // 
            this.panelBasicTests.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBasicTests.Location = new System.Drawing.Point(0, 0);
            this.panelBasicTests.Name = "panelBasicTests";
            this.panelBasicTests.Size = new System.Drawing.Size(420, 393);
            this.panelBasicTests.TabIndex = 0;
            // 
            // panelStatusMonitor
            // 
            this.panelStatusMonitor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelStatusMonitor.Location = new System.Drawing.Point(0, 0);
            this.panelStatusMonitor.Name = "panelStatusMonitor";
            this.panelStatusMonitor.Size = new System.Drawing.Size(363, 393);
            this.panelStatusMonitor.TabIndex = 0;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.EventsLogBox);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(0, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(791, 208);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Events Log";
            // 
            // EventsLogBox
            // 
            this.EventsLogBox.BackColor = System.Drawing.SystemColors.Control;
            this.EventsLogBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EventsLogBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EventsLogBox.ForeColor = System.Drawing.Color.SteelBlue;
            this.EventsLogBox.Location = new System.Drawing.Point(3, 16);
            this.EventsLogBox.Name = "EventsLogBox";
            this.EventsLogBox.Size = new System.Drawing.Size(785, 189);
            this.EventsLogBox.TabIndex = 0;
            this.EventsLogBox.Text = "";
            // 
            // toolStripContainer1
            // 
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.AutoScroll = true;
            this.toolStripContainer1.ContentPanel.Controls.Add(this.splitContainerMainVertical);
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(1084, 613);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 24);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.Size = new System.Drawing.Size(1084, 638);
            this.toolStripContainer1.TabIndex = 1;
            this.toolStripContainer1.Text = "toolStripContainer1";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1084, 662);
            this.Controls.Add(this.toolStripContainer1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Stage Configuration Utility ";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.splitContainerMainVertical.Panel1.ResumeLayout(false);
            this.splitContainerMainVertical.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMainVertical)).EndInit();
            this.splitContainerMainVertical.ResumeLayout(false);
            this.splitContainerTreeViewLaserDisc.Panel1.ResumeLayout(false);
            this.splitContainerTreeViewLaserDisc.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerTreeViewLaserDisc)).EndInit();
            this.splitContainerTreeViewLaserDisc.ResumeLayout(false);
            this.splitContainerMainHorizontal.Panel1.ResumeLayout(false);
            this.splitContainerMainHorizontal.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMainHorizontal)).EndInit();
            this.splitContainerMainHorizontal.ResumeLayout(false);
            this.splitSettingsApps.Panel1.ResumeLayout(false);
            this.splitSettingsApps.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitSettingsApps)).EndInit();
            this.splitSettingsApps.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator applysaveseparator;
        private System.Windows.Forms.FolderBrowserDialog configFolderBrowserDlg;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemCopyConfigurationToScanner;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemBackupConfiguration;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemRestoreConfiguration;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemClearConfiguration;
        private System.Windows.Forms.ToolStripPanel BottomToolStripPanel;
        private System.Windows.Forms.ToolStripPanel TopToolStripPanel;
        private System.Windows.Forms.ToolStripPanel RightToolStripPanel;
        private System.Windows.Forms.ToolStripPanel LeftToolStripPanel;
        private System.Windows.Forms.ToolStripContentPanel ContentPanel;
        private System.Windows.Forms.SplitContainer splitContainerMainVertical;
        private System.Windows.Forms.SplitContainer splitContainerTreeViewLaserDisc;
        private System.Windows.Forms.Button buttonConfigureStages;
        private BelneDex.LaserDiscoveryCtrl laserDiscoveryCtrl1;
        private System.Windows.Forms.SplitContainer splitContainerMainHorizontal;
        private System.Windows.Forms.SplitContainer splitSettingsApps;
        private System.Windows.Forms.Panel panelBasicTests;
        private System.Windows.Forms.Panel panelStatusMonitor;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RichTextBox EventsLogBox;
        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemAdvancedSettings;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
    }
}
