namespace StageConfigurationUtility2
{
    partial class StatusMonitorCtrl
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grMonitorStage = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblStageC = new System.Windows.Forms.Label();
            this.textBoxPositionC = new System.Windows.Forms.TextBox();
            this.txtPosErrC = new System.Windows.Forms.TextBox();
            this.txtCmdStatusC = new System.Windows.Forms.TextBox();
            this.txtPosC = new System.Windows.Forms.TextBox();
            this.txtHomedC = new System.Windows.Forms.TextBox();
            this.txtHomeSensStatusC = new System.Windows.Forms.TextBox();
            this.lblStageB = new System.Windows.Forms.Label();
            this.textBoxStartMarkSignal = new System.Windows.Forms.TextBox();
            this.textBoxPositionB = new System.Windows.Forms.TextBox();
            this.txtPosErrB = new System.Windows.Forms.TextBox();
            this.txtCmdStatusB = new System.Windows.Forms.TextBox();
            this.txtPosB = new System.Windows.Forms.TextBox();
            this.txtHomedB = new System.Windows.Forms.TextBox();
            this.txtHomeSensStatusB = new System.Windows.Forms.TextBox();
            this.lblStageName = new System.Windows.Forms.Label();
            this.textBoxPositionA = new System.Windows.Forms.TextBox();
            this.txtPosErrA = new System.Windows.Forms.TextBox();
            this.txtCmdStatusA = new System.Windows.Forms.TextBox();
            this.txtPosA = new System.Windows.Forms.TextBox();
            this.txtHomedA = new System.Windows.Forms.TextBox();
            this.labelPosition = new System.Windows.Forms.Label();
            this.txtHomeSensStatusA = new System.Windows.Forms.TextBox();
            this.lblPosErr = new System.Windows.Forms.Label();
            this.lblPos = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblHomeSensor = new System.Windows.Forms.Label();
            this.lblCmdStatus = new System.Windows.Forms.Label();
            this.toolTipStatusMonitor = new System.Windows.Forms.ToolTip(this.components);
            this.labelEncoderCount = new System.Windows.Forms.Label();
            this.textBoxEncoderCountAxisA = new System.Windows.Forms.TextBox();
            this.textBoxEncoderCountAxisB = new System.Windows.Forms.TextBox();
            this.textBoxEncoderCountAxisC = new System.Windows.Forms.TextBox();
            this.grMonitorStage.SuspendLayout();
            this.SuspendLayout();
            // 
            // grMonitorStage
            // 
            this.grMonitorStage.Controls.Add(this.textBoxEncoderCountAxisC);
            this.grMonitorStage.Controls.Add(this.textBoxEncoderCountAxisB);
            this.grMonitorStage.Controls.Add(this.textBoxEncoderCountAxisA);
            this.grMonitorStage.Controls.Add(this.labelEncoderCount);
            this.grMonitorStage.Controls.Add(this.label1);
            this.grMonitorStage.Controls.Add(this.lblStageC);
            this.grMonitorStage.Controls.Add(this.textBoxPositionC);
            this.grMonitorStage.Controls.Add(this.txtPosErrC);
            this.grMonitorStage.Controls.Add(this.txtCmdStatusC);
            this.grMonitorStage.Controls.Add(this.txtPosC);
            this.grMonitorStage.Controls.Add(this.txtHomedC);
            this.grMonitorStage.Controls.Add(this.txtHomeSensStatusC);
            this.grMonitorStage.Controls.Add(this.lblStageB);
            this.grMonitorStage.Controls.Add(this.textBoxStartMarkSignal);
            this.grMonitorStage.Controls.Add(this.textBoxPositionB);
            this.grMonitorStage.Controls.Add(this.txtPosErrB);
            this.grMonitorStage.Controls.Add(this.txtCmdStatusB);
            this.grMonitorStage.Controls.Add(this.txtPosB);
            this.grMonitorStage.Controls.Add(this.txtHomedB);
            this.grMonitorStage.Controls.Add(this.txtHomeSensStatusB);
            this.grMonitorStage.Controls.Add(this.lblStageName);
            this.grMonitorStage.Controls.Add(this.textBoxPositionA);
            this.grMonitorStage.Controls.Add(this.txtPosErrA);
            this.grMonitorStage.Controls.Add(this.txtCmdStatusA);
            this.grMonitorStage.Controls.Add(this.txtPosA);
            this.grMonitorStage.Controls.Add(this.txtHomedA);
            this.grMonitorStage.Controls.Add(this.labelPosition);
            this.grMonitorStage.Controls.Add(this.txtHomeSensStatusA);
            this.grMonitorStage.Controls.Add(this.lblPosErr);
            this.grMonitorStage.Controls.Add(this.lblPos);
            this.grMonitorStage.Controls.Add(this.label2);
            this.grMonitorStage.Controls.Add(this.lblHomeSensor);
            this.grMonitorStage.Controls.Add(this.lblCmdStatus);
            this.grMonitorStage.Location = new System.Drawing.Point(3, 3);
            this.grMonitorStage.Name = "grMonitorStage";
            this.grMonitorStage.Size = new System.Drawing.Size(350, 297);
            this.grMonitorStage.TabIndex = 0;
            this.grMonitorStage.TabStop = false;
            this.grMonitorStage.Text = "Status monitor";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(6, 98);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(119, 20);
            this.label1.TabIndex = 23;
            this.label1.Text = "Initialization Status";
            this.toolTipStatusMonitor.SetToolTip(this.label1, "Indicates whether the axis has been cleared or homed");
            // 
            // lblStageC
            // 
            this.lblStageC.Location = new System.Drawing.Point(277, 14);
            this.lblStageC.Name = "lblStageC";
            this.lblStageC.Size = new System.Drawing.Size(67, 23);
            this.lblStageC.TabIndex = 22;
            this.lblStageC.Text = "C";
            this.lblStageC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxPositionC
            // 
            this.textBoxPositionC.Location = new System.Drawing.Point(277, 173);
            this.textBoxPositionC.Name = "textBoxPositionC";
            this.textBoxPositionC.Size = new System.Drawing.Size(67, 20);
            this.textBoxPositionC.TabIndex = 21;
            this.textBoxPositionC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPosErrC
            // 
            this.txtPosErrC.Location = new System.Drawing.Point(277, 147);
            this.txtPosErrC.Name = "txtPosErrC";
            this.txtPosErrC.Size = new System.Drawing.Size(67, 20);
            this.txtPosErrC.TabIndex = 21;
            this.txtPosErrC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCmdStatusC
            // 
            this.txtCmdStatusC.Location = new System.Drawing.Point(277, 40);
            this.txtCmdStatusC.Name = "txtCmdStatusC";
            this.txtCmdStatusC.Size = new System.Drawing.Size(67, 20);
            this.txtCmdStatusC.TabIndex = 17;
            this.txtCmdStatusC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPosC
            // 
            this.txtPosC.Location = new System.Drawing.Point(277, 121);
            this.txtPosC.Name = "txtPosC";
            this.txtPosC.Size = new System.Drawing.Size(67, 20);
            this.txtPosC.TabIndex = 20;
            this.txtPosC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtHomedC
            // 
            this.txtHomedC.Location = new System.Drawing.Point(277, 95);
            this.txtHomedC.Name = "txtHomedC";
            this.txtHomedC.Size = new System.Drawing.Size(67, 20);
            this.txtHomedC.TabIndex = 19;
            this.txtHomedC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtHomeSensStatusC
            // 
            this.txtHomeSensStatusC.Location = new System.Drawing.Point(277, 69);
            this.txtHomeSensStatusC.Name = "txtHomeSensStatusC";
            this.txtHomeSensStatusC.Size = new System.Drawing.Size(67, 20);
            this.txtHomeSensStatusC.TabIndex = 18;
            this.txtHomeSensStatusC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblStageB
            // 
            this.lblStageB.Location = new System.Drawing.Point(204, 14);
            this.lblStageB.Name = "lblStageB";
            this.lblStageB.Size = new System.Drawing.Size(67, 23);
            this.lblStageB.TabIndex = 16;
            this.lblStageB.Text = "B";
            this.lblStageB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxStartMarkSignal
            // 
            this.textBoxStartMarkSignal.Location = new System.Drawing.Point(131, 266);
            this.textBoxStartMarkSignal.Name = "textBoxStartMarkSignal";
            this.textBoxStartMarkSignal.Size = new System.Drawing.Size(67, 20);
            this.textBoxStartMarkSignal.TabIndex = 15;
            this.textBoxStartMarkSignal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxPositionB
            // 
            this.textBoxPositionB.Location = new System.Drawing.Point(204, 173);
            this.textBoxPositionB.Name = "textBoxPositionB";
            this.textBoxPositionB.Size = new System.Drawing.Size(67, 20);
            this.textBoxPositionB.TabIndex = 15;
            this.textBoxPositionB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPosErrB
            // 
            this.txtPosErrB.Location = new System.Drawing.Point(204, 147);
            this.txtPosErrB.Name = "txtPosErrB";
            this.txtPosErrB.Size = new System.Drawing.Size(67, 20);
            this.txtPosErrB.TabIndex = 15;
            this.txtPosErrB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCmdStatusB
            // 
            this.txtCmdStatusB.Location = new System.Drawing.Point(204, 40);
            this.txtCmdStatusB.Name = "txtCmdStatusB";
            this.txtCmdStatusB.Size = new System.Drawing.Size(67, 20);
            this.txtCmdStatusB.TabIndex = 11;
            this.txtCmdStatusB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPosB
            // 
            this.txtPosB.Location = new System.Drawing.Point(204, 121);
            this.txtPosB.Name = "txtPosB";
            this.txtPosB.Size = new System.Drawing.Size(67, 20);
            this.txtPosB.TabIndex = 14;
            this.txtPosB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtHomedB
            // 
            this.txtHomedB.Location = new System.Drawing.Point(204, 95);
            this.txtHomedB.Name = "txtHomedB";
            this.txtHomedB.Size = new System.Drawing.Size(67, 20);
            this.txtHomedB.TabIndex = 13;
            this.txtHomedB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtHomeSensStatusB
            // 
            this.txtHomeSensStatusB.Location = new System.Drawing.Point(204, 69);
            this.txtHomeSensStatusB.Name = "txtHomeSensStatusB";
            this.txtHomeSensStatusB.Size = new System.Drawing.Size(67, 20);
            this.txtHomeSensStatusB.TabIndex = 12;
            this.txtHomeSensStatusB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblStageName
            // 
            this.lblStageName.Location = new System.Drawing.Point(131, 14);
            this.lblStageName.Name = "lblStageName";
            this.lblStageName.Size = new System.Drawing.Size(67, 23);
            this.lblStageName.TabIndex = 10;
            this.lblStageName.Text = "A";
            this.lblStageName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxPositionA
            // 
            this.textBoxPositionA.Location = new System.Drawing.Point(131, 173);
            this.textBoxPositionA.Name = "textBoxPositionA";
            this.textBoxPositionA.Size = new System.Drawing.Size(67, 20);
            this.textBoxPositionA.TabIndex = 9;
            this.textBoxPositionA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPosErrA
            // 
            this.txtPosErrA.Location = new System.Drawing.Point(131, 147);
            this.txtPosErrA.Name = "txtPosErrA";
            this.txtPosErrA.Size = new System.Drawing.Size(67, 20);
            this.txtPosErrA.TabIndex = 9;
            this.txtPosErrA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCmdStatusA
            // 
            this.txtCmdStatusA.Location = new System.Drawing.Point(131, 40);
            this.txtCmdStatusA.Name = "txtCmdStatusA";
            this.txtCmdStatusA.Size = new System.Drawing.Size(67, 20);
            this.txtCmdStatusA.TabIndex = 0;
            this.txtCmdStatusA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPosA
            // 
            this.txtPosA.Location = new System.Drawing.Point(131, 121);
            this.txtPosA.Name = "txtPosA";
            this.txtPosA.Size = new System.Drawing.Size(67, 20);
            this.txtPosA.TabIndex = 7;
            this.txtPosA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtHomedA
            // 
            this.txtHomedA.Location = new System.Drawing.Point(131, 95);
            this.txtHomedA.Name = "txtHomedA";
            this.txtHomedA.Size = new System.Drawing.Size(67, 20);
            this.txtHomedA.TabIndex = 5;
            this.txtHomedA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelPosition
            // 
            this.labelPosition.Location = new System.Drawing.Point(6, 176);
            this.labelPosition.Name = "labelPosition";
            this.labelPosition.Size = new System.Drawing.Size(119, 20);
            this.labelPosition.TabIndex = 8;
            this.labelPosition.Text = "Position (m)";
            // 
            // txtHomeSensStatusA
            // 
            this.txtHomeSensStatusA.Location = new System.Drawing.Point(131, 69);
            this.txtHomeSensStatusA.Name = "txtHomeSensStatusA";
            this.txtHomeSensStatusA.Size = new System.Drawing.Size(67, 20);
            this.txtHomeSensStatusA.TabIndex = 3;
            this.txtHomeSensStatusA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblPosErr
            // 
            this.lblPosErr.Location = new System.Drawing.Point(6, 150);
            this.lblPosErr.Name = "lblPosErr";
            this.lblPosErr.Size = new System.Drawing.Size(119, 20);
            this.lblPosErr.TabIndex = 8;
            this.lblPosErr.Text = "Position Error Count";
            this.toolTipStatusMonitor.SetToolTip(this.lblPosErr, "Position Error During a Move");
            // 
            // lblPos
            // 
            this.lblPos.Location = new System.Drawing.Point(6, 124);
            this.lblPos.Name = "lblPos";
            this.lblPos.Size = new System.Drawing.Size(119, 20);
            this.lblPos.TabIndex = 6;
            this.lblPos.Text = "Absolute Position Count";
            this.toolTipStatusMonitor.SetToolTip(this.lblPos, "Absolute Position in Counts");
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(36, 269);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 15);
            this.label2.TabIndex = 2;
            this.label2.Text = "Start Mark Signal";
            // 
            // lblHomeSensor
            // 
            this.lblHomeSensor.Location = new System.Drawing.Point(6, 72);
            this.lblHomeSensor.Name = "lblHomeSensor";
            this.lblHomeSensor.Size = new System.Drawing.Size(119, 15);
            this.lblHomeSensor.TabIndex = 2;
            this.lblHomeSensor.Text = "Home Sensor Status";
            this.toolTipStatusMonitor.SetToolTip(this.lblHomeSensor, "Real Time Status of Home Sensor");
            // 
            // lblCmdStatus
            // 
            this.lblCmdStatus.Location = new System.Drawing.Point(6, 43);
            this.lblCmdStatus.Name = "lblCmdStatus";
            this.lblCmdStatus.Size = new System.Drawing.Size(119, 20);
            this.lblCmdStatus.TabIndex = 1;
            this.lblCmdStatus.Text = "Command Status";
            this.toolTipStatusMonitor.SetToolTip(this.lblCmdStatus, "Present Command being executed");
            // 
            // labelEncoderCount
            // 
            this.labelEncoderCount.Location = new System.Drawing.Point(6, 202);
            this.labelEncoderCount.Name = "labelEncoderCount";
            this.labelEncoderCount.Size = new System.Drawing.Size(119, 20);
            this.labelEncoderCount.TabIndex = 24;
            this.labelEncoderCount.Text = "Encoder Count";
            // 
            // textBoxEncoderCountAxisA
            // 
            this.textBoxEncoderCountAxisA.Location = new System.Drawing.Point(131, 199);
            this.textBoxEncoderCountAxisA.Name = "textBoxEncoderCountAxisA";
            this.textBoxEncoderCountAxisA.Size = new System.Drawing.Size(67, 20);
            this.textBoxEncoderCountAxisA.TabIndex = 25;
            this.textBoxEncoderCountAxisA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxEncoderCountAxisB
            // 
            this.textBoxEncoderCountAxisB.Location = new System.Drawing.Point(204, 199);
            this.textBoxEncoderCountAxisB.Name = "textBoxEncoderCountAxisB";
            this.textBoxEncoderCountAxisB.Size = new System.Drawing.Size(67, 20);
            this.textBoxEncoderCountAxisB.TabIndex = 26;
            this.textBoxEncoderCountAxisB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxEncoderCountAxisC
            // 
            this.textBoxEncoderCountAxisC.Location = new System.Drawing.Point(277, 199);
            this.textBoxEncoderCountAxisC.Name = "textBoxEncoderCountAxisC";
            this.textBoxEncoderCountAxisC.Size = new System.Drawing.Size(67, 20);
            this.textBoxEncoderCountAxisC.TabIndex = 27;
            this.textBoxEncoderCountAxisC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // StatusMonitorCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.grMonitorStage);
            this.Enabled = false;
            this.Name = "StatusMonitorCtrl";
            this.Size = new System.Drawing.Size(355, 305);
            this.grMonitorStage.ResumeLayout(false);
            this.grMonitorStage.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grMonitorStage;
        private System.Windows.Forms.TextBox txtPosErrA;
        private System.Windows.Forms.Label lblPosErr;
        private System.Windows.Forms.TextBox txtPosA;
        private System.Windows.Forms.Label lblPos;
        private System.Windows.Forms.TextBox txtHomedA;
        private System.Windows.Forms.TextBox txtHomeSensStatusA;
        private System.Windows.Forms.Label lblHomeSensor;
        private System.Windows.Forms.Label lblCmdStatus;
        private System.Windows.Forms.TextBox txtCmdStatusA;
        private System.Windows.Forms.Label lblStageName;
        private System.Windows.Forms.Label lblStageC;
        private System.Windows.Forms.TextBox txtPosErrC;
        private System.Windows.Forms.TextBox txtCmdStatusC;
        private System.Windows.Forms.TextBox txtPosC;
        private System.Windows.Forms.TextBox txtHomedC;
        private System.Windows.Forms.TextBox txtHomeSensStatusC;
        private System.Windows.Forms.Label lblStageB;
        private System.Windows.Forms.TextBox txtPosErrB;
        private System.Windows.Forms.TextBox txtCmdStatusB;
        private System.Windows.Forms.TextBox txtPosB;
        private System.Windows.Forms.TextBox txtHomedB;
        private System.Windows.Forms.TextBox txtHomeSensStatusB;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolTip toolTipStatusMonitor;
        private System.Windows.Forms.TextBox textBoxPositionC;
        private System.Windows.Forms.TextBox textBoxPositionB;
        private System.Windows.Forms.TextBox textBoxPositionA;
        public System.Windows.Forms.Label labelPosition;
        private System.Windows.Forms.TextBox textBoxStartMarkSignal;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxEncoderCountAxisC;
        private System.Windows.Forms.TextBox textBoxEncoderCountAxisB;
        private System.Windows.Forms.TextBox textBoxEncoderCountAxisA;
        public System.Windows.Forms.Label labelEncoderCount;
    }
}
