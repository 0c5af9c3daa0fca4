namespace StageConfigurationUtility2
{
    partial class AdvancedForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdvancedForm));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tabsStages = new System.Windows.Forms.TabControl();
            this.tabLinearX = new System.Windows.Forms.TabPage();
            this.tabLinearY = new System.Windows.Forms.TabPage();
            this.tabLinearZ = new System.Windows.Forms.TabPage();
            this.tabRotaryY = new System.Windows.Forms.TabPage();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.panelTransform = new System.Windows.Forms.Panel();
            this.panelCoordination = new System.Windows.Forms.Panel();
            this.buttonSaveChanges = new System.Windows.Forms.Button();
            this.buttonExit = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabsStages.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.tabsStages);
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(1084, 712);
            this.splitContainer1.SplitterDistance = 341;
            this.splitContainer1.TabIndex = 0;
            // 
            // tabsStages
            // 
            this.tabsStages.Controls.Add(this.tabLinearX);
            this.tabsStages.Controls.Add(this.tabLinearY);
            this.tabsStages.Controls.Add(this.tabLinearZ);
            this.tabsStages.Controls.Add(this.tabRotaryY);
            this.tabsStages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabsStages.Location = new System.Drawing.Point(0, 0);
            this.tabsStages.Name = "tabsStages";
            this.tabsStages.SelectedIndex = 0;
            this.tabsStages.Size = new System.Drawing.Size(337, 708);
            this.tabsStages.TabIndex = 0;
            // 
            // tabLinearX
            // 
            this.tabLinearX.Location = new System.Drawing.Point(4, 22);
            this.tabLinearX.Name = "tabLinearX";
            this.tabLinearX.Size = new System.Drawing.Size(329, 682);
            this.tabLinearX.TabIndex = 0;
            this.tabLinearX.Text = "X Axis";
            this.tabLinearX.UseVisualStyleBackColor = true;
            // 
            // tabLinearY
            // 
            this.tabLinearY.Location = new System.Drawing.Point(4, 22);
            this.tabLinearY.Name = "tabLinearY";
            this.tabLinearY.Size = new System.Drawing.Size(329, 682);
            this.tabLinearY.TabIndex = 1;
            this.tabLinearY.Text = "Y Axis";
            this.tabLinearY.UseVisualStyleBackColor = true;
            // 
            // tabLinearZ
            // 
            this.tabLinearZ.Location = new System.Drawing.Point(4, 22);
            this.tabLinearZ.Name = "tabLinearZ";
            this.tabLinearZ.Size = new System.Drawing.Size(329, 682);
            this.tabLinearZ.TabIndex = 2;
            this.tabLinearZ.Text = "Z Axis";
            this.tabLinearZ.UseVisualStyleBackColor = true;
            // 
            // tabRotaryY
            // 
            this.tabRotaryY.Location = new System.Drawing.Point(4, 22);
            this.tabRotaryY.Name = "tabRotaryY";
            this.tabRotaryY.Size = new System.Drawing.Size(329, 682);
            this.tabRotaryY.TabIndex = 3;
            this.tabRotaryY.Text = "Rotary Y";
            this.tabRotaryY.UseVisualStyleBackColor = true;
            // 
            // splitContainer2
            // 
            this.splitContainer2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer2.Panel1.Controls.Add(this.splitContainer3);
            this.splitContainer2.Panel2.Controls.Add(this.buttonSaveChanges);
            this.splitContainer2.Panel2.Controls.Add(this.buttonExit);
            this.splitContainer2.Size = new System.Drawing.Size(739, 712);
            this.splitContainer2.SplitterDistance = 669;
            this.splitContainer2.TabIndex = 0;
            // 
            // splitContainer3
            // 
            this.splitContainer3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer3.Panel1.Controls.Add(this.panelTransform);
            this.splitContainer3.Panel2.Controls.Add(this.panelCoordination);
            this.splitContainer3.Size = new System.Drawing.Size(739, 669);
            this.splitContainer3.SplitterDistance = 300;
            this.splitContainer3.TabIndex = 0;
            // 
            // panelTransform
            // 
            this.panelTransform.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTransform.Location = new System.Drawing.Point(0, 0);
            this.panelTransform.Name = "panelTransform";
            this.panelTransform.Size = new System.Drawing.Size(735, 281);
            this.panelTransform.TabIndex = 0;
            // 
            // panelCoordination
            // 
            this.panelCoordination.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCoordination.Location = new System.Drawing.Point(0, 0);
            this.panelCoordination.Name = "panelCoordination";
            this.panelCoordination.Size = new System.Drawing.Size(735, 376);
            this.panelCoordination.TabIndex = 0;
            // 
            // buttonSaveChanges
            // 
            this.buttonSaveChanges.Location = new System.Drawing.Point(180, 8);
            this.buttonSaveChanges.Name = "buttonSaveChanges";
            this.buttonSaveChanges.Size = new System.Drawing.Size(100, 23);
            this.buttonSaveChanges.TabIndex = 1;
            this.buttonSaveChanges.Text = "Save Changes";
            this.buttonSaveChanges.UseVisualStyleBackColor = true;
            this.buttonSaveChanges.Click += new System.EventHandler(this.buttonSaveChanges_Click);
            // 
            // buttonExit
            // 
            this.buttonExit.Location = new System.Drawing.Point(336, 8);
            this.buttonExit.Name = "buttonExit";
            this.buttonExit.Size = new System.Drawing.Size(100, 23);
            this.buttonExit.TabIndex = 0;
            this.buttonExit.Text = "Exit";
            this.buttonExit.UseVisualStyleBackColor = true;
            this.buttonExit.Click += new System.EventHandler(this.buttonExit_Click);
            // 
            // AdvancedForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1084, 712);
            this.ControlBox = false;
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AdvancedForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Stage Configuration - Advanced Settings";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.tabsStages.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TabControl tabsStages;
        private System.Windows.Forms.TabPage tabLinearX;
        private System.Windows.Forms.TabPage tabLinearY;
        private System.Windows.Forms.TabPage tabLinearZ;
        private System.Windows.Forms.TabPage tabRotaryY;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.Panel panelTransform;
        private System.Windows.Forms.Panel panelCoordination;
        private System.Windows.Forms.Button buttonExit;
        private System.Windows.Forms.Button buttonSaveChanges;
    }
}
