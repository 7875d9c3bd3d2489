namespace PayloadManagerX
{
    partial class MainDialog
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
            this.bSkyDiver = new System.Windows.Forms.Button();
            this.bExportModels = new System.Windows.Forms.Button();
            this.bImportModels = new System.Windows.Forms.Button();
            this.gbTanker = new System.Windows.Forms.GroupBox();
            this.lTankerTitle = new System.Windows.Forms.Label();
            this.cbTankerTitle = new System.Windows.Forms.ComboBox();
            this.gbPosition = new System.Windows.Forms.GroupBox();
            this.rbRelative = new System.Windows.Forms.RadioButton();
            this.lDistance = new System.Windows.Forms.Label();
            this.nudDistance = new System.Windows.Forms.NumericUpDown();
            this.lBearing = new System.Windows.Forms.Label();
            this.nudBearing = new System.Windows.Forms.NumericUpDown();
            this.rbAbsolute = new System.Windows.Forms.RadioButton();
            this.lLatitude = new System.Windows.Forms.Label();
            this.nudLatitude = new System.Windows.Forms.NumericUpDown();
            this.lLongitude = new System.Windows.Forms.Label();
            this.nudLongitude = new System.Windows.Forms.NumericUpDown();
            this.gbPattern = new System.Windows.Forms.GroupBox();
            this.rbLeft = new System.Windows.Forms.RadioButton();
            this.rbRight = new System.Windows.Forms.RadioButton();
            this.lPatternX = new System.Windows.Forms.Label();
            this.nudPatternX = new System.Windows.Forms.NumericUpDown();
            this.lPatternY = new System.Windows.Forms.Label();
            this.nudPatternY = new System.Windows.Forms.NumericUpDown();
            this.lPatternDirection = new System.Windows.Forms.Label();
            this.nudPatternDirection = new System.Windows.Forms.NumericUpDown();
            this.lSpeed = new System.Windows.Forms.Label();
            this.nudSpeed = new System.Windows.Forms.NumericUpDown();
            this.lAltitude = new System.Windows.Forms.Label();
            this.nudAltitude = new System.Windows.Forms.NumericUpDown();
            this.gbRefuel = new System.Windows.Forms.GroupBox();
            this.lFuelSystem = new System.Windows.Forms.Label();
            this.cbFuelSystem = new System.Windows.Forms.ComboBox();
            this.lFlowRate = new System.Windows.Forms.Label();
            this.nudFlowRate = new System.Windows.Forms.NumericUpDown();
            this.lRefPosFB = new System.Windows.Forms.Label();
            this.nudRefPosFB = new System.Windows.Forms.NumericUpDown();
            this.lRefPosUD = new System.Windows.Forms.Label();
            this.nudRefPosUD = new System.Windows.Forms.NumericUpDown();
            this.lRefPosLR = new System.Windows.Forms.Label();
            this.nudRefPosLR = new System.Windows.Forms.NumericUpDown();
            this.lProbeDiameter = new System.Windows.Forms.Label();
            this.nudProbeDiameter = new System.Windows.Forms.NumericUpDown();
            this.bSaveTemplate = new System.Windows.Forms.Button();
            this.bLoadTemplate = new System.Windows.Forms.Button();
            this.bRefuelParameters = new System.Windows.Forms.Button();
            this.sfdModelLists = new System.Windows.Forms.SaveFileDialog();
            this.ofdModelLists = new System.Windows.Forms.OpenFileDialog();
            this.gbTanker.SuspendLayout();
            this.gbPosition.SuspendLayout();
            this.gbPattern.SuspendLayout();
            this.gbRefuel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDistance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBearing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLatitude)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLongitude)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPatternX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPatternY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPatternDirection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAltitude)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFlowRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRefPosFB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRefPosUD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRefPosLR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudProbeDiameter)).BeginInit();
            this.SuspendLayout();
            // 
            // bSkyDiver
            // 
            this.bSkyDiver.Location = new System.Drawing.Point(12, 12);
            this.bSkyDiver.Name = "bSkyDiver";
            this.bSkyDiver.Size = new System.Drawing.Size(150, 28);
            this.bSkyDiver.TabIndex = 0;
            this.bSkyDiver.Text = "Sky diver settings";
            this.bSkyDiver.UseVisualStyleBackColor = true;
            this.bSkyDiver.Click += new System.EventHandler(this.bSkyDiver_Click);
            // 
            // bExportModels
            // 
            this.bExportModels.Location = new System.Drawing.Point(178, 12);
            this.bExportModels.Name = "bExportModels";
            this.bExportModels.Size = new System.Drawing.Size(150, 28);
            this.bExportModels.TabIndex = 1;
            this.bExportModels.Text = "Export model lists";
            this.bExportModels.UseVisualStyleBackColor = true;
            this.bExportModels.Click += new System.EventHandler(this.bExportModels_Click);
            // 
            // bImportModels
            // 
            this.bImportModels.Location = new System.Drawing.Point(344, 12);
            this.bImportModels.Name = "bImportModels";
            this.bImportModels.Size = new System.Drawing.Size(150, 28);
            this.bImportModels.TabIndex = 2;
            this.bImportModels.Text = "Import model lists";
            this.bImportModels.UseVisualStyleBackColor = true;
            this.bImportModels.Click += new System.EventHandler(this.bImportModels_Click);
            // 
            // gbTanker
            // 
            this.gbTanker.Controls.Add(this.bRefuelParameters);
            this.gbTanker.Controls.Add(this.bLoadTemplate);
            this.gbTanker.Controls.Add(this.bSaveTemplate);
            this.gbTanker.Controls.Add(this.gbRefuel);
            this.gbTanker.Controls.Add(this.gbPattern);
            this.gbTanker.Controls.Add(this.gbPosition);
            this.gbTanker.Controls.Add(this.cbTankerTitle);
            this.gbTanker.Controls.Add(this.lTankerTitle);
            this.gbTanker.Location = new System.Drawing.Point(12, 52);
            this.gbTanker.Name = "gbTanker";
            this.gbTanker.Size = new System.Drawing.Size(536, 400);
            this.gbTanker.TabIndex = 3;
            this.gbTanker.TabStop = false;
            this.gbTanker.Text = "AI tanker setup";
            // 
            // lTankerTitle
            // 
            this.lTankerTitle.Location = new System.Drawing.Point(10, 25);
            this.lTankerTitle.Name = "lTankerTitle";
            this.lTankerTitle.Size = new System.Drawing.Size(90, 17);
            this.lTankerTitle.TabIndex = 0;
            this.lTankerTitle.Text = "Aircraft title";
            // 
            // cbTankerTitle
            // 
            this.cbTankerTitle.FormattingEnabled = true;
            this.cbTankerTitle.Location = new System.Drawing.Point(110, 22);
            this.cbTankerTitle.Name = "cbTankerTitle";
            this.cbTankerTitle.Size = new System.Drawing.Size(410, 21);
            this.cbTankerTitle.TabIndex = 1;
            // 
            // gbPosition
            // 
            this.gbPosition.Controls.Add(this.nudLongitude);
            this.gbPosition.Controls.Add(this.lLongitude);
            this.gbPosition.Controls.Add(this.nudLatitude);
            this.gbPosition.Controls.Add(this.lLatitude);
            this.gbPosition.Controls.Add(this.rbAbsolute);
            this.gbPosition.Controls.Add(this.nudBearing);
            this.gbPosition.Controls.Add(this.lBearing);
            this.gbPosition.Controls.Add(this.nudDistance);
            this.gbPosition.Controls.Add(this.lDistance);
            this.gbPosition.Controls.Add(this.rbRelative);
            this.gbPosition.Location = new System.Drawing.Point(10, 52);
            this.gbPosition.Name = "gbPosition";
            this.gbPosition.Size = new System.Drawing.Size(516, 80);
            this.gbPosition.TabIndex = 2;
            this.gbPosition.TabStop = false;
            this.gbPosition.Text = "Position";
            // 
            // rbRelative
            // 
            this.rbRelative.Checked = true;
            this.rbRelative.Location = new System.Drawing.Point(10, 20);
            this.rbRelative.Name = "rbRelative";
            this.rbRelative.Size = new System.Drawing.Size(80, 20);
            this.rbRelative.TabIndex = 0;
            this.rbRelative.Text = "Relative";
            this.rbRelative.UseVisualStyleBackColor = true;
            // 
            // lDistance
            // 
            this.lDistance.Location = new System.Drawing.Point(100, 23);
            this.lDistance.Name = "lDistance";
            this.lDistance.Size = new System.Drawing.Size(90, 17);
            this.lDistance.TabIndex = 1;
            this.lDistance.Text = "Distance (nm)";
            // 
            // nudDistance
            // 
            this.nudDistance.DecimalPlaces = 1;
            this.nudDistance.Location = new System.Drawing.Point(195, 20);
            this.nudDistance.Maximum = new decimal(new int[] { 1000, 0, 0, 0});
            this.nudDistance.Name = "nudDistance";
            this.nudDistance.Size = new System.Drawing.Size(80, 20);
            this.nudDistance.TabIndex = 2;
            // 
            // lBearing
            // 
            this.lBearing.Location = new System.Drawing.Point(300, 23);
            this.lBearing.Name = "lBearing";
            this.lBearing.Size = new System.Drawing.Size(90, 17);
            this.lBearing.TabIndex = 3;
            this.lBearing.Text = "Bearing";
            // 
            // nudBearing
            // 
            this.nudBearing.Location = new System.Drawing.Point(395, 20);
            this.nudBearing.Maximum = new decimal(new int[] { 360, 0, 0, 0});
            this.nudBearing.Name = "nudBearing";
            this.nudBearing.Size = new System.Drawing.Size(80, 20);
            this.nudBearing.TabIndex = 4;
            // 
            // rbAbsolute
            // 
            this.rbAbsolute.Location = new System.Drawing.Point(10, 48);
            this.rbAbsolute.Name = "rbAbsolute";
            this.rbAbsolute.Size = new System.Drawing.Size(80, 20);
            this.rbAbsolute.TabIndex = 5;
            this.rbAbsolute.Text = "Absolute";
            this.rbAbsolute.UseVisualStyleBackColor = true;
            // 
            // lLatitude
            // 
            this.lLatitude.Location = new System.Drawing.Point(100, 51);
            this.lLatitude.Name = "lLatitude";
            this.lLatitude.Size = new System.Drawing.Size(90, 17);
            this.lLatitude.TabIndex = 6;
            this.lLatitude.Text = "Latitude";
            // 
            // nudLatitude
            // 
            this.nudLatitude.DecimalPlaces = 4;
            this.nudLatitude.Location = new System.Drawing.Point(195, 48);
            this.nudLatitude.Maximum = new decimal(new int[] { 90, 0, 0, 0});
            this.nudLatitude.Minimum = new decimal(new int[] { 90, 0, 0, -2147483648});
            this.nudLatitude.Name = "nudLatitude";
            this.nudLatitude.Size = new System.Drawing.Size(80, 20);
            this.nudLatitude.TabIndex = 7;
            // 
            // lLongitude
            // 
            this.lLongitude.Location = new System.Drawing.Point(300, 51);
            this.lLongitude.Name = "lLongitude";
            this.lLongitude.Size = new System.Drawing.Size(90, 17);
            this.lLongitude.TabIndex = 8;
            this.lLongitude.Text = "Longitude";
            // 
            // nudLongitude
            // 
            this.nudLongitude.DecimalPlaces = 4;
            this.nudLongitude.Location = new System.Drawing.Point(395, 48);
            this.nudLongitude.Maximum = new decimal(new int[] { 180, 0, 0, 0});
            this.nudLongitude.Minimum = new decimal(new int[] { 180, 0, 0, -2147483648});
            this.nudLongitude.Name = "nudLongitude";
            this.nudLongitude.Size = new System.Drawing.Size(80, 20);
            this.nudLongitude.TabIndex = 9;
            // 
            // gbPattern
            // 
            this.gbPattern.Controls.Add(this.nudAltitude);
            this.gbPattern.Controls.Add(this.lAltitude);
            this.gbPattern.Controls.Add(this.nudSpeed);
            this.gbPattern.Controls.Add(this.lSpeed);
            this.gbPattern.Controls.Add(this.nudPatternDirection);
            this.gbPattern.Controls.Add(this.lPatternDirection);
            this.gbPattern.Controls.Add(this.nudPatternY);
            this.gbPattern.Controls.Add(this.lPatternY);
            this.gbPattern.Controls.Add(this.nudPatternX);
            this.gbPattern.Controls.Add(this.lPatternX);
            this.gbPattern.Controls.Add(this.rbRight);
            this.gbPattern.Controls.Add(this.rbLeft);
            this.gbPattern.Location = new System.Drawing.Point(10, 138);
            this.gbPattern.Name = "gbPattern";
            this.gbPattern.Size = new System.Drawing.Size(516, 108);
            this.gbPattern.TabIndex = 3;
            this.gbPattern.TabStop = false;
            this.gbPattern.Text = "Pattern";
            // 
            // rbLeft
            // 
            this.rbLeft.Checked = true;
            this.rbLeft.Location = new System.Drawing.Point(10, 20);
            this.rbLeft.Name = "rbLeft";
            this.rbLeft.Size = new System.Drawing.Size(80, 20);
            this.rbLeft.TabIndex = 0;
            this.rbLeft.Text = "Left";
            this.rbLeft.UseVisualStyleBackColor = true;
            // 
            // rbRight
            // 
            this.rbRight.Location = new System.Drawing.Point(10, 48);
            this.rbRight.Name = "rbRight";
            this.rbRight.Size = new System.Drawing.Size(80, 20);
            this.rbRight.TabIndex = 1;
            this.rbRight.Text = "Right";
            this.rbRight.UseVisualStyleBackColor = true;
            // 
            // lPatternX
            // 
            this.lPatternX.Location = new System.Drawing.Point(100, 23);
            this.lPatternX.Name = "lPatternX";
            this.lPatternX.Size = new System.Drawing.Size(90, 17);
            this.lPatternX.TabIndex = 2;
            this.lPatternX.Text = "Length (nm)";
            // 
            // nudPatternX
            // 
            this.nudPatternX.DecimalPlaces = 1;
            this.nudPatternX.Location = new System.Drawing.Point(195, 20);
            this.nudPatternX.Maximum = new decimal(new int[] { 500, 0, 0, 0});
            this.nudPatternX.Name = "nudPatternX";
            this.nudPatternX.Size = new System.Drawing.Size(80, 20);
            this.nudPatternX.TabIndex = 3;
            // 
            // lPatternY
            // 
            this.lPatternY.Location = new System.Drawing.Point(300, 23);
            this.lPatternY.Name = "lPatternY";
            this.lPatternY.Size = new System.Drawing.Size(90, 17);
            this.lPatternY.TabIndex = 4;
            this.lPatternY.Text = "Width (nm)";
            // 
            // nudPatternY
            // 
            this.nudPatternY.DecimalPlaces = 1;
            this.nudPatternY.Location = new System.Drawing.Point(395, 20);
            this.nudPatternY.Maximum = new decimal(new int[] { 500, 0, 0, 0});
            this.nudPatternY.Name = "nudPatternY";
            this.nudPatternY.Size = new System.Drawing.Size(80, 20);
            this.nudPatternY.TabIndex = 5;
            // 
            // lPatternDirection
            // 
            this.lPatternDirection.Location = new System.Drawing.Point(100, 51);
            this.lPatternDirection.Name = "lPatternDirection";
            this.lPatternDirection.Size = new System.Drawing.Size(90, 17);
            this.lPatternDirection.TabIndex = 6;
            this.lPatternDirection.Text = "Direction";
            // 
            // nudPatternDirection
            // 
            this.nudPatternDirection.Location = new System.Drawing.Point(195, 48);
            this.nudPatternDirection.Maximum = new decimal(new int[] { 360, 0, 0, 0});
            this.nudPatternDirection.Name = "nudPatternDirection";
            this.nudPatternDirection.Size = new System.Drawing.Size(80, 20);
            this.nudPatternDirection.TabIndex = 7;
            // 
            // lSpeed
            // 
            this.lSpeed.Location = new System.Drawing.Point(300, 51);
            this.lSpeed.Name = "lSpeed";
            this.lSpeed.Size = new System.Drawing.Size(90, 17);
            this.lSpeed.TabIndex = 8;
            this.lSpeed.Text = "Speed (kn)";
            // 
            // nudSpeed
            // 
            this.nudSpeed.Location = new System.Drawing.Point(395, 48);
            this.nudSpeed.Maximum = new decimal(new int[] { 1000, 0, 0, 0});
            this.nudSpeed.Name = "nudSpeed";
            this.nudSpeed.Size = new System.Drawing.Size(80, 20);
            this.nudSpeed.TabIndex = 9;
            // 
            // lAltitude
            // 
            this.lAltitude.Location = new System.Drawing.Point(100, 79);
            this.lAltitude.Name = "lAltitude";
            this.lAltitude.Size = new System.Drawing.Size(90, 17);
            this.lAltitude.TabIndex = 10;
            this.lAltitude.Text = "Altitude (ft)";
            // 
            // nudAltitude
            // 
            this.nudAltitude.Increment = new decimal(new int[] { 500, 0, 0, 0});
            this.nudAltitude.Location = new System.Drawing.Point(195, 76);
            this.nudAltitude.Maximum = new decimal(new int[] { 60000, 0, 0, 0});
            this.nudAltitude.Name = "nudAltitude";
            this.nudAltitude.Size = new System.Drawing.Size(80, 20);
            this.nudAltitude.TabIndex = 11;
            // 
            // gbRefuel
            // 
            this.gbRefuel.Controls.Add(this.nudProbeDiameter);
            this.gbRefuel.Controls.Add(this.lProbeDiameter);
            this.gbRefuel.Controls.Add(this.nudRefPosLR);
            this.gbRefuel.Controls.Add(this.lRefPosLR);
            this.gbRefuel.Controls.Add(this.nudRefPosUD);
            this.gbRefuel.Controls.Add(this.lRefPosUD);
            this.gbRefuel.Controls.Add(this.nudRefPosFB);
            this.gbRefuel.Controls.Add(this.lRefPosFB);
            this.gbRefuel.Controls.Add(this.nudFlowRate);
            this.gbRefuel.Controls.Add(this.lFlowRate);
            this.gbRefuel.Controls.Add(this.cbFuelSystem);
            this.gbRefuel.Controls.Add(this.lFuelSystem);
            this.gbRefuel.Location = new System.Drawing.Point(10, 252);
            this.gbRefuel.Name = "gbRefuel";
            this.gbRefuel.Size = new System.Drawing.Size(516, 108);
            this.gbRefuel.TabIndex = 4;
            this.gbRefuel.TabStop = false;
            this.gbRefuel.Text = "Refuel";
            // 
            // lFuelSystem
            // 
            this.lFuelSystem.Location = new System.Drawing.Point(10, 23);
            this.lFuelSystem.Name = "lFuelSystem";
            this.lFuelSystem.Size = new System.Drawing.Size(90, 17);
            this.lFuelSystem.TabIndex = 0;
            this.lFuelSystem.Text = "Fuel system";
            // 
            // cbFuelSystem
            // 
            this.cbFuelSystem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFuelSystem.FormattingEnabled = true;
            this.cbFuelSystem.Location = new System.Drawing.Point(100, 20);
            this.cbFuelSystem.Name = "cbFuelSystem";
            this.cbFuelSystem.Size = new System.Drawing.Size(180, 21);
            this.cbFuelSystem.TabIndex = 1;
            // 
            // lFlowRate
            // 
            this.lFlowRate.Location = new System.Drawing.Point(300, 23);
            this.lFlowRate.Name = "lFlowRate";
            this.lFlowRate.Size = new System.Drawing.Size(90, 17);
            this.lFlowRate.TabIndex = 2;
            this.lFlowRate.Text = "Flow rate";
            // 
            // nudFlowRate
            // 
            this.nudFlowRate.DecimalPlaces = 1;
            this.nudFlowRate.Location = new System.Drawing.Point(395, 20);
            this.nudFlowRate.Maximum = new decimal(new int[] { 100000, 0, 0, 0});
            this.nudFlowRate.Name = "nudFlowRate";
            this.nudFlowRate.Size = new System.Drawing.Size(80, 20);
            this.nudFlowRate.TabIndex = 3;
            // 
            // lRefPosFB
            // 
            this.lRefPosFB.Location = new System.Drawing.Point(10, 51);
            this.lRefPosFB.Name = "lRefPosFB";
            this.lRefPosFB.Size = new System.Drawing.Size(90, 17);
            this.lRefPosFB.TabIndex = 4;
            this.lRefPosFB.Text = "F/B (ft)";
            // 
            // nudRefPosFB
            // 
            this.nudRefPosFB.DecimalPlaces = 2;
            this.nudRefPosFB.Location = new System.Drawing.Point(100, 48);
            this.nudRefPosFB.Maximum = new decimal(new int[] { 1000, 0, 0, 0});
            this.nudRefPosFB.Minimum = new decimal(new int[] { 1000, 0, 0, -2147483648});
            this.nudRefPosFB.Name = "nudRefPosFB";
            this.nudRefPosFB.Size = new System.Drawing.Size(80, 20);
            this.nudRefPosFB.TabIndex = 5;
            // 
            // lRefPosUD
            // 
            this.lRefPosUD.Location = new System.Drawing.Point(200, 51);
            this.lRefPosUD.Name = "lRefPosUD";
            this.lRefPosUD.Size = new System.Drawing.Size(50, 17);
            this.lRefPosUD.TabIndex = 6;
            this.lRefPosUD.Text = "U/D (ft)";
            // 
            // nudRefPosUD
            // 
            this.nudRefPosUD.DecimalPlaces = 2;
            this.nudRefPosUD.Location = new System.Drawing.Point(250, 48);
            this.nudRefPosUD.Maximum = new decimal(new int[] { 1000, 0, 0, 0});
            this.nudRefPosUD.Minimum = new decimal(new int[] { 1000, 0, 0, -2147483648});
            this.nudRefPosUD.Name = "nudRefPosUD";
            this.nudRefPosUD.Size = new System.Drawing.Size(80, 20);
            this.nudRefPosUD.TabIndex = 7;
            // 
            // lRefPosLR
            // 
            this.lRefPosLR.Location = new System.Drawing.Point(350, 51);
            this.lRefPosLR.Name = "lRefPosLR";
            this.lRefPosLR.Size = new System.Drawing.Size(50, 17);
            this.lRefPosLR.TabIndex = 8;
            this.lRefPosLR.Text = "L/R (ft)";
            // 
            // nudRefPosLR
            // 
            this.nudRefPosLR.DecimalPlaces = 2;
            this.nudRefPosLR.Location = new System.Drawing.Point(400, 48);
            this.nudRefPosLR.Maximum = new decimal(new int[] { 1000, 0, 0, 0});
            this.nudRefPosLR.Minimum = new decimal(new int[] { 1000, 0, 0, -2147483648});
            this.nudRefPosLR.Name = "nudRefPosLR";
            this.nudRefPosLR.Size = new System.Drawing.Size(80, 20);
            this.nudRefPosLR.TabIndex = 9;
            // 
            // lProbeDiameter
            // 
            this.lProbeDiameter.Location = new System.Drawing.Point(10, 79);
            this.lProbeDiameter.Name = "lProbeDiameter";
            this.lProbeDiameter.Size = new System.Drawing.Size(90, 17);
            this.lProbeDiameter.TabIndex = 10;
            this.lProbeDiameter.Text = "Probe diameter";
            // 
            // nudProbeDiameter
            // 
            this.nudProbeDiameter.DecimalPlaces = 1;
            this.nudProbeDiameter.Location = new System.Drawing.Point(100, 76);
            this.nudProbeDiameter.Maximum = new decimal(new int[] { 360, 0, 0, 0});
            this.nudProbeDiameter.Name = "nudProbeDiameter";
            this.nudProbeDiameter.Size = new System.Drawing.Size(80, 20);
            this.nudProbeDiameter.TabIndex = 11;
            // 
            // bSaveTemplate
            // 
            this.bSaveTemplate.Location = new System.Drawing.Point(10, 366);
            this.bSaveTemplate.Name = "bSaveTemplate";
            this.bSaveTemplate.Size = new System.Drawing.Size(150, 28);
            this.bSaveTemplate.TabIndex = 5;
            this.bSaveTemplate.Text = "Save template";
            this.bSaveTemplate.UseVisualStyleBackColor = true;
            this.bSaveTemplate.Click += new System.EventHandler(this.bSaveTemplate_Click);
            // 
            // bLoadTemplate
            // 
            this.bLoadTemplate.Location = new System.Drawing.Point(193, 366);
            this.bLoadTemplate.Name = "bLoadTemplate";
            this.bLoadTemplate.Size = new System.Drawing.Size(150, 28);
            this.bLoadTemplate.TabIndex = 6;
            this.bLoadTemplate.Text = "Load template";
            this.bLoadTemplate.UseVisualStyleBackColor = true;
            this.bLoadTemplate.Click += new System.EventHandler(this.bLoadTemplate_Click);
            // 
            // bRefuelParameters
            // 
            this.bRefuelParameters.Location = new System.Drawing.Point(376, 366);
            this.bRefuelParameters.Name = "bRefuelParameters";
            this.bRefuelParameters.Size = new System.Drawing.Size(150, 28);
            this.bRefuelParameters.TabIndex = 7;
            this.bRefuelParameters.Text = "Refuel parameters";
            this.bRefuelParameters.UseVisualStyleBackColor = true;
            this.bRefuelParameters.Click += new System.EventHandler(this.bRefuelParameters_Click);
            // 
            // sfdModelLists
            // 
            this.sfdModelLists.DefaultExt = "xml";
            this.sfdModelLists.Filter = "XML files (*.xml)|*.xml";
            this.sfdModelLists.Title = "Export model lists";
            // 
            // ofdModelLists
            // 
            this.ofdModelLists.Filter = "XML files (*.xml)|*.xml";
            this.ofdModelLists.Title = "Import model lists";
            // 
            // MainDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 464);
            this.Controls.Add(this.gbTanker);
            this.Controls.Add(this.bImportModels);
            this.Controls.Add(this.bExportModels);
            this.Controls.Add(this.bSkyDiver);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "MainDialog";
            this.Text = "PayloadManagerX";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainDialog_FormClosed);
            this.Load += new System.EventHandler(this.MainDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudDistance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBearing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLatitude)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLongitude)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPatternX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPatternY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPatternDirection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAltitude)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFlowRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRefPosFB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRefPosUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRefPosLR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudProbeDiameter)).EndInit();
            this.gbTanker.ResumeLayout(false);
            this.gbTanker.PerformLayout();
            this.gbPosition.ResumeLayout(false);
            this.gbPosition.PerformLayout();
            this.gbPattern.ResumeLayout(false);
            this.gbPattern.PerformLayout();
            this.gbRefuel.ResumeLayout(false);
            this.gbRefuel.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button bSkyDiver;
        private System.Windows.Forms.Button bExportModels;
        private System.Windows.Forms.Button bImportModels;
        private System.Windows.Forms.GroupBox gbTanker;
        private System.Windows.Forms.Label lTankerTitle;
        private System.Windows.Forms.ComboBox cbTankerTitle;
        private System.Windows.Forms.GroupBox gbPosition;
        private System.Windows.Forms.RadioButton rbRelative;
        private System.Windows.Forms.Label lDistance;
        private System.Windows.Forms.NumericUpDown nudDistance;
        private System.Windows.Forms.Label lBearing;
        private System.Windows.Forms.NumericUpDown nudBearing;
        private System.Windows.Forms.RadioButton rbAbsolute;
        private System.Windows.Forms.Label lLatitude;
        private System.Windows.Forms.NumericUpDown nudLatitude;
        private System.Windows.Forms.Label lLongitude;
        private System.Windows.Forms.NumericUpDown nudLongitude;
        private System.Windows.Forms.GroupBox gbPattern;
        private System.Windows.Forms.RadioButton rbLeft;
        private System.Windows.Forms.RadioButton rbRight;
        private System.Windows.Forms.Label lPatternX;
        private System.Windows.Forms.NumericUpDown nudPatternX;
        private System.Windows.Forms.Label lPatternY;
        private System.Windows.Forms.NumericUpDown nudPatternY;
        private System.Windows.Forms.Label lPatternDirection;
        private System.Windows.Forms.NumericUpDown nudPatternDirection;
        private System.Windows.Forms.Label lSpeed;
        private System.Windows.Forms.NumericUpDown nudSpeed;
        private System.Windows.Forms.Label lAltitude;
        private System.Windows.Forms.NumericUpDown nudAltitude;
        private System.Windows.Forms.GroupBox gbRefuel;
        private System.Windows.Forms.Label lFuelSystem;
        private System.Windows.Forms.ComboBox cbFuelSystem;
        private System.Windows.Forms.Label lFlowRate;
        private System.Windows.Forms.NumericUpDown nudFlowRate;
        private System.Windows.Forms.Label lRefPosFB;
        private System.Windows.Forms.NumericUpDown nudRefPosFB;
        private System.Windows.Forms.Label lRefPosUD;
        private System.Windows.Forms.NumericUpDown nudRefPosUD;
        private System.Windows.Forms.Label lRefPosLR;
        private System.Windows.Forms.NumericUpDown nudRefPosLR;
        private System.Windows.Forms.Label lProbeDiameter;
        private System.Windows.Forms.NumericUpDown nudProbeDiameter;
        private System.Windows.Forms.Button bSaveTemplate;
        private System.Windows.Forms.Button bLoadTemplate;
        private System.Windows.Forms.Button bRefuelParameters;
        private System.Windows.Forms.SaveFileDialog sfdModelLists;
        private System.Windows.Forms.OpenFileDialog ofdModelLists;
    }
}
