namespace PayloadManagerX
{
    partial class CrdAiTankerParameters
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CrdAiTankerParameters));
            this.dgvSavedTankers = new System.Windows.Forms.DataGridView();
            this.bLoad = new System.Windows.Forms.Button();
            this.bCancel = new System.Windows.Forms.Button();
            this.guid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Diameter = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.FB,
            this.LR,
            this.UD,
            this.Diameter,
            this.Fuelsystem});
            this.dgvSavedTankers.Location = new System.Drawing.Point(14, 18);
            this.dgvSavedTankers.Name = "dgvSavedTankers";
            this.dgvSavedTankers.RowHeadersVisible = false;
            this.dgvSavedTankers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSavedTankers.Size = new System.Drawing.Size(623, 189);
            this.dgvSavedTankers.TabIndex = 0;
            this.dgvSavedTankers.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSavedTankers_CellDoubleClick);
            // 
            // bLoad
            // 
            this.bLoad.Location = new System.Drawing.Point(12, 215);
            this.bLoad.Name = "bLoad";
            this.bLoad.Size = new System.Drawing.Size(135, 34);
            this.bLoad.TabIndex = 1;
            this.bLoad.Text = "Apply selected template";
            this.bLoad.UseVisualStyleBackColor = true;
            this.bLoad.Click += new System.EventHandler(this.bLoad_Click);
            // 
            // bCancel
            // 
            this.bCancel.Location = new System.Drawing.Point(502, 213);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(135, 34);
            this.bCancel.TabIndex = 2;
            this.bCancel.Text = "Close";
            this.bCancel.UseVisualStyleBackColor = true;
            this.bCancel.Click += new System.EventHandler(this.bCancel_Click);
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
            // FB
            // 
            this.FB.HeaderText = "F/B";
            this.FB.Name = "FB";
            this.FB.Width = 75;
            // 
            // LR
            // 
            this.LR.HeaderText = "L/R";
            this.LR.Name = "LR";
            this.LR.Width = 75;
            // 
            // UD
            // 
            this.UD.HeaderText = "U/D";
            this.UD.Name = "UD";
            this.UD.Width = 75;
            // 
            // Diameter
            // 
            this.Diameter.HeaderText = "Diameter";
            this.Diameter.Name = "Diameter";
            this.Diameter.Width = 75;
            // 
            // Fuelsystem
            // 
            this.Fuelsystem.HeaderText = "Fuel system";
            this.Fuelsystem.Name = "Fuelsystem";
            // 
            // CrdAiTankerParameters
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(653, 261);
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.bLoad);
            this.Controls.Add(this.dgvSavedTankers);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CrdAiTankerParameters";
            this.Text = "AI Tanker refuel parameters";
            ((System.ComponentModel.ISupportInitialize)(this.dgvSavedTankers)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridView dgvSavedTankers;
        private System.Windows.Forms.Button bLoad;
        private System.Windows.Forms.Button bCancel;
        private System.Windows.Forms.DataGridViewTextBoxColumn guid;
        private System.Windows.Forms.DataGridViewTextBoxColumn Description;
        private System.Windows.Forms.DataGridViewTextBoxColumn Type;
        private System.Windows.Forms.DataGridViewTextBoxColumn FB;
        private System.Windows.Forms.DataGridViewTextBoxColumn LR;
        private System.Windows.Forms.DataGridViewTextBoxColumn UD;
        private System.Windows.Forms.DataGridViewTextBoxColumn Diameter;
        private System.Windows.Forms.DataGridViewTextBoxColumn Fuelsystem;
    }
}
