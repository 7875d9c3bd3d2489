namespace PayloadManagerX
{
    partial class CrdAiTankerTemplates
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CrdAiTankerTemplates));
            this.dgvSavedTankers = new System.Windows.Forms.DataGridView();
            this.bLoad = new System.Windows.Forms.Button();
            this.bCancel = new System.Windows.Forms.Button();
            this.bDelete = new System.Windows.Forms.Button();
            this.bSave = new System.Windows.Forms.Button();
            this.guid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Speed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Altitude = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pattern = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Distance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Bearing = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Latitude = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Longitude = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Fuelsystem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSavedTankers)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvSavedTankers
            // 
            this.dgvSavedTankers.AllowUserToAddRows = false;
            this.dgvSavedTankers.AllowUserToDeleteRows = false;
            this.dgvSavedTankers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSavedTankers.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.guid,
            this.Description,
            this.Type,
            this.Speed,
            this.Altitude,
            this.Pattern,
            this.Distance,
            this.Bearing,
            this.Latitude,
            this.Longitude,
            this.Fuelsystem});
            this.dgvSavedTankers.Location = new System.Drawing.Point(14, 18);
            this.dgvSavedTankers.Name = "dgvSavedTankers";
            this.dgvSavedTankers.RowHeadersVisible = false;
            this.dgvSavedTankers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSavedTankers.Size = new System.Drawing.Size(870, 189);
            this.dgvSavedTankers.TabIndex = 0;
            this.dgvSavedTankers.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSavedTankers_CellDoubleClick);
            this.dgvSavedTankers.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSavedTankers_CellEndEdit);
            // 
            // bLoad
            // 
            this.bLoad.Location = new System.Drawing.Point(173, 215);
            this.bLoad.Name = "bLoad";
            this.bLoad.Size = new System.Drawing.Size(135, 34);
            this.bLoad.TabIndex = 1;
            this.bLoad.Text = "Load selected template";
            this.bLoad.UseVisualStyleBackColor = true;
            this.bLoad.Click += new System.EventHandler(this.bLoad_Click);
            // 
            // bCancel
            // 
            this.bCancel.Location = new System.Drawing.Point(749, 213);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(135, 34);
            this.bCancel.TabIndex = 2;
            this.bCancel.Text = "Close";
            this.bCancel.UseVisualStyleBackColor = true;
            this.bCancel.Click += new System.EventHandler(this.bCancel_Click);
            // 
            // bDelete
            // 
            this.bDelete.Location = new System.Drawing.Point(418, 215);
            this.bDelete.Name = "bDelete";
            this.bDelete.Size = new System.Drawing.Size(135, 34);
            this.bDelete.TabIndex = 3;
            this.bDelete.Text = "Delete selected template";
            this.bDelete.UseVisualStyleBackColor = true;
            this.bDelete.Click += new System.EventHandler(this.bDelete_Click);
            // 
            // bSave
            // 
            this.bSave.Location = new System.Drawing.Point(12, 215);
            this.bSave.Name = "bSave";
            this.bSave.Size = new System.Drawing.Size(135, 34);
            this.bSave.TabIndex = 4;
            this.bSave.Text = "Save";
            this.bSave.UseVisualStyleBackColor = true;
            this.bSave.Click += new System.EventHandler(this.bSave_Click);
            // 
            // guid
            // 
            this.guid.HeaderText = "GUID";
            this.guid.Name = "guid";
            this.guid.Visible = false;
            // 
            // Description
            // 
            this.Description.HeaderText = "Description";
            this.Description.Name = "Description";
            // 
            // Type
            // 
            this.Type.HeaderText = "Type";
            this.Type.Name = "Type";
            // 
            // Speed
            // 
            this.Speed.HeaderText = "Speed";
            this.Speed.Name = "Speed";
            this.Speed.Width = 50;
            // 
            // Altitude
            // 
            this.Altitude.HeaderText = "Altitude";
            this.Altitude.Name = "Altitude";
            this.Altitude.Width = 50;
            // 
            // Pattern
            // 
            this.Pattern.HeaderText = "Pattern";
            this.Pattern.Name = "Pattern";
            this.Pattern.Width = 150;
            // 
            // Distance
            // 
            this.Distance.HeaderText = "Distance";
            this.Distance.Name = "Distance";
            this.Distance.Width = 50;
            // 
            // Bearing
            // 
            this.Bearing.HeaderText = "Bearing";
            this.Bearing.Name = "Bearing";
            this.Bearing.Width = 50;
            // 
            // Latitude
            // 
            this.Latitude.HeaderText = "Latitude";
            this.Latitude.Name = "Latitude";
            // 
            // Longitude
            // 
            this.Longitude.HeaderText = "Longitude";
            this.Longitude.Name = "Longitude";
            // 
            // Fuelsystem
            // 
            this.Fuelsystem.HeaderText = "Fuel system";
            this.Fuelsystem.Name = "Fuelsystem";
            // 
            // CrdAiTankerTemplates
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(903, 261);
            this.Controls.Add(this.bSave);
            this.Controls.Add(this.bDelete);
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.bLoad);
            this.Controls.Add(this.dgvSavedTankers);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CrdAiTankerTemplates";
            this.Text = "AI Tanker templates";
            ((System.ComponentModel.ISupportInitialize)(this.dgvSavedTankers)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridView dgvSavedTankers;
        private System.Windows.Forms.Button bLoad;
        private System.Windows.Forms.Button bCancel;
        private System.Windows.Forms.Button bDelete;
        private System.Windows.Forms.Button bSave;
        private System.Windows.Forms.DataGridViewTextBoxColumn guid;
        private System.Windows.Forms.DataGridViewTextBoxColumn Description;
        private System.Windows.Forms.DataGridViewTextBoxColumn Type;
        private System.Windows.Forms.DataGridViewTextBoxColumn Speed;
        private System.Windows.Forms.DataGridViewTextBoxColumn Altitude;
        private System.Windows.Forms.DataGridViewTextBoxColumn Pattern;
        private System.Windows.Forms.DataGridViewTextBoxColumn Distance;
        private System.Windows.Forms.DataGridViewTextBoxColumn Bearing;
        private System.Windows.Forms.DataGridViewTextBoxColumn Latitude;
        private System.Windows.Forms.DataGridViewTextBoxColumn Longitude;
        private System.Windows.Forms.DataGridViewTextBoxColumn Fuelsystem;
    }
}
