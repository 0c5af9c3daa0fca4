namespace StageConfigurationUtility2
{
    partial class TestsCtrl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupTests;
        private System.Windows.Forms.Button buttonOff;
        private System.Windows.Forms.TextBox textBoxMoveOnePosition;
        private System.Windows.Forms.Label labelMoveOnePosition;
        private System.Windows.Forms.TextBox textBoxMoveOneVelocity;
        private System.Windows.Forms.TextBox textBoxMoveOneAcceleration;
        private System.Windows.Forms.Label labelMoveOneVelocity;
        private System.Windows.Forms.Label labelMoveOneAcceleration;
        private System.Windows.Forms.GroupBox grSelectStages;
        private System.Windows.Forms.GroupBox geUserSElected;
        private System.Windows.Forms.ToolTip tpBasicTests;
        private System.Windows.Forms.RadioButton rdLinearZ;
        private System.Windows.Forms.RadioButton rdLinearY;
        private System.Windows.Forms.RadioButton rdLinearX;
        private System.Windows.Forms.Button buttonMove;
        private System.Windows.Forms.Button buttonClearCount;
        private System.Windows.Forms.Button buttonInitStage;
        private System.Windows.Forms.RadioButton rdRotaryY;
        private System.Windows.Forms.GroupBox groupBoxTestAll;
        private System.Windows.Forms.TextBox textBoxMoveAllAcceleration;
        private System.Windows.Forms.TextBox textBoxMoveAllPositionY;
        private System.Windows.Forms.TextBox textBoxMoveAllPositionX;
        private System.Windows.Forms.Label labelMoveAllPositionY;
        private System.Windows.Forms.TextBox textBoxMoveAllPositionZ;
        private System.Windows.Forms.Label labelMoveAllPositionX;
        private System.Windows.Forms.TextBox textBoxMoveAllVelocity;
        private System.Windows.Forms.Label labelMoveAllPositionZ;
        private System.Windows.Forms.Label labelMoveAllAcceleration;
        private System.Windows.Forms.Label labelMoveAllVelocity;
        private System.Windows.Forms.Button buttonMoveAllStages;
        private System.Windows.Forms.Button buttonInitializeAllStages;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioCounts;
        private System.Windows.Forms.RadioButton radioInches;
        private System.Windows.Forms.RadioButton radioMicrons;
        private System.Windows.Forms.RadioButton radioMillimeters;
        private System.Windows.Forms.RadioButton radioMeters;
        private System.Windows.Forms.Button buttonJogAxis;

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
            this.components = new System.ComponentModel.Container();
            this.groupTests = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioCounts = new System.Windows.Forms.RadioButton();
            this.radioInches = new System.Windows.Forms.RadioButton();
            this.radioMicrons = new System.Windows.Forms.RadioButton();
            this.radioMillimeters = new System.Windows.Forms.RadioButton();
            this.radioMeters = new System.Windows.Forms.RadioButton();
            this.groupBoxTestAll = new System.Windows.Forms.GroupBox();
            this.buttonMoveAllStages = new System.Windows.Forms.Button();
            this.buttonInitializeAllStages = new System.Windows.Forms.Button();
            this.textBoxMoveAllAcceleration = new System.Windows.Forms.TextBox();
            this.textBoxMoveAllPositionY = new System.Windows.Forms.TextBox();
            this.textBoxMoveAllPositionX = new System.Windows.Forms.TextBox();
            this.labelMoveAllPositionY = new System.Windows.Forms.Label();
            this.textBoxMoveAllPositionZ = new System.Windows.Forms.TextBox();
            this.labelMoveAllPositionX = new System.Windows.Forms.Label();
            this.textBoxMoveAllVelocity = new System.Windows.Forms.TextBox();
            this.labelMoveAllPositionZ = new System.Windows.Forms.Label();
            this.labelMoveAllAcceleration = new System.Windows.Forms.Label();
            this.labelMoveAllVelocity = new System.Windows.Forms.Label();
            this.geUserSElected = new System.Windows.Forms.GroupBox();
            this.textBoxMoveOneAcceleration = new System.Windows.Forms.TextBox();
            this.grSelectStages = new System.Windows.Forms.GroupBox();
            this.rdRotaryY = new System.Windows.Forms.RadioButton();
            this.rdLinearZ = new System.Windows.Forms.RadioButton();
            this.rdLinearY = new System.Windows.Forms.RadioButton();
            this.rdLinearX = new System.Windows.Forms.RadioButton();
            this.textBoxMoveOneVelocity = new System.Windows.Forms.TextBox();
            this.labelMoveOneAcceleration = new System.Windows.Forms.Label();
            this.buttonMove = new System.Windows.Forms.Button();
            this.buttonClearCount = new System.Windows.Forms.Button();
            this.labelMoveOneVelocity = new System.Windows.Forms.Label();
            this.buttonInitStage = new System.Windows.Forms.Button();
            this.labelMoveOnePosition = new System.Windows.Forms.Label();
            this.textBoxMoveOnePosition = new System.Windows.Forms.TextBox();
            this.buttonOff = new System.Windows.Forms.Button();
            this.tpBasicTests = new System.Windows.Forms.ToolTip(this.components);
            this.buttonJogAxis = new System.Windows.Forms.Button();
            this.groupTests.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBoxTestAll.SuspendLayout();
            this.geUserSElected.SuspendLayout();
            this.grSelectStages.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupTests
            // 
            this.groupTests.Controls.Add(this.groupBox1);
            this.groupTests.Controls.Add(this.groupBoxTestAll);
            this.groupTests.Controls.Add(this.geUserSElected);
            this.groupTests.Controls.Add(this.buttonOff);
            this.groupTests.Location = new System.Drawing.Point(0, 0);
            this.groupTests.Name = "groupTests";
            this.groupTests.Size = new System.Drawing.Size(418, 392);
            this.groupTests.TabIndex = 0;
            this.groupTests.TabStop = false;
            this.groupTests.Text = "Tests";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioCounts);
            this.groupBox1.Controls.Add(this.radioInches);
            this.groupBox1.Controls.Add(this.radioMicrons);
            this.groupBox1.Controls.Add(this.radioMillimeters);
            this.groupBox1.Controls.Add(this.radioMeters);
            this.groupBox1.Location = new System.Drawing.Point(89, 19);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(240, 42);
            this.groupBox1.TabIndex = 60;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Select Units";
            // 
            // radioCounts
            // 
            this.radioCounts.AutoSize = true;
            this.radioCounts.Location = new System.Drawing.Point(177, 20);
            this.radioCounts.Name = "radioCounts";
            this.radioCounts.Size = new System.Drawing.Size(57, 17);
            this.radioCounts.TabIndex = 4;
            this.radioCounts.TabStop = true;
            this.radioCounts.Text = "counts";
            this.radioCounts.UseVisualStyleBackColor = true;
            this.radioCounts.CheckedChanged += new System.EventHandler(this.radioCounts_CheckedChanged);
            // 
            // radioInches
            // 
            this.radioInches.AutoSize = true;
            this.radioInches.Location = new System.Drawing.Point(138, 20);
            this.radioInches.Name = "radioInches";
            this.radioInches.Size = new System.Drawing.Size(33, 17);
            this.radioInches.TabIndex = 3;
            this.radioInches.TabStop = true;
            this.radioInches.Text = "in";
            this.radioInches.UseVisualStyleBackColor = true;
            this.radioInches.CheckedChanged += new System.EventHandler(this.radioInches_CheckedChanged);
            // 
            // radioMicrons
            // 
            this.radioMicrons.AutoSize = true;
            this.radioMicrons.Location = new System.Drawing.Point(93, 20);
            this.radioMicrons.Name = "radioMicrons";
            this.radioMicrons.Size = new System.Drawing.Size(39, 17);
            this.radioMicrons.TabIndex = 2;
            this.radioMicrons.TabStop = true;
            this.radioMicrons.Text = "um";
            this.radioMicrons.UseVisualStyleBackColor = true;
            this.radioMicrons.CheckedChanged += new System.EventHandler(this.radioMicrons_CheckedChanged);
            // 
            // radioMillimeters
            // 
            this.radioMillimeters.AutoSize = true;
            this.radioMillimeters.Location = new System.Drawing.Point(46, 20);
            this.radioMillimeters.Name = "radioMillimeters";
            this.radioMillimeters.Size = new System.Drawing.Size(41, 17);
            this.radioMillimeters.TabIndex = 1;
            this.radioMillimeters.TabStop = true;
            this.radioMillimeters.Text = "mm";
            this.radioMillimeters.UseVisualStyleBackColor = true;
            this.radioMillimeters.CheckedChanged += new System.EventHandler(this.radioMillimeters_CheckedChanged);
            // 
            // radioMeters
            // 
            this.radioMeters.AutoSize = true;
            this.radioMeters.Location = new System.Drawing.Point(7, 20);
            this.radioMeters.Name = "radioMeters";
            this.radioMeters.Size = new System.Drawing.Size(33, 17);
            this.radioMeters.TabIndex = 0;
            this.radioMeters.TabStop = true;
            this.radioMeters.Text = "m";
            this.radioMeters.UseVisualStyleBackColor = true;
            this.radioMeters.CheckedChanged += new System.EventHandler(this.radioMeters_CheckedChanged);
            // 
            // groupBoxTestAll
            // 
            this.groupBoxTestAll.Controls.Add(this.buttonMoveAllStages);
            this.groupBoxTestAll.Controls.Add(this.buttonInitializeAllStages);
            this.groupBoxTestAll.Controls.Add(this.textBoxMoveAllAcceleration);
            this.groupBoxTestAll.Controls.Add(this.textBoxMoveAllPositionY);
            this.groupBoxTestAll.Controls.Add(this.textBoxMoveAllPositionX);
            this.groupBoxTestAll.Controls.Add(this.labelMoveAllPositionY);
            this.groupBoxTestAll.Controls.Add(this.textBoxMoveAllPositionZ);
            this.groupBoxTestAll.Controls.Add(this.labelMoveAllPositionX);
            this.groupBoxTestAll.Controls.Add(this.textBoxMoveAllVelocity);
            this.groupBoxTestAll.Controls.Add(this.labelMoveAllPositionZ);
            this.groupBoxTestAll.Controls.Add(this.labelMoveAllAcceleration);
            this.groupBoxTestAll.Controls.Add(this.labelMoveAllVelocity);
            this.groupBoxTestAll.Location = new System.Drawing.Point(207, 77);
            this.groupBoxTestAll.Name = "groupBoxTestAll";
            this.groupBoxTestAll.Size = new System.Drawing.Size(204, 212);
            this.groupBoxTestAll.TabIndex = 59;
            this.groupBoxTestAll.TabStop = false;
            this.groupBoxTestAll.Text = "All Stages (World Coordinates)";
            // 
            // buttonMoveAllStages
            // 
            this.buttonMoveAllStages.Location = new System.Drawing.Point(40, 54);
            this.buttonMoveAllStages.Name = "buttonMoveAllStages";
            this.buttonMoveAllStages.Size = new System.Drawing.Size(123, 23);
            this.buttonMoveAllStages.TabIndex = 55;
            this.buttonMoveAllStages.Text = "Move All Stages";
            this.buttonMoveAllStages.UseVisualStyleBackColor = true;
            this.buttonMoveAllStages.Click += new System.EventHandler(this.buttonMoveAllStages_Click);
            // 
            // buttonInitializeAllStages
            // 
            this.buttonInitializeAllStages.Location = new System.Drawing.Point(40, 19);
            this.buttonInitializeAllStages.Name = "buttonInitializeAllStages";
            this.buttonInitializeAllStages.Size = new System.Drawing.Size(123, 23);
            this.buttonInitializeAllStages.TabIndex = 54;
            this.buttonInitializeAllStages.Text = "Initialize All Stages";
            this.buttonInitializeAllStages.UseVisualStyleBackColor = true;
            this.buttonInitializeAllStages.Click += new System.EventHandler(this.buttonInitializeAllStages_Click);
            // 
            // textBoxMoveAllAcceleration
            // 
            this.textBoxMoveAllAcceleration.Location = new System.Drawing.Point(117, 187);
            this.textBoxMoveAllAcceleration.Name = "textBoxMoveAllAcceleration";
            this.textBoxMoveAllAcceleration.Size = new System.Drawing.Size(80, 20);
            this.textBoxMoveAllAcceleration.TabIndex = 47;
            this.textBoxMoveAllAcceleration.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxMoveAllPositionY
            // 
            this.textBoxMoveAllPositionY.Location = new System.Drawing.Point(117, 109);
            this.textBoxMoveAllPositionY.Name = "textBoxMoveAllPositionY";
            this.textBoxMoveAllPositionY.Size = new System.Drawing.Size(80, 20);
            this.textBoxMoveAllPositionY.TabIndex = 53;
            this.textBoxMoveAllPositionY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tpBasicTests.SetToolTip(this.textBoxMoveAllPositionY, "In the World Coordinate System.  0,0,0 is at the Origin");
            // 
            // textBoxMoveAllPositionX
            // 
            this.textBoxMoveAllPositionX.Location = new System.Drawing.Point(117, 83);
            this.textBoxMoveAllPositionX.Name = "textBoxMoveAllPositionX";
            this.textBoxMoveAllPositionX.Size = new System.Drawing.Size(80, 20);
            this.textBoxMoveAllPositionX.TabIndex = 53;
            this.textBoxMoveAllPositionX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tpBasicTests.SetToolTip(this.textBoxMoveAllPositionX, "In the World Coordinate System.  0,0,0 is at the Origin");
            // 
            // labelMoveAllPositionY
            // 
            this.labelMoveAllPositionY.Location = new System.Drawing.Point(6, 112);
            this.labelMoveAllPositionY.Name = "labelMoveAllPositionY";
            this.labelMoveAllPositionY.Size = new System.Drawing.Size(105, 13);
            this.labelMoveAllPositionY.TabIndex = 50;
            this.labelMoveAllPositionY.Text = "Y Position (m):";
            this.tpBasicTests.SetToolTip(this.labelMoveAllPositionY, "In the World Coordinate System.  0,0,0 is at the Origin");
            // 
            // textBoxMoveAllPositionZ
            // 
            this.textBoxMoveAllPositionZ.Location = new System.Drawing.Point(117, 135);
            this.textBoxMoveAllPositionZ.Name = "textBoxMoveAllPositionZ";
            this.textBoxMoveAllPositionZ.Size = new System.Drawing.Size(80, 20);
            this.textBoxMoveAllPositionZ.TabIndex = 53;
            this.textBoxMoveAllPositionZ.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tpBasicTests.SetToolTip(this.textBoxMoveAllPositionZ, "In the World Coordinate System.  0,0,0 is at the Origin");
            // 
            // labelMoveAllPositionX
            // 
            this.labelMoveAllPositionX.Location = new System.Drawing.Point(6, 86);
            this.labelMoveAllPositionX.Name = "labelMoveAllPositionX";
            this.labelMoveAllPositionX.Size = new System.Drawing.Size(105, 13);
            this.labelMoveAllPositionX.TabIndex = 50;
            this.labelMoveAllPositionX.Text = "X Position (m):";
            this.tpBasicTests.SetToolTip(this.labelMoveAllPositionX, "In the World Coordinate System.  0,0,0 is at the Origin");
            // 
            // textBoxMoveAllVelocity
            // 
            this.textBoxMoveAllVelocity.Location = new System.Drawing.Point(117, 161);
            this.textBoxMoveAllVelocity.Name = "textBoxMoveAllVelocity";
            this.textBoxMoveAllVelocity.Size = new System.Drawing.Size(80, 20);
            this.textBoxMoveAllVelocity.TabIndex = 48;
            this.textBoxMoveAllVelocity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelMoveAllPositionZ
            // 
            this.labelMoveAllPositionZ.Location = new System.Drawing.Point(6, 138);
            this.labelMoveAllPositionZ.Name = "labelMoveAllPositionZ";
            this.labelMoveAllPositionZ.Size = new System.Drawing.Size(105, 13);
            this.labelMoveAllPositionZ.TabIndex = 50;
            this.labelMoveAllPositionZ.Text = "Z Position (m):";
            this.tpBasicTests.SetToolTip(this.labelMoveAllPositionZ, "In the World Coordinate System.  0,0,0 is at the Origin");
            // 
            // labelMoveAllAcceleration
            // 
            this.labelMoveAllAcceleration.Location = new System.Drawing.Point(6, 190);
            this.labelMoveAllAcceleration.Name = "labelMoveAllAcceleration";
            this.labelMoveAllAcceleration.Size = new System.Drawing.Size(105, 13);
            this.labelMoveAllAcceleration.TabIndex = 45;
            this.labelMoveAllAcceleration.Text = "Accel (m/s/s):";
            // 
            // labelMoveAllVelocity
            // 
            this.labelMoveAllVelocity.Location = new System.Drawing.Point(6, 164);
            this.labelMoveAllVelocity.Name = "labelMoveAllVelocity";
            this.labelMoveAllVelocity.Size = new System.Drawing.Size(105, 13);
            this.labelMoveAllVelocity.TabIndex = 46;
            this.labelMoveAllVelocity.Text = "Velocity (m/s):";
            // 
            // geUserSElected
            // 
            this.geUserSElected.Controls.Add(this.buttonJogAxis);
            this.geUserSElected.Controls.Add(this.textBoxMoveOneAcceleration);
            this.geUserSElected.Controls.Add(this.grSelectStages);
            this.geUserSElected.Controls.Add(this.textBoxMoveOneVelocity);
            this.geUserSElected.Controls.Add(this.labelMoveOneAcceleration);
            this.geUserSElected.Controls.Add(this.buttonMove);
            this.geUserSElected.Controls.Add(this.buttonClearCount);
            this.geUserSElected.Controls.Add(this.labelMoveOneVelocity);
            this.geUserSElected.Controls.Add(this.buttonInitStage);
            this.geUserSElected.Controls.Add(this.labelMoveOnePosition);
            this.geUserSElected.Controls.Add(this.textBoxMoveOnePosition);
            this.geUserSElected.Location = new System.Drawing.Point(7, 77);
            this.geUserSElected.Name = "geUserSElected";
            this.geUserSElected.Size = new System.Drawing.Size(185, 308);
            this.geUserSElected.TabIndex = 57;
            this.geUserSElected.TabStop = false;
            this.geUserSElected.Text = "Single Stage (Axis Coordinates)";
            this.tpBasicTests.SetToolTip(this.geUserSElected, "Moves a single axis in its own coordinate system\r\nNote:   0 is always at edge of home sensor\r\n             +is always away from home sensor");
            // 
            // textBoxMoveOneAcceleration
            // 
            this.textBoxMoveOneAcceleration.Location = new System.Drawing.Point(99, 282);
            this.textBoxMoveOneAcceleration.Name = "textBoxMoveOneAcceleration";
            this.textBoxMoveOneAcceleration.Size = new System.Drawing.Size(80, 20);
            this.textBoxMoveOneAcceleration.TabIndex = 47;
            this.textBoxMoveOneAcceleration.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // grSelectStages
            // 
            this.grSelectStages.Controls.Add(this.rdRotaryY);
            this.grSelectStages.Controls.Add(this.rdLinearZ);
            this.grSelectStages.Controls.Add(this.rdLinearY);
            this.grSelectStages.Controls.Add(this.rdLinearX);
            this.grSelectStages.Location = new System.Drawing.Point(31, 19);
            this.grSelectStages.Name = "grSelectStages";
            this.grSelectStages.Size = new System.Drawing.Size(123, 109);
            this.grSelectStages.TabIndex = 0;
            this.grSelectStages.TabStop = false;
            this.grSelectStages.Text = "Select Axis";
            // 
            // rdRotaryY
            // 
            this.rdRotaryY.AutoSize = true;
            this.rdRotaryY.Location = new System.Drawing.Point(19, 85);
            this.rdRotaryY.Name = "rdRotaryY";
            this.rdRotaryY.Size = new System.Drawing.Size(66, 17);
            this.rdRotaryY.TabIndex = 3;
            this.rdRotaryY.TabStop = true;
            this.rdRotaryY.Text = "Rotary Y";
            this.tpBasicTests.SetToolTip(this.rdRotaryY, "Select Rotary Axis for Initialization or Clearing Position Count");
            this.rdRotaryY.UseVisualStyleBackColor = true;
            // 
            // rdLinearZ
            // 
            this.rdLinearZ.AutoSize = true;
            this.rdLinearZ.Location = new System.Drawing.Point(19, 62);
            this.rdLinearZ.Name = "rdLinearZ";
            this.rdLinearZ.Size = new System.Drawing.Size(54, 17);
            this.rdLinearZ.TabIndex = 2;
            this.rdLinearZ.TabStop = true;
            this.rdLinearZ.Text = "Z Axis";
            this.tpBasicTests.SetToolTip(this.rdLinearZ, "Select Z Axis for Initialization or Clearing Position Count");
            this.rdLinearZ.UseVisualStyleBackColor = true;
            // 
            // rdLinearY
            // 
            this.rdLinearY.AutoSize = true;
            this.rdLinearY.Location = new System.Drawing.Point(19, 39);
            this.rdLinearY.Name = "rdLinearY";
            this.rdLinearY.Size = new System.Drawing.Size(54, 17);
            this.rdLinearY.TabIndex = 1;
            this.rdLinearY.TabStop = true;
            this.rdLinearY.Text = "Y Axis";
            this.tpBasicTests.SetToolTip(this.rdLinearY, "Select Y Axis for Initialization or Clearing Position Count");
            this.rdLinearY.UseVisualStyleBackColor = true;
            // 
            // rdLinearX
            // 
            this.rdLinearX.AutoSize = true;
            this.rdLinearX.Location = new System.Drawing.Point(19, 16);
            this.rdLinearX.Name = "rdLinearX";
            this.rdLinearX.Size = new System.Drawing.Size(54, 17);
            this.rdLinearX.TabIndex = 0;
            this.rdLinearX.TabStop = true;
            this.rdLinearX.Text = "X Axis";
            this.tpBasicTests.SetToolTip(this.rdLinearX, "Select X Axis for Initialization or Clearing Position Count");
            this.rdLinearX.UseVisualStyleBackColor = true;
            // 
            // textBoxMoveOneVelocity
            // 
            this.textBoxMoveOneVelocity.Location = new System.Drawing.Point(99, 256);
            this.textBoxMoveOneVelocity.Name = "textBoxMoveOneVelocity";
            this.textBoxMoveOneVelocity.Size = new System.Drawing.Size(80, 20);
            this.textBoxMoveOneVelocity.TabIndex = 48;
            this.textBoxMoveOneVelocity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelMoveOneAcceleration
            // 
            this.labelMoveOneAcceleration.Location = new System.Drawing.Point(3, 285);
            this.labelMoveOneAcceleration.Name = "labelMoveOneAcceleration";
            this.labelMoveOneAcceleration.Size = new System.Drawing.Size(90, 13);
            this.labelMoveOneAcceleration.TabIndex = 45;
            this.labelMoveOneAcceleration.Text = "Accel (cnt/s/s)";
            this.tpBasicTests.SetToolTip(this.labelMoveOneAcceleration, "Acceleration for Move");
            // 
            // buttonMove
            // 
            this.buttonMove.Location = new System.Drawing.Point(6, 201);
            this.buttonMove.Name = "buttonMove";
            this.buttonMove.Size = new System.Drawing.Size(123, 23);
            this.buttonMove.TabIndex = 54;
            this.buttonMove.Text = "Move Stage (absolute)";
            this.tpBasicTests.SetToolTip(this.buttonMove, "Moves Selected Axis by Number of Counts entered");
            this.buttonMove.UseVisualStyleBackColor = true;
            this.buttonMove.Click += new System.EventHandler(this.buttonMove_Click);
            // 
            // buttonClearCount
            // 
            this.buttonClearCount.Location = new System.Drawing.Point(31, 163);
            this.buttonClearCount.Name = "buttonClearCount";
            this.buttonClearCount.Size = new System.Drawing.Size(123, 23);
            this.buttonClearCount.TabIndex = 54;
            this.buttonClearCount.Text = "Clear Count";
            this.tpBasicTests.SetToolTip(this.buttonClearCount, "Clears Position Count on Selected Axis\r\n-Done to Axis with no home sensor Such as a Rotary Stage");
            this.buttonClearCount.UseVisualStyleBackColor = true;
            this.buttonClearCount.Click += new System.EventHandler(this.buttonClearCount_Click);
            // 
            // labelMoveOneVelocity
            // 
            this.labelMoveOneVelocity.Location = new System.Drawing.Point(3, 259);
            this.labelMoveOneVelocity.Name = "labelMoveOneVelocity";
            this.labelMoveOneVelocity.Size = new System.Drawing.Size(90, 13);
            this.labelMoveOneVelocity.TabIndex = 46;
            this.labelMoveOneVelocity.Text = "Velocity (cnt/s)";
            this.tpBasicTests.SetToolTip(this.labelMoveOneVelocity, "Velocity at which to move");
            // 
            // buttonInitStage
            // 
            this.buttonInitStage.Location = new System.Drawing.Point(31, 134);
            this.buttonInitStage.Name = "buttonInitStage";
            this.buttonInitStage.Size = new System.Drawing.Size(123, 23);
            this.buttonInitStage.TabIndex = 54;
            this.buttonInitStage.Text = "Initialize Stage";
            this.tpBasicTests.SetToolTip(this.buttonInitStage, "Initialize Selected Axis:\r\n-If On Home Sensor, will move Away\r\n-Searches for Home Sensor \r\n-Zeros Count on Edge\r\n");
            this.buttonInitStage.UseVisualStyleBackColor = true;
            this.buttonInitStage.Click += new System.EventHandler(this.buttonInitStage_Click);
            // 
            // labelMoveOnePosition
            // 
            this.labelMoveOnePosition.Location = new System.Drawing.Point(3, 233);
            this.labelMoveOnePosition.Name = "labelMoveOnePosition";
            this.labelMoveOnePosition.Size = new System.Drawing.Size(90, 13);
            this.labelMoveOnePosition.TabIndex = 50;
            this.labelMoveOnePosition.Text = "Position (counts):";
            this.tpBasicTests.SetToolTip(this.labelMoveOnePosition, "0 is at the home sensor edge.\r\n+ is away from the home sensor.");
            // 
            // textBoxMoveOnePosition
            // 
            this.textBoxMoveOnePosition.Location = new System.Drawing.Point(99, 230);
            this.textBoxMoveOnePosition.Name = "textBoxMoveOnePosition";
            this.textBoxMoveOnePosition.Size = new System.Drawing.Size(80, 20);
            this.textBoxMoveOnePosition.TabIndex = 53;
            this.textBoxMoveOnePosition.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // buttonOff
            // 
            this.buttonOff.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonOff.Location = new System.Drawing.Point(207, 307);
            this.buttonOff.Name = "buttonOff";
            this.buttonOff.Size = new System.Drawing.Size(204, 78);
            this.buttonOff.TabIndex = 46;
            this.buttonOff.Text = "Turn off all Stages";
            this.tpBasicTests.SetToolTip(this.buttonOff, "Click to turn off stages... Stops any test in progress!");
            this.buttonOff.UseVisualStyleBackColor = true;
            // 
            // tpBasicTests
            // 
            this.tpBasicTests.AutoPopDelay = 10000;
            this.tpBasicTests.InitialDelay = 500;
            this.tpBasicTests.ReshowDelay = 100;
            // 
            // buttonJogAxis
            // 
            this.buttonJogAxis.Location = new System.Drawing.Point(135, 201);
            this.buttonJogAxis.Name = "buttonJogAxis";
            this.buttonJogAxis.Size = new System.Drawing.Size(44, 23);
            this.buttonJogAxis.TabIndex = 55;
            this.buttonJogAxis.Text = "Jog";
            this.buttonJogAxis.UseVisualStyleBackColor = true;
            this.buttonJogAxis.Click += new System.EventHandler(this.buttonJogAxis_Click);
            // 
            // TestsCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.groupTests);
            this.Name = "TestsCtrl";
            this.Size = new System.Drawing.Size(422, 397);
            this.groupTests.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBoxTestAll.ResumeLayout(false);
            this.groupBoxTestAll.PerformLayout();
            this.geUserSElected.ResumeLayout(false);
            this.geUserSElected.PerformLayout();
            this.grSelectStages.ResumeLayout(false);
            this.grSelectStages.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
